/*
 * Maps one XML complex type, with five optional string values, onto a mutable .NET object. It
 * reads that type from XML and writes it back, checks it against the schema's rules, copies and
 * clones it, and exposes it as a generic node tree. Deserialize reads attributes first, then child
 * elements in a fixed order. Serialize writes them back in that same order. Every property setter
 * goes through NotifyPropertyChanged, so any change, whether made by parsing, copying or user
 * code, reaches both the PropertyChanged subscribers and the tree listener.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    /// <summary>
    /// Holds two attribute values (typ, poradi) and three element values (obsah, vnitrni, sdeleni).
    /// Only typ is required by validation, and it must be one of eight fixed strings.
    /// </summary>
    [obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:_asType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _asType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing delegate for the PropertyChanged event, changed only through the
        /// compare-exchange loops in the accessors below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        protected string _obsah;
        protected string _vnitrni;
        protected string _sdeleni;
        protected string _typ;
        protected string _poradi;
        /// <summary>
        /// Owner of this object in a larger tree. Copying, cloning and serializing leave it
        /// untouched.
        /// </summary>
        private object parent;
        public _asType()
        {
            InitDefaults();;
        }
        /// <summary>
        /// Passing false skips InitDefaults, which matters once a derived type overrides that
        /// virtual method.
        /// </summary>
        public _asType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        public virtual void InitDefaults()
        {
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: it builds the combined delegate and swaps it in only if the
            // field still holds the value it read. If another thread changed the field in between,
            // the loop retries with the newer value, so no concurrent subscription is lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler current = propertyChanged;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler combined;
                    combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChanged, combined, original);
                } while ((object.ReferenceEquals(current, original) == false));
             }
            // Same retry loop as add, using Delegate.Remove, so an unsubscribe racing with another
            // add or remove is not overwritten.
            remove {
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler current = propertyChanged;
                do {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler reduced;
                    reduced = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChanged, reduced, original);
                } while ((object.ReferenceEquals(current, original) == false));
             }
        }
        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's name, so a setter of
        /// obsah reports "obsah" without passing it.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "")
        {
            // An exception from a subscriber is written to Trace and swallowed, so a failing
            // handler cannot abort the setter that raised it.
            try {
                if ((this.propertyChanged != null)) this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs even when there are no subscribers and even after a handler threw, so the tree
            // listener sees every change.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes only this object's content, so the caller must already have opened an element.
        /// XmlWriter accepts attributes only before child content, which is why both attributes
        /// come first. The element order matches the order Deserialize expects.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, typ, "typ", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            obvaRel.Util.XmlUtil.WriteElement(xw, obsah, "obsah", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteElement(xw, vnitrni, "vnitrni", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteElement(xw, sdeleni, "sdeleni", "http://tempuri.org/ds032002");
        }
        /// <summary>
        /// Wraps Serialize in an element named after the type for callers that have no enclosing
        /// element of their own.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_asType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this type's start element. Problems are recorded on the reader
        /// with AddException instead of being thrown, so one pass can report several. The reader is
        /// left just past this element.
        /// </summary>
        public static _asType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name. Unqualified attributes have an
                // empty namespace, so they appear here as ":typ" and ":poradi".
                System.Collections.Generic.HashSet<string> knownAttributes = new System.Collections.Generic.HashSet<string>(new string[] {
                                ":typ",
                                ":poradi"});
                do {
                    // Namespace declarations and XML Schema instance attributes are always
                    // allowed. Any other attribute whose key is not in the set is reported as
                    // unexpected, and parsing continues.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (knownAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName)))
                                == false)))) xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                    XsdLineNr = 207
                                });
                } while (xr.MoveToNextAttribute());
            }
            _asType o = new _asType();
            if (xr.MoveToAttribute("typ", "")) xr.Try(() => {
                o.typ = xr.ReadContentAsString();
            }
            , "C:\\hg\\dasta4\\ds032002.xsd", 214);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(() => {
                o.poradi = xr.ReadContentAsString();
            }
            , "C:\\hg\\dasta4\\ds032002.xsd", 228);
            // Returns from the attribute nodes to the owning element so that IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Remembers the start element's depth so the recovery loop below knows where this
                // element's content ends.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node. Each optional child below is matched only at
                // the current position, in the order obsah, vnitrni, sdeleni.
                xr.Read();
                if (xr.IsElement("obsah", "http://tempuri.org/ds032002")) {
                    if ((xr.SkipNill() == false)) xr.Try(() => {
                        // ReadElementContentAsString also moves the reader past the child's end
                        // tag, onto the next sibling to test.
                        o.obsah = xr.ReadElementContentAsString();
                    }
                    , "C:\\hg\\dasta4\\ds032002.xsd", 2978);
                }
                if (xr.IsElement("vnitrni", "http://tempuri.org/ds032002")) {
                    if ((xr.SkipNill() == false)) xr.Try(() => {
                        o.vnitrni = xr.ReadElementContentAsString();
                    }
                    , "C:\\hg\\dasta4\\ds032002.xsd", 3000);
                }
                if (xr.IsElement("sdeleni", "http://tempuri.org/ds032002")) {
                    if ((xr.SkipNill() == false)) xr.Try(() => {
                        o.sdeleni = xr.ReadElementContentAsString();
                    }
                    , "C:\\hg\\dasta4\\ds032002.xsd", 2989);
                }
                // Anything other than the closing tag at this point is out of order or unknown.
                // For example, with vnitrni followed by obsah, vnitrni is read, the sdeleni test
                // fails on obsah, and obsah is reported here and skipped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = 207
                            });
                    // Skips nodes until the reader is back at the start element's depth, which is
                    // this element's end tag. The rest of its content is discarded.
                    for (; (xr.Read() && (xr.Depth != depth)); ) {
                    }
                }
            } else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, leaving the reader on whatever
            // follows.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static _asType Deserialize(System.IO.Stream sr, string path = null)
        {
            // A failure while parsing is added to the reader instead of escaping.
            // ThrowExceptionsIfAny is called once at the end, after every problem has been
            // gathered.
            using (obvaRel.Xsd.XmlReaderEx reader = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _asType o = null;
                try {
                    o = Deserialize(reader);
                    // Anything left after the root element, such as a second top-level element, is
                    // recorded as not fully parsed, not silently ignored.
                    if ((reader.EOF == false)) reader.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", reader));
                } catch (System.Exception ex) {
                    reader.AddException(ex);
                }
                reader.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static _asType Deserialize(string s)
        {
            // Encodes the text as UTF-8 bytes, so the parser sees it as a UTF-8 stream whatever
            // encoding the text declares.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        public static _asType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream file = System.IO.File.OpenRead(path)) {
                return Deserialize(file);
            }
        }
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory, and parsing
        /// then runs synchronously on that buffer.
        /// </summary>
        public async static System.Threading.Tasks.Task<_asType> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream buffer = new System.IO.MemoryStream()) {
                using (System.IO.FileStream file = System.IO.File.OpenRead(path)) {
                    await file.CopyToAsync(buffer);
                    // CopyToAsync leaves the buffer positioned at its end. Without rewinding, the
                    // parser would find no input.
                    buffer.Position = 0;
                    return Deserialize(buffer);
                }
            }
        }
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match. End tags and text nodes with the same name do not match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        /// <summary>
        /// With calledFromDerived true, both context hooks are skipped, so a derived override can
        /// call this one without running them twice.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if ((calledFromDerived == false)) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}as");
                path = (((path == null) ? "" : (path + "/")) 
                            + ("Q{http://tempuri.org/ds032002}as" + (index.HasValue ? ("[" + ((index + 1)
                                    + "]")) : "")));
            }
            ValidateObsah(ctx, path);
            ValidateVnitrni(ctx, path);
            ValidateSdeleni(ctx, path);
            ValidateTyp(ctx, path);
            ValidatePoradi(ctx, path);
            if ((calledFromDerived == false)) ctx.Validate(this, path, anonymous);
        }
        public void ValidateObsah(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.obsah != null)) {
            }
        }
        public void ValidateVnitrni(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.vnitrni != null)) {
            }
        }
        public void ValidateSdeleni(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.sdeleni != null)) {
            }
        }
        public void ValidateTyp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // A missing typ yields a Required violation. A value outside the eight listed strings
            // yields an Enumeration violation. For example, typ "Z" is reported at path + "[@typ]"
            // and carries the rejected value. The comparison is ordinal, so "d" is rejected.
            if ((this.typ != null)) {
                System.Collections.Generic.IEnumerable<string> allowedValues = new string[] {
                        "D",
                        "T",
                        "F",
                        "S",
                        "X",
                        "M",
                        "E",
                        "I"};
                if ((System.Linq.Enumerable.Contains(allowedValues, (this.typ ?? "")) == false)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ]"), "Enumeration", "new []{\"D\", \"T\", \"F\", \"S\", \"X\", \"M\", \"E\", \"I\"}", this.typ, this.typ) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = 214
                            });
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 214
                        });
        }
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.poradi != null)) {
            }
        }
        [obvaRel.Util.Field(Label = "obsah", Optional = true, NodeUri = "http://tempuri.org/ds032002:_asType:obsah", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string obsah {
            get {
                return _obsah;
            }
            set {
                // Notifies only when the value actually changes. String inequality is an ordinal
                // value comparison, so assigning an equal string raises nothing.
                if ((value != _obsah)) {
                    _obsah = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [obvaRel.Util.Field(Label = "vnitrni", Optional = true, NodeUri = "http://tempuri.org/ds032002:_asType:vnitrni", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string vnitrni {
            get {
                return _vnitrni;
            }
            set {
                if ((value != _vnitrni)) {
                    _vnitrni = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [obvaRel.Util.Field(Label = "sdeleni", Optional = true, NodeUri = "http://tempuri.org/ds032002:_asType:sdeleni", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string sdeleni {
            get {
                return _sdeleni;
            }
            set {
                if ((value != _sdeleni)) {
                    _sdeleni = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [obvaRel.Util.Field(Label = "typ", Enumeration = new string[] {
                    "D",
                    "T",
                    "F",
                    "S",
                    "X",
                    "M",
                    "E",
                    "I"}, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_asType:typ", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string typ {
            get {
                return _typ;
            }
            set {
                if ((value != _typ)) {
                    _typ = value;
                    NotifyPropertyChanged();
                }
            }
        }
        [obvaRel.Util.Field(Label = "poradi", Optional = true, NodeUri = "http://tempuri.org/ds032002:_asType:poradi", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string poradi {
            get {
                return _poradi;
            }
            set {
                if ((value != _poradi)) {
                    _poradi = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A plain field with no change notification. The serialization attributes exclude it from
        /// XmlSerializer and Entity Framework mapping.
        /// </summary>
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_asType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent {
            get {
                return parent;
            }
            set {
                parent = value;
            }
        }
        /// <summary>
        /// Reuses the asType overload below on the same destination and returns the original
        /// reference.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.@as CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.@as dest, MappingContext ctx)
        {
            this.CopyTo(((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.asType)(dest)), ctx);
            return dest;
        }
        /// <summary>
        /// Assigns the five values in order. If a setter throws, the error goes to ctx, and the
        /// values not yet copied keep their previous contents on dest.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.asType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.asType dest, MappingContext ctx)
        {
            try {
                dest.obsah = this.obsah;
                dest.vnitrni = this.vnitrni;
                dest.sdeleni = this.sdeleni;
                dest.typ = this.typ;
                dest.poradi = this.poradi;
            } catch (System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        public _asType CopyTo(_asType dest, MappingContext ctx)
        {
            // Each destination is filled at most once per context. If dest is already in
            // DestInstances, it is returned unchanged and AfterCopy is not called again.
            if ((ctx.DestInstances.Add(dest) == false)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Returns a new instance with the five values, using a fresh context. __Parent and the
        /// event subscribers are not carried over.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _asType(), new MappingContext());
        }
        /// <summary>
        /// Copies through the property setters, so each changed value raises notifications on dest.
        /// Nothing is recorded in any mapping context.
        /// </summary>
        public _asType CopyToAtomic(_asType dest)
        {
            dest.obsah = this.obsah;
            dest.vnitrni = this.vnitrni;
            dest.sdeleni = this.sdeleni;
            dest.typ = this.typ;
            dest.poradi = this.poradi;
            return dest;
        }
        /// <summary>
        /// Joins the non-empty values in the order obsah, vnitrni, sdeleni, typ, poradi. For
        /// example, obsah "a" and typ "D" give "a, D". An object with all values null or empty
        /// gives an empty string.
        /// </summary>
        public override string ToString()
        {
            string[] fs = new string[] {
                    (this.obsah ?? ""),
                    (this.vnitrni ?? ""),
                    (this.sdeleni ?? ""),
                    (this.typ ?? ""),
                    (this.poradi ?? "")};
            return obvaRel.Util.LinqUtil.Join(((System.Collections.IEnumerable)(System.Linq.Enumerable.Where(fs, o => o != ""))), ", ");
        }
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Creates a default map and root node when none are supplied, so a bare call builds a
            // standalone tree.
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node() {
                        Name = "_asType"
                    };
            obvaRel.Xsd.Node o;
            // If this object was already mapped in ctx, the earlier node's children are copied
            // into _n instead of being rebuilt. Repeated references therefore do not expand the
            // same object again.
            if (ctx.TryGetNode(this, out o)) {
                _n.AddChildrenFromTypeNode(o);
                return _n;
            }
            // Registers the node before adding children, so a later lookup of this object within
            // the same map finds it.
            ctx.AddNode(this, _n);
            // typ is always emitted, even when null, with MinOccurs 1. The optional values get a
            // child node only when they are non-null.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "typ",
                        Label = "typ",
                        Value = (this.typ ?? ""),
                        ValueObj = this.typ,
                        MinOccurs = 1,
                        MaxOccurs = 1
                    });
            if ((this.poradi != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "poradi",
                            Label = "poradi",
                            Value = (this.poradi ?? ""),
                            ValueObj = this.poradi,
                            MinOccurs = 0,
                            MaxOccurs = 1
                        });
            }
            if ((this.obsah != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "obsah",
                            Label = "obsah",
                            Value = (this.obsah ?? ""),
                            ValueObj = this.obsah,
                            MinOccurs = 0,
                            MaxOccurs = 1
                        });
            }
            if ((this.vnitrni != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "vnitrni",
                            Label = "vnitrni",
                            Value = (this.vnitrni ?? ""),
                            ValueObj = this.vnitrni,
                            MinOccurs = 0,
                            MaxOccurs = 1
                        });
            }
            if ((this.sdeleni != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "sdeleni",
                            Label = "sdeleni",
                            Value = (this.sdeleni ?? ""),
                            ValueObj = this.sdeleni,
                            MinOccurs = 0,
                            MaxOccurs = 1
                        });
            }
            // Links the node back to this object so a consumer of the tree can reach the source
            // instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
