/*
 * Converts a list of trust service providers between XML and objects, and checks it against the
 * schema. Deserialize collects each matching child element into a new list and assigns it through
 * the property setter, which sets every child's __Parent and hooks list changes. Serialize and
 * SerializeAsElement write each child back. Validate builds an XPath-like path and reports a
 * Required violation when the list is null or empty. ToNode builds a display tree and uses the
 * mapping context so that an object reached twice is not expanded again.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_02231_v2_ {
    [obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:TrustServiceProviderListType", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public class TrustServiceProviderListType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {        

        /// <summary>
        /// The empty list is assigned through the property setter, so parent wiring and the
        /// ListChanged hook are in place before any items are added.
        /// </summary>
        public TrustServiceProviderListType() {
            this.TrustServiceProvider = new System.ComponentModel.BindingList<TrustServiceProvider>();
            InitDefaults();
        }
        
        /// <summary>
        /// No list is created here, so TrustServiceProvider stays null until it is assigned;
        /// InitDefaults runs only when asked.
        /// </summary>
        public TrustServiceProviderListType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An exception thrown by a handler is written to the trace and not rethrown, so the
        /// listener notification on the last line still runs.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if (PropertyChanged != null) {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements and no wrapper element, so the caller must write the
        /// enclosing start and end tags; a null list writes nothing.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {

            if((this.TrustServiceProvider != null)) {
                foreach (var o in this.TrustServiceProvider)
                {
                    xw.WriteSerializableElement(o, "TrustServiceProvider", "http://uri.etsi.org/02231/v2#"); 
                }
            }

        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("TrustServiceProviderListType", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this element's start tag. An empty element keeps
        /// the empty list from the constructor.
        /// </summary>
        public static TrustServiceProviderListType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var _o_ = new TrustServiceProviderListType();
            if(!xr.IsEmptyElement) {
                // The element's depth is saved so any content after the last matching child can be
                // skipped up to this element's own end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(_o_);
                xr.Read();
                var __TrustServiceProvider = new System.ComponentModel.BindingList<TrustServiceProvider>();
                // Only consecutive TrustServiceProvider elements in the ETSI namespace are
                // collected; the loop stops at the first node that does not match.
                while(ETSI.http___uri_etsi_org_02231_v2_.TrustServiceProvider.CanDeserialize(xr, "TrustServiceProvider", "http://uri.etsi.org/02231/v2#")) {
                    __TrustServiceProvider.Add(ETSI.http___uri_etsi_org_02231_v2_.TrustServiceProvider.Deserialize(xr));
                }
                _o_.TrustServiceProvider = __TrustServiceProvider;

                // Skips any content that no branch recognised, so the final Read below lands past
                // this element and not inside it.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) while(xr.Read() && xr.Depth != depth) { }
            } else xr.ObjectParsingStart(_o_);
            xr.Read();
            xr.ObjectParsingEnd(_o_);
            return _o_;
        }

        /// <summary>
        /// Errors are collected on the reader and not thrown at once. Content left after the root
        /// is recorded as NotFullyParsedException, and everything is raised together by
        /// ThrowExceptionsIfAny.
        /// </summary>
        public static TrustServiceProviderListType Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
                TrustServiceProviderListType _o_ = null;
                try {
                    _o_ = Deserialize(xr);
                    if(!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                } catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return _o_;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 into a memory stream and parsed through the stream
        /// overload.
        /// </summary>
        public static TrustServiceProviderListType Deserialize(string s) => Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));

        public static TrustServiceProviderListType DeserializeFromFile(string path) {
            using (var file = System.IO.File.OpenRead(path))
                return Deserialize(file);
        }

        /// <summary>
        /// Only the file read is asynchronous; the buffered bytes are parsed synchronously
        /// afterwards.
        /// </summary>
        public static async System.Threading.Tasks.Task<TrustServiceProviderListType> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream())
            using (var file = System.IO.File.OpenRead(path)) {
                await file.CopyToAsync(ms);
                // CopyToAsync leaves the memory stream at its end, so it is rewound before
                // parsing.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// True only when the current node is a start element whose local name and namespace both
        /// match exactly.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;

        // VALIDATION

        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous) {
                index = ctx.GetCountOfElementAndIncrement(@"Q{http://uri.etsi.org/02231/v2#}TrustServiceProviderList");
                path = $"{(path == null? "" : path + "/")}Q{{http://uri.etsi.org/02231/v2#}}TrustServiceProviderList{(index == null? "" : $"[{index + 1}]")}";
            }
            ValidateTrustServiceProvider(ctx, path);
            // When called from a derived type, the before and after hooks are skipped, so the
            // derived type raises them only once.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateTrustServiceProvider(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null or empty list falls to the Required violation, which enforces MinOccurs = 1.
            if(this.TrustServiceProvider != null && TrustServiceProvider.Count() > 0) {
                var _i = 0;
                foreach(var o in this.TrustServiceProvider) {
                    // Child paths are 1-based while the index passed is 0-based, so the third item
                    // gets "[3]" with index 2; anonymous is false so the child does not add its
                    // own suffix.
                    o.Validate(ctx, $"{(path == null? "" : path + "/")}Q{{http://uri.etsi.org/02231/v2#}}TrustServiceProvider[{_i + 1}]", false, false, _i);
                    _i++;
                }

            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation($"{path}/Q{{http://uri.etsi.org/02231/v2#}}TrustServiceProvider", "Required", null, null, null) {
                    XsdPath = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd",
                    XsdLineNr = 306
                });
            };
        }        

        [obvaRel.Util.Field(Label = "tsl:TrustServiceProvider", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TrustServiceProviderListType:TrustServiceProvider", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public System.ComponentModel.BindingList<TrustServiceProvider> TrustServiceProvider {
            get => _TrustServiceProvider;
            set {
                // Assigning the same list reference does nothing and raises no notification.
                if(value != _TrustServiceProvider) {
                    _TrustServiceProvider = value;

                    if(value != null) {
                        foreach(var o in value) {
                            o.__Parent = this;
                        }
                        // Items added later also get this object as their parent, and every list
                        // change forwards a "TrustServiceProvider" notification to the listener.
                        this.TrustServiceProvider.ListChanged += (sender, e) => {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                              value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("TrustServiceProvider"));
                          };
                    }
                    // Raised for a null value too; CallerMemberName supplies
                    // "TrustServiceProvider" as the property name.
                    NotifyPropertyChanged();
                }
            }
        }        
        protected System.ComponentModel.BindingList<TrustServiceProvider> _TrustServiceProvider;
                
        private object _Parent;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TrustServiceProviderListType:__Parent")]
        public object __Parent { get => _Parent; set => _Parent = value; }        
    
        
        /// <summary>
        /// Joins the children's ToString output with ", "; a null list gives an empty string.
        /// </summary>
        public override string ToString() => new string[] {
            this.TrustServiceProvider != null? this.TrustServiceProvider.Select(o => $"{o}").Join(", ") : "" }
            .Where(o => o != "")
            .Join(", ");
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "TrustServiceProviderListType" };
            obvaRel.Xsd.Node _node;
            // An object already mapped in this context has its existing node's children copied
            // instead of being traversed again.
            if (ctx.TryGetNode(this, out _node)) {
                _n.AddChildrenFromTypeNode(_node);
                return _n;
            }
            // The object is registered before its children are visited, so it is found if it is
            // reached again during the traversal.
            ctx.AddNode(this, _n);
            if(this.TrustServiceProvider != null) {
                int i = 0;
                // OfType drops items that do not implement ITree, including nulls, so the index i
                // counts only the items that are kept.
                foreach (var _o in this.TrustServiceProvider.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(_o.ToNode(new obvaRel.Xsd.Node() { Name = "TrustServiceProvider", Label = "tsl:TrustServiceProvider", ValueObj = _o, Index = i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                    i++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
