/*
 * Models the XML Signature SignatureMethod element, which has a required Algorithm attribute, an
 * optional integer HMACOutputLength child, any number of foreign-namespace child elements and
 * optional mixed text. Deserialize reads these from an XmlReaderEx in the order the schema gives,
 * and Serialize writes them back in that same order. Validate reports a missing Algorithm and
 * recurses into validatable children. Every property setter raises PropertyChanged only when the
 * value actually changes, so CopyTo and Clone also raise notifications on the destination. ToNode
 * builds a display tree that is cached per instance in the mapping context.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Numerics;
using System.Threading;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
    [Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureMethodType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd")]
    public class SignatureMethodType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IMixedContent, ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged; the accessors below replace it through
        /// compare-exchange loops so that concurrent subscriptions are not lost.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        public string __MixedContent { get; set; }

        /// <summary>
        /// Only this constructor creates the empty any list; the bool overload leaves any null,
        /// which Serialize, ValidateAny, ToString and ToNode all tolerate.
        /// </summary>
        public SignatureMethodType() {
            any = new BindingList<object>();
            InitDefaults();
        }

        public SignatureMethodType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults() {
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler propertyChanged = _propertyChanged;
                PropertyChangedEventHandler comparand;
                // Combines with a snapshot and installs the result only if the field still equals
                // that snapshot; otherwise it retries with the value CompareExchange returned.
                do {
                    comparand = propertyChanged;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(comparand, value);
                    propertyChanged = Interlocked.CompareExchange(ref _propertyChanged, value2, comparand);
                }
                while (propertyChanged != comparand);
            }
            remove {
                PropertyChangedEventHandler propertyChanged = _propertyChanged;
                PropertyChangedEventHandler comparand;
                do {
                    comparand = propertyChanged;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(comparand, value);
                    propertyChanged = Interlocked.CompareExchange(ref _propertyChanged, value2, comparand);
                }
                while (propertyChanged != comparand);
            }
        }

        /// <summary>
        /// A throwing handler is traced and swallowed so the setter still completes, and
        /// NotifyListener runs either way.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the attribute and the content, so the caller must already have opened the
        /// start tag, as SerializeAsElement does; the attribute must go first because an XmlWriter
        /// accepts attributes only before child content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) { 
            XmlUtil.WriteAttribute(xw, Algorithm, "Algorithm", "");
            XmlUtil.WriteElement(xw, !HMACOutputLength.HasValue ? null : XmlConvertAtomic.ToString(HMACOutputLength), "HMACOutputLength", "http://www.w3.org/2000/09/xmldsig#");
            // The foreach casts each item to INativeSerializable, so every non-null item in any
            // must implement it.
            if (any != null) foreach (INativeSerializable e in any) {
                if (e != null) {
                    DeserializerMapper.Serialize(e, xw);
                }
            }
            // Mixed text is written after all child elements.
            if (!string.IsNullOrEmpty(__MixedContent)) XmlUtil.WriteValue(xw, __MixedContent);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("SignatureMethodType", "http://www.w3.org/2000/09/xmldsig#");
            Serialize(xw);
            xw.WriteEndElement();            
        }

        /// <summary>
        /// Expects the reader on the element's start tag and leaves it just past the matching end
        /// tag. HMACOutputLength is recognised only as the first child element, and foreign
        /// elements only as a consecutive run after it.
        /// </summary>
        public static SignatureMethodType Deserialize(XmlReaderEx xr) {
            var o = new SignatureMethodType();

            if (xr.MoveToAttribute("Algorithm", "")) xr.Try(() => o.Algorithm = xr.ReadContentAsString());
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of this element, used below to skip any unrecognised trailing children.
                int startDepth = xr.Depth;
                xr.ObjectParsingStart(o);

                xr.Read();
                xr.SkipNonElement();
                if (xr.IsElement("HMACOutputLength", "http://www.w3.org/2000/09/xmldsig#")) xr.Try(() => o.HMACOutputLength = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()));
                xr.SkipNonElement();

                var anyTmp = new BindingList<object>();
                while (DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#"))  {
                    anyTmp.Add(DeserializerMapper.Deserialize(xr));
                }
                // Replaces the empty list that the constructor created.
                o.any = LinqUtil.ToBindingList(anyTmp);
                // Parsing stopped on something other than the end tag, for example an unexpected
                // child, so the reader advances until it is back at this element's depth and the
                // Read below then steps past the end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read()) { if (xr.Depth == startDepth) break; }
                }
            } else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Parse errors and any content left after the root element are gathered on the reader and
        /// surfaced together by ThrowExceptionsIfAny before a result is returned.
        /// </summary>
        public static SignatureMethodType Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                SignatureMethodType res = null;
                try {
                    res = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) { xr.AddException(e); }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static SignatureMethodType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static SignatureMethodType DeserializeFromFile(string path) {
            using (var f = System.IO.File.OpenRead(path)) {
                return Deserialize(f);
            }
        }

        /// <summary>
        /// The file is copied asynchronously into memory and then parsed synchronously from the
        /// rewound buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<SignatureMethodType> DeserializeFromFileAsync(string path) {
            using (var tmp = new System.IO.MemoryStream()) {
                using (var f = System.IO.File.OpenRead(path)) {
                    await f.CopyToAsync(tmp);
                    tmp.Position = 0;
                    return Deserialize(tmp);
                }
            }
        }

        /// <summary>
        /// Matches on local name, namespace and element node type only; attributes are not
        /// inspected.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// When anonymous is true, the path gains a SignatureMethod step with a 1-based index taken
        /// from the context's counter. For example, a prior path P and a counter value of 0 give
        /// P/Q{...}SignatureMethod[1]. When calledFromDerived is true, both context hooks are
        /// skipped so that a derived Validate can call them just once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}SignatureMethod");
                path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}SignatureMethod" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            
            ValidateHMACOutputLength(ctx, path);
            ValidateAny(ctx, path);
            ValidateAlgorithm(ctx, path);
            
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateHMACOutputLength(ValidationContext ctx, string path = null) {
            if (HMACOutputLength != null) {
            }
        }

        /// <summary>
        /// Validation of the children is bracketed by a push and a pop of the context's per-any
        /// counters; items that do not implement IValidatable are skipped.
        /// </summary>
        public void ValidateAny(ValidationContext ctx, string path = null) {
            if (any != null && any.Count() > 0) {
                ctx.PushCountPerAnyElement();
                foreach(IValidatable child in any.OfType<IValidatable>()) {
                    child.Validate(ctx, path, true, false, 0);
                }
                ctx.PopCountPerAnyElement();
            }
        }

        public void ValidateAlgorithm(ValidationContext ctx, string path = null) {
            if (Algorithm != null) {
            } else {
                ctx.AddViolation(new SchemaViolation(path + "[@Algorithm]", "Required") { XsdPath = "C:\\git\\ezprava\\Data\\xsd\\xmldsig-core-schema.xsd", XsdLineNr = 75});
            }
        }

        [Field(Label = "HMACOutputLength", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureMethodType:HMACOutputLength")]
        public BigInteger? HMACOutputLength { get { return _HMACOutputLength; } set { if (value != _HMACOutputLength) { _HMACOutputLength = value; NotifyPropertyChanged(); } } }
        protected BigInteger? _HMACOutputLength;
        [Field(Label = "any", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureMethodType:any")]
        public BindingList<object> any { get { return _any; } set { if (value != _any) { _any = value; NotifyPropertyChanged(); } } }
        protected BindingList<object> _any;
        [Field(Label = "Algorithm", Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureMethodType:Algorithm")]
        public string Algorithm { get { return _Algorithm; } set { if (value != _Algorithm) { _Algorithm = value;
                                NotifyPropertyChanged();
                                    } } }
        protected string _Algorithm;

        /// <summary>
        /// Values are assigned through the setters, so the destination raises notifications. any
        /// becomes a new list that holds the same item references; if the source list is empty or
        /// null, an existing destination list is cleared instead of replaced. AfterCopy runs last.
        /// </summary>
        public SignatureMethodType CopyTo(SignatureMethodType dest, MappingContext ctx) {

            CopyToAtomic(dest);

            if (any != null && any.Any()) dest.any = any.Select(o => o).ToBindingList();
            else if (dest.any != null) dest.any.Clear();

            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh mapping context and a target built by the parameterless constructor, so
        /// InitDefaults runs first.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new SignatureMethodType(), new MappingContext());
        }

        public SignatureMethodType CopyToAtomic(SignatureMethodType dest) {
            dest.HMACOutputLength = HMACOutputLength;
            dest.Algorithm = Algorithm;
            return dest;
        }

        /// <summary>
        /// Excluded from Entity Framework mapping and from XmlSerializer; nothing in this class
        /// sets it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:SignatureMethodType:__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Joins the non-empty parts with ", ". For example, HMACOutputLength 160, an empty any and
        /// Algorithm "a" give "160, a", because a null HMACOutputLength or an empty list becomes ""
        /// and is dropped.
        /// </summary>
        public override string ToString() {
            return new[] {
                    string.Concat(HMACOutputLength),
                any != null ? any.Select(o => string.Concat(o)).Join(", ") : "",
                Algorithm ?? "",
                }.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Returns the node already registered for this instance if there is one, which keeps
        /// shared or cyclic references from being expanded again. The Algorithm node is always
        /// added, with "" for null, while HMACOutputLength is added only when it has a value. Only
        /// items in any that implement ITree contribute nodes.
        /// </summary>
        public Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx == null) ctx = new MappingContextBase();
            if (ctx.TryGetNode(this, out var rv)) return rv;
            if (_n == null) _n = new Node { Name = "SignatureMethodType" };
            {
                var n = new Node { Name = "Algorithm", Label = "Algorithm", Value = Algorithm ?? "", ValueObj = Algorithm, MinOccurs = 1, MaxOccurs = 1 };
                _n.Add(n);
            }
            if (HMACOutputLength.HasValue){
                var n = new Node { Name = "HMACOutputLength", Label = "HMACOutputLength", Value = string.Concat(HMACOutputLength), ValueObj = HMACOutputLength, MinOccurs = 0, MaxOccurs = 1 };
                _n.Add(n);
            }
            if (any != null) {
                int i = 0;
                foreach(var x in any.OfType<ITree>()) {
                    {
                        var n = x.ToNode(null, ctx);
                        _n.Add(n);
                    }
                    i = checked(i + 1);
                }
            }
            // The node is registered through AddNode, and its return value is the result.
            _n.ValueObj = this;
            return ctx.AddNode(this, _n);
        }
    }
}
