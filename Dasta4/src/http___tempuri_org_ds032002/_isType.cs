namespace Dasta4.http___tempuri_org_ds032002 {
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    
    /// <summary>
    /// Clone gives ICloneable a deep copy through CopyTo with a fresh MappingContext.
    /// PropertyChanged reports each property change under its XML name, and the FieldAttribute on
    /// each property records the Required and Optional flags that Validate enforces for as and the
    /// choice.
    /// </summary>
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_isType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _isType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing fields for the properties below. Assigning them directly skips the __Parent
        /// assignment and the PropertyChanged and NotifyListener calls that the setters make, and
        /// derived types can reach them because they are protected.
        /// </summary>
        protected @as asBacking;
        protected BindingList<os> osBacking;
        protected a aBacking;
        protected __choiceType_0 __choice_0;
        /// <summary>
        /// Each attribute is kept as the raw attribute text, and it stays null when the attribute
        /// was absent from the parsed element.
        /// </summary>
        protected string _ico;
        protected string _icz;
        protected string _icp;
        protected string _icl;
        protected string _pcz;
        protected string _oddel;
        protected string _oavl;
        protected string _sr_typ;
        protected string _sr_pois;
        protected string _sr_kod;
        protected string _sr_lekar;
        
        /// <summary>
        /// os is set before InitDefaults, so a new object starts with an empty list, a default
        /// @as and an empty choice.
        /// </summary>
        public _isType() {
            this.os = new BindingList<os>();
            InitDefaults();
        }
        
        /// <summary>
        /// With initDefaults false nothing is created: os, @as and _choice_0 all stay null
        /// until assigned. With true, os is still null, unlike with the parameterless
        /// constructor.
        /// </summary>
        public _isType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults() {
            this.@as = new @as();
            _choice_0 = new __choiceType_0();
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged and then calls NotifyListener with the same name. A handler that
        /// throws is caught and written to Trace, so its exception does not reach the setter that
        /// called this, and NotifyListener still runs.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch(Exception e) {
                Trace.WriteLine(e);
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes the element's content only, and the caller writes the start and end tags, as
        /// SerializeAsElement does. The attributes come first because XmlWriter accepts attributes
        /// only before any child content of the element. The children follow the order Deserialize
        /// expects: as, each os, a, then the choice.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            //Atributy
            #pragma warning disable 612
            xw.WriteAttribute(ico, "ico", "");
            #pragma warning restore 612
            #pragma warning disable 612
            xw.WriteAttribute(icz, "icz", "");
            #pragma warning restore 612
            #pragma warning disable 612
            xw.WriteAttribute(icp, "icp", "");
            #pragma warning restore 612
            #pragma warning disable 612
            xw.WriteAttribute(icl, "icl", "");
            #pragma warning restore 612
            #pragma warning disable 612
            xw.WriteAttribute(pcz, "pcz", "");
            #pragma warning restore 612
            #pragma warning disable 612
            xw.WriteAttribute(oddel, "oddel", "");
            #pragma warning restore 612
            #pragma warning disable 612
            xw.WriteAttribute(oavl, "oavl", "");
            #pragma warning restore 612
            #pragma warning disable 612
            xw.WriteAttribute(sr_typ, "sr_typ", "");
            #pragma warning restore 612
            #pragma warning disable 612
            xw.WriteAttribute(sr_pois, "sr_pois", "");
            #pragma warning restore 612
            #pragma warning disable 612
            xw.WriteAttribute(sr_kod, "sr_kod", "");
            #pragma warning restore 612
            #pragma warning disable 612
            xw.WriteAttribute(sr_lekar, "sr_lekar", "");
            #pragma warning restore 612
            xw.WriteSerializableElement(this.@as, "as", "http://tempuri.org/ds032002");
            // A null os writes nothing, and so does an empty one, so both read back as an empty
            // list, because Deserialize always leaves a non-null os.
            if ((this.os != null)) {
                foreach (var oBeta in os) {
                    INativeSerializable temp = oBeta;
                    xw.WriteSerializableElement(temp, "os", "http://tempuri.org/ds032002");
                }
            }
            xw.WriteSerializableElement(this.a, "a", "http://tempuri.org/ds032002");
            // The choice is written through a different call than the named children. Deserialize
            // reads its members directly among this element's children, with no wrapper element of
            // its own between them.
            xw.WriteOpaqueSerializableElement(_choice_0);
        }
        
        /// <summary>
        /// Wraps Serialize in an element named _isType in the ds032002 namespace. The tag is the
        /// type name, not the name is that Validate uses when it builds paths.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_isType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the
        /// element's end, so a caller can go straight on to the next sibling. The problems met here
        /// are recorded on xr with AddException and are not thrown, so one pass can report many.
        /// </summary>
        public static _isType Deserialize(XmlReaderEx xr) {
            {
                // Each key is namespace, colon, local name. The schema attributes have no
                // namespace, so each key starts with a bare colon; an unqualified ico gives "" +
                // ":" + "ico", which is ":ico", while an ico in another namespace does not match.
                HashSet<string> attrs = new HashSet<string> {
                        ":ico",
                        ":icz",
                        ":icp",
                        ":icl",
                        ":pcz",
                        ":oddel",
                        ":oavl",
                        ":sr_typ",
                        ":sr_pois",
                        ":sr_kod",
                        ":sr_lekar",
                    };
                // Every attribute is checked before any is read. Namespace declarations and
                // attributes in the XMLSchema-instance namespace are let through; any other
                // attribute not in the set adds one UnexpectedAttributeException, and reading goes
                // on regardless.
                if (xr.MoveToFirstAttribute()) do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 94});
                } while (xr.MoveToNextAttribute());
            }
            #pragma warning disable 219
            // The parameterless constructor gives os an empty list and sets @as and
            // _choice_0. So these are non-null even when the element has no children.
            _isType o = new _isType();
            #pragma warning restore 219
            //Atributy
            if (xr.MoveToAttribute("ico", "")) xr.Try(()=> { o.ico = (xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds032002.xsd", 110);
            // Each attribute is read only when present, so an absent one keeps null. The
            // assignment is handed to xr.Try together with the schema file and line that belong to
            // that attribute.
            if (xr.MoveToAttribute("icz", "")) xr.Try(()=> { o.icz = (xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds032002.xsd", 111);
            if (xr.MoveToAttribute("icp", "")) xr.Try(()=> { o.icp = (xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds032002.xsd", 112);
            if (xr.MoveToAttribute("icl", "")) xr.Try(()=> { o.icl = (xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds032002.xsd", 113);
            if (xr.MoveToAttribute("pcz", "")) xr.Try(()=> { o.pcz = (xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds032002.xsd", 114);
            if (xr.MoveToAttribute("oddel", "")) xr.Try(()=> { o.oddel = (xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds032002.xsd", 115);
            if (xr.MoveToAttribute("oavl", "")) xr.Try(()=> { o.oavl = (xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds032002.xsd", 116);
            if (xr.MoveToAttribute("sr_typ", "")) xr.Try(()=> { o.sr_typ = (xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds032002.xsd", 117);
            if (xr.MoveToAttribute("sr_pois", "")) xr.Try(()=> { o.sr_pois = (xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds032002.xsd", 118);
            if (xr.MoveToAttribute("sr_kod", "")) xr.Try(()=> { o.sr_kod = (xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds032002.xsd", 119);
            if (xr.MoveToAttribute("sr_lekar", "")) xr.Try(()=> { o.sr_lekar = (xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds032002.xsd", 120);
            // Returns the reader from the last attribute visited to the element itself, since
            // IsEmptyElement and Depth below must be read on the element node.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // depth is the element's own depth. The recovery loop below reads until it is back
                // at this depth, which is where the element's end tag sits.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first node inside the element, where the checks
                // for the children begin.
                xr.Read();
                // Children are read in schema order: as, any number of os, a, then the choice. A
                // child that is absent or out of order is skipped here and is caught by the
                // unexpected-node check below. A missing as leaves in place the @as created by
                // InitDefaults.
                if (@as.CanDeserialize(xr, "as", "http://tempuri.org/ds032002")) o.@as = @as.Deserialize(xr);
                // The items are gathered in a local list and assigned once after the loop, so the
                // os setter runs one time for the whole run of os elements.
                BindingList<os> temp = (new BindingList<os>());
                // CanDeserialize matches only an element node named os in this namespace, so the
                // loop stops at the first node that is anything else.
                while (global::Dasta4.http___tempuri_org_ds032002.os.CanDeserialize(xr, "os", "http://tempuri.org/ds032002")) {
                    temp.Add(global::Dasta4.http___tempuri_org_ds032002.os.Deserialize(xr));
                }
                // The list is replaced even when no os element was found, so a parsed object
                // always has a non-null, possibly empty os.
                o.os = temp;
                // A missing a leaves o.a null, because neither the constructor nor InitDefaults
                // creates one.
                if (a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002")) o.a = a.Deserialize(xr);
                // The null name and namespace are ignored by __choiceType_0.CanDeserialize, which
                // tests the current node against all seven kinds. If none matches, _choice_0 keeps
                // the empty choice from InitDefaults, and Validate then reports
                // NonEmptyChoiceRequired for it.
                if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
                // When the content matches the schema, the reader is now on this element's end
                // tag. Anything else, such as a second as or a stray element, adds one
                // UnexpectedNodeException, however many extra nodes follow.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 94});
                    // Stops at the first node back at the saved depth, which is this element's end
                    // tag, or when Read returns false at the end of input.
                    while (xr.Read() && xr.Depth != depth) { }
                }
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, before ObjectParsingEnd is
            // called.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document whose root is this element. A thrown exception and a root left
        /// with unread input after it are both added to the reader, and only then does
        /// ThrowExceptionsIfAny run.
        /// </summary>
        public static _isType Deserialize(Stream sr, String path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _isType result = null;
                try {
                    result = Deserialize(xr);
                    // When the reader has not reached the end of input after the root element,
                    // that is reported as a NotFullyParsedException alongside the other problems.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) {
                    // Catches every exception, including those the reader throws on malformed XML,
                    // so it is reported together with the problems already collected. If
                    // Deserialize throws, result stays null.
                    xr.AddException(ex);
                }
                // Runs after every problem has been collected, and result is returned only when
                // this call returns normally.
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        public static _isType Deserialize(String s) {
            // The string is encoded as UTF-8. ASCIIEncoding.UTF8 is the static Encoding.UTF8
            // reached through a derived class, not an ASCII encoding, so characters outside ASCII
            // are kept.
            return Deserialize(new MemoryStream(ASCIIEncoding.UTF8.GetBytes(s)));
        }
        
        public static _isType DeserializeFromFile(String path) {
            // The file stays open until parsing ends, because Deserialize reads straight from this
            // stream.
            using (FileStream fs= File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory and rewound to
        /// position 0 so parsing starts at its first byte, and then it is parsed synchronously
        /// after the await.
        /// </summary>
        public static async Task<_isType> DeserializeFromFileAsync(String path) {
            using (var ms = new MemoryStream())
            using (FileStream fs = File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Tests only the current node, which must be an element with exactly this local name and
        /// namespace, and does not move the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        
        /// <summary>
        /// path is the parent path and index the element's position. When anonymous is true, both
        /// are recomputed here from a per-context count of is elements. calledFromDerived skips the
        /// OnBeforeValidate and ctx.Validate calls, so a derived Validate can run these checks
        /// without the two hooks firing a second time.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}is");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}is" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            // The children are checked before the attributes, in the same order that Serialize
            // writes them.
            Validate_as(ctx, path);
            ValidateOs(ctx, path);
            ValidateA(ctx, path);
            Validate_choice_0(ctx, path);
            this.ValidateIco(ctx, path);
            this.ValidateIcz(ctx, path);
            this.ValidateIcp(ctx, path);
            this.ValidateIcl(ctx, path);
            this.ValidatePcz(ctx, path);
            this.ValidateOddel(ctx, path);
            this.ValidateOavl(ctx, path);
            this.ValidateSr_typ(ctx, path);
            this.ValidateSr_pois(ctx, path);
            this.ValidateSr_kod(ctx, path);
            this.ValidateSr_lekar(ctx, path);
            // Runs last, after every child and attribute check has added its violations.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void Validate_as(ValidationContext ctx, String path = null) {
            if ((this.@as != null))
                {
                    @as.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}as", false, false, 0);
                }
                else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}as", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=207});
        }
        
        /// <summary>
        /// os is optional, so null or empty adds nothing. Paths are 1-based while the index passed
        /// on is 0-based, so the third item gets path …/Q{…}os[3] and index 2.
        /// </summary>
        public void ValidateOs(ValidationContext ctx, String path = null) {
            if ((this.os != null) && os.Count()>0)  {
                int i = 0;
                foreach (var el in os) {
                    el.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}os" + "[" + (i + 1) + "]", false, false, i);
                    i = i + 1;
                }
            }
        }
        
        /// <summary>
        /// a is optional, and a null value adds no violation.
        /// </summary>
        public void ValidateA(ValidationContext ctx, String path = null) {
            if ((this.a != null))
                {
                    a.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}a", false, false, 0);
                }
        }
        
        /// <summary>
        /// The choice gets this element's path unchanged and anonymous true, so its members are
        /// reported as direct children, such as …/is[1]/Q{…}ip[1]. That matches the XML, where the
        /// choice has no element of its own.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, String path = null) {
            if ((this._choice_0 != null))
                {
                    _choice_0.Validate(ctx, path, true, false, 0);
                }
                else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}_choice_0", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=100});
        }
        
        public void ValidateIco(ValidationContext ctx, String path = null) {
            if ((this.ico != null)){
            }
        }
        
        public void ValidateIcz(ValidationContext ctx, String path = null) {
            if ((this.icz != null)){
            }
        }
        
        public void ValidateIcp(ValidationContext ctx, String path = null) {
            if ((this.icp != null)){
            }
        }
        
        public void ValidateIcl(ValidationContext ctx, String path = null) {
            if ((this.icl != null)){
            }
        }
        
        public void ValidatePcz(ValidationContext ctx, String path = null) {
            if ((this.pcz != null)){
            }
        }
        
        public void ValidateOddel(ValidationContext ctx, String path = null) {
            if ((this.oddel != null)){
            }
        }
        
        public void ValidateOavl(ValidationContext ctx, String path = null) {
            if ((this.oavl != null)){
            }
        }
        
        public void ValidateSr_typ(ValidationContext ctx, String path = null) {
            if ((this.sr_typ != null)){
            }
        }
        
        public void ValidateSr_pois(ValidationContext ctx, String path = null) {
            if ((this.sr_pois != null)){
            }
        }
        
        public void ValidateSr_kod(ValidationContext ctx, String path = null) {
            if ((this.sr_kod != null)){
            }
        }
        
        public void ValidateSr_lekar(ValidationContext ctx, String path = null) {
            if ((this.sr_lekar != null)){
            }
        }
        [FieldAttribute(Label="as",Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_isType:as", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public @as @as {
            get {return asBacking;}
            // The parent link is set only on the new child, and a child that is replaced keeps its
            // __Parent pointing here. Setting null is accepted, and Validate_as then reports
            // Required.
            set {
                if (value != asBacking) {
                    asBacking = value;
                    if ((value != null)) value.__Parent = this;
                    // Change events use the XML name "as" rather than the property name @as.
                    // Listeners must compare against the XML names.
                    NotifyPropertyChanged("as");
                }
            }
        }
        [FieldAttribute(Label="os",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:os", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public BindingList<os> os {
            get {return osBacking;}
            set {
                // Replacing the list sets __Parent on every item already in it and subscribes a
                // ListChanged handler to the new list.
                if (value != osBacking) {
                    osBacking = value;
                    if ((value != null)) {
                        foreach (var o in value) { o.__Parent = this; }
                        // The handler gives a parent link to each item added later. It reports
                        // every list change, removals included, through NotifyListener only, while
                        // PropertyChanged is raised just when the whole list is replaced.
                        this.os.ListChanged += (sender, ea) => {
                            // NewIndex is the position of the added item. A null item is stored
                            // without any parent link.
                            if (ea.ListChangedType == ListChangedType.ItemAdded && this.os[ea.NewIndex] != null)
                            {
                                this.os[ea.NewIndex].__Parent = this;                            
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("os"));
                        };
                    }
                    NotifyPropertyChanged("os");
                }
            }
        }
        [FieldAttribute(Label="a",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:a", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public a a {
            get {return aBacking;}
            set {
                if (value != aBacking) {
                    aBacking = value;
                    if ((value != null)) value.__Parent = this;
                    NotifyPropertyChanged("a");
                }
            }
        }
        [FieldAttribute(Label="_choice_0",Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_isType:_choice_0", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public __choiceType_0 _choice_0 {
            get {return __choice_0;}
            set {
                // Setting null makes Validate_choice_0 report Required. The CopyTo to isType then
                // fails inside CopyToPartial, and that failure is added to its ctx.
                if (value != __choice_0) {
                    __choice_0 = value;
                    if ((value != null)) value.__Parent = this;
                    NotifyPropertyChanged("_choice_0");
                }
            }
        }
        [FieldAttribute(Label="ico",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:ico", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string ico {
            get {return _ico;}
            set {
                // For strings, != compares the text, so assigning equal text, even from a
                // different string instance, raises no event.
                if (value != _ico) {
                    _ico = value;
                    NotifyPropertyChanged("ico");
                }
            }
        }
        [FieldAttribute(Label="icz",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:icz", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string icz {
            get {return _icz;}
            set {
                if (value != _icz) {
                    _icz = value;
                    NotifyPropertyChanged("icz");
                }
            }
        }
        [FieldAttribute(Label="icp",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:icp", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string icp {
            get {return _icp;}
            set {
                if (value != _icp) {
                    _icp = value;
                    NotifyPropertyChanged("icp");
                }
            }
        }
        [FieldAttribute(Label="icl",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:icl", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string icl {
            get {return _icl;}
            set {
                if (value != _icl) {
                    _icl = value;
                    NotifyPropertyChanged("icl");
                }
            }
        }
        [FieldAttribute(Label="pcz",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:pcz", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string pcz {
            get {return _pcz;}
            set {
                if (value != _pcz) {
                    _pcz = value;
                    NotifyPropertyChanged("pcz");
                }
            }
        }
        [FieldAttribute(Label="oddel",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:oddel", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string oddel {
            get {return _oddel;}
            set {
                if (value != _oddel) {
                    _oddel = value;
                    NotifyPropertyChanged("oddel");
                }
            }
        }
        [FieldAttribute(Label="oavl",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:oavl", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string oavl {
            get {return _oavl;}
            set {
                if (value != _oavl) {
                    _oavl = value;
                    NotifyPropertyChanged("oavl");
                }
            }
        }
        [FieldAttribute(Label="sr_typ",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:sr_typ", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string sr_typ {
            get {return _sr_typ;}
            set {
                if (value != _sr_typ) {
                    _sr_typ = value;
                    NotifyPropertyChanged("sr_typ");
                }
            }
        }
        [FieldAttribute(Label="sr_pois",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:sr_pois", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string sr_pois {
            get {return _sr_pois;}
            set {
                if (value != _sr_pois) {
                    _sr_pois = value;
                    NotifyPropertyChanged("sr_pois");
                }
            }
        }
        [FieldAttribute(Label="sr_kod",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:sr_kod", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string sr_kod {
            get {return _sr_kod;}
            set {
                if (value != _sr_kod) {
                    _sr_kod = value;
                    NotifyPropertyChanged("sr_kod");
                }
            }
        }
        [FieldAttribute(Label="sr_lekar",Optional=true,NodeUri="http://tempuri.org/ds032002:_isType:sr_lekar", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string sr_lekar {
            get {return _sr_lekar;}
            set {
                if (value != _sr_lekar) {
                    _sr_lekar = value;
                    NotifyPropertyChanged("sr_lekar");
                }
            }
        }        
        
        /// <summary>
        /// Set by the owning object's setters, not by this class, and typed as Object because the
        /// owner can be of any type. XmlIgnore and NotMapped keep it out of XmlSerializer and
        /// database mapping, and Serialize does not write it either.
        /// </summary>
        private Object parent;
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [FieldAttribute(Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_isType:__Parent")]
        public Object __Parent { 
            set => parent = value; 
            get => parent;
        }
           
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType dest, MappingContext ctx) {
            try {
                if ((this.@as != null)) {
                    // @as is cast to _asType before its CopyTo is called. If the cast throws, the
                    // catch below records it and nothing after this point is copied.
                    dest.@as = ((_asType)this.@as).CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.@as(), ctx);
                }                
                if ((this.os != null) && this.os.Any()) {
                    // Each os item is cast to _osType and mapped into a new osType, and the
                    // resulting list replaces dest.os as a whole.
                    dest.os = this.os.Select(o => ((_osType)o).CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.osType(), ctx)).ToBindingList();
                }                
                if ((this.a != null)) {
                    dest.a = a.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a(), ctx);
                }                
                #pragma warning disable 612
                // The strings are assigned as references. Strings are immutable, so the source and
                // the copy cannot change each other through them.
                dest.ico = (this.ico);
                #pragma warning restore 612
                #pragma warning disable 612
                dest.icz = (this.icz);
                #pragma warning restore 612
                #pragma warning disable 612
                dest.icp = (this.icp);
                #pragma warning restore 612
                #pragma warning disable 612
                dest.icl = (this.icl);
                #pragma warning restore 612
                #pragma warning disable 612
                dest.pcz = (this.pcz);
                #pragma warning restore 612
                #pragma warning disable 612
                dest.oddel = (this.oddel);
                #pragma warning restore 612
                #pragma warning disable 612
                dest.oavl = (this.oavl);
                #pragma warning restore 612
                #pragma warning disable 612
                dest.sr_typ = (this.sr_typ);
                #pragma warning restore 612
                #pragma warning disable 612
                dest.sr_pois = (this.sr_pois);
                #pragma warning restore 612
                #pragma warning disable 612
                dest.sr_kod = (this.sr_kod);
                #pragma warning restore 612
                #pragma warning disable 612
                dest.sr_lekar = (this.sr_lekar);
                #pragma warning restore 612
                // The choice is mapped last and only through CopyToPartial, which carries over its
                // ip items and no other kind.
                CopyToPartial(dest, ctx);
            } 
            catch (Exception e)
            {
                ctx.AddException(e);
            }
            return dest;
        }
        
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType dest, MappingContext ctx) {
            try {
                if ((this.a != null)) {
                    dest.@a = a.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a(), ctx);
                }
                #pragma warning disable 612
                dest.ico = this.ico;
                #pragma warning restore 612
                #pragma warning disable 612
                dest.icz = this.icz;
                #pragma warning restore 612
                #pragma warning disable 612
                dest.icp = this.icp;
                #pragma warning restore 612
                #pragma warning disable 612
                dest.pcz = this.pcz;
                #pragma warning restore 612
                #pragma warning disable 612
                dest.oddel = this.oddel;
                #pragma warning restore 612
            } 
            catch (Exception e)
            {
                ctx.AddException(e);
            }
            return dest;
        }
        
        /// <summary>
        /// Deep copy into another _isType, used by Clone. Returning early when DestInstances
        /// already holds dest means a destination reached twice through ctx is filled only once.
        /// </summary>
        public _isType CopyTo(_isType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            // The strings are copied first, then the children. Each child's destination object
            // comes from ctx.GetInstance for that source child, and the child's own CopyTo fills
            // it.
            CopyToAtomic(dest);
            if (this.@as!=null) dest.@as=this.@as.CopyTo(ctx.GetInstance<@as>(this.@as), ctx);else dest.@as=null;

            // A null or empty source os leaves dest.os unchanged. A null @as, a
            // or _choice_0, by contrast, clears the matching field in dest.
            if (this.os!=null && this.os.Any()) dest.os = this.os.Select(o => o.CopyTo(ctx.GetInstance<os>(o), ctx)).ToBindingList();
            if (this.a!=null) dest.a=this.a.CopyTo(ctx.GetInstance<a>(this.a), ctx);else dest.a=null;

            if (_choice_0 != null)
                dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx);
            else dest._choice_0 = null;
            // AfterCopy runs only after the whole subtree has been copied into dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // The new _isType starts with a default @as, a default _choice_0 and an empty
            // os. The defaults are then replaced by copies of this object's children, or set
            // to null where this object has none.
            return CopyTo(new _isType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the eleven attributes and touches no child. CopyTo calls it before handling
        /// the children.
        /// </summary>
        public _isType CopyToAtomic(_isType dest)
        {
            dest.ico = ico;
            dest.icz = icz;
            dest.icp = icp;
            dest.icl = icl;
            dest.pcz = pcz;
            dest.oddel = oddel;
            dest.oavl = oavl;
            dest.sr_typ = sr_typ;
            dest.sr_pois = sr_pois;
            dest.sr_kod = sr_kod;
            dest.sr_lekar = sr_lekar;
            return dest;
        }
        
        public override string ToString() {
           return new [] {
               @as + "",
               os == null ? "" : String.Join(", ",os.Select(o=>o+"")),
               a + "",
               _choice_0 + "",
               ico ?? "",
               icz ?? "",
               icp ?? "",
               icl ?? "",
               pcz ?? "",
               oddel ?? "",
               oavl ?? "",
               sr_typ ?? "",
               sr_pois ?? "",
               sr_kod ?? "",
               sr_lekar ?? ""
           }.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a Node for this object and its subtree. ctx maps objects to nodes already built;
        /// when this object is found there, the children of its node are copied into _n and nothing
        /// is rebuilt.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_isType" };
            {
                Node nn;
                // The node is registered before any child is visited, so a child that leads back
                // to this object takes the early return above and does not recurse again.
                if (ctx.TryGetNode(this, out nn)) {
                    _n.AddChildrenFromTypeNode(nn);
                    return _n;
                }
                else ctx.AddNode(this, _n);
                {
                    // Each attribute becomes a leaf node only when it is set. Value and ValueObj
                    // both hold the string, and MinOccurs 0 marks the attribute as optional.
                    if ((ico != null)) _n.Add(new Node {Name = "ico", Label = "ico", Value = ico??"", ValueObj = ico, MinOccurs = 0, MaxOccurs = 1 });
                    if ((icz != null)) _n.Add(new Node {Name = "icz", Label = "icz", Value = icz??"", ValueObj = icz, MinOccurs = 0, MaxOccurs = 1 });
                    if ((icp != null)) _n.Add(new Node {Name = "icp", Label = "icp", Value = icp??"", ValueObj = icp, MinOccurs = 0, MaxOccurs = 1 });
                    if ((icl != null)) _n.Add(new Node {Name = "icl", Label = "icl", Value = icl??"", ValueObj = icl, MinOccurs = 0, MaxOccurs = 1 });
                    if ((pcz != null)) _n.Add(new Node {Name = "pcz", Label = "pcz", Value = pcz??"", ValueObj = pcz, MinOccurs = 0, MaxOccurs = 1 });
                    if ((oddel != null)) _n.Add(new Node {Name = "oddel", Label = "oddel", Value = oddel??"", ValueObj = oddel, MinOccurs = 0, MaxOccurs = 1 });
                    if ((oavl != null)) _n.Add(new Node {Name = "oavl", Label = "oavl", Value = oavl??"", ValueObj = oavl, MinOccurs = 0, MaxOccurs = 1 });
                    if ((sr_typ != null)) _n.Add(new Node {Name = "sr_typ", Label = "sr_typ", Value = sr_typ??"", ValueObj = sr_typ, MinOccurs = 0, MaxOccurs = 1 });
                    if ((sr_pois != null)) _n.Add(new Node {Name = "sr_pois", Label = "sr_pois", Value = sr_pois??"", ValueObj = sr_pois, MinOccurs = 0, MaxOccurs = 1 });
                    if ((sr_kod != null)) _n.Add(new Node {Name = "sr_kod", Label = "sr_kod", Value = sr_kod??"", ValueObj = sr_kod, MinOccurs = 0, MaxOccurs = 1 });
                    if ((sr_lekar != null)) _n.Add(new Node {Name = "sr_lekar", Label = "sr_lekar", Value = sr_lekar??"", ValueObj = sr_lekar, MinOccurs = 0, MaxOccurs = 1 });
                    // as is required, so its node carries MinOccurs 1. It is still added only when
                    // @as is non-null.
                    if (this.@as != null) _n.Add((this.@as as ITree).ToNode(new Node {Name = "as", Label = "as", ValueObj = this.@as, MinOccurs = 1, MaxOccurs = 1 }, ctx));
                    if (this.os != null) {
                        // Items that are not ITree are skipped. Index counts only the items shown,
                        // so it can differ from the position in os.
                        int index = 0; foreach (var item in this.os.OfType<ITree>()) {
                            _n.Add(item.ToNode(new Node {Name = "os", Label = "os", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                            index++;
                        }
                    }
                    if (this.a != null) _n.Add((this.a as ITree).ToNode(new Node {Name = "a", Label = "a", ValueObj = this.a, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                    // _choice_0 gets a node of its own, even though the XML has no wrapper element
                    // for the choice.
                    if (_choice_0 != null) _n.Add((_choice_0 as ITree).ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
                }
                // ValueObj is set after the children are added, on either the caller's node or the
                // new one.
                _n.ValueObj = this;
                return _n;
            }
        }
        
        /// <summary>
        /// Appends one converted ip to dest.any for each ip item. The Select is lazy, so each
        /// CopyTo runs as AddRange consumes the sequence. Nothing is cleared first, so a second
        /// call adds the items again. A null _choice_0 throws here, and the catch in the calling
        /// CopyTo records it.
        /// </summary>
        private void CopyToPartial(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType dest, MappingContext ctx) {
            if ((this._choice_0.ip != null)) {
                IEnumerable<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip> tempIEnumerableipType;
                tempIEnumerableipType = this._choice_0.ip.Select(o => o.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ip(), ctx));
                dest.any.AddRange(tempIEnumerableipType);
            }
        }

        /// <summary>
        /// which object or link of choice you want to include to the document
        /// </summary>
        [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_isType:_choice_0", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable, IChoice {
            
            /// <summary>
            /// Deserialize fills at most one of the seven lists. Validate, GetValue, ToString and
            /// ToNode each pick a single list in the fixed order ip, idu, ivv, ilb, ilc, ihe, text,
            /// while Serialize and CopyTo handle every list they find set.
            /// </summary>
            protected BindingList<ip> ipBacking;
            protected BindingList<idu> iduBacking;
            protected BindingList<ivv> ivvBacking;
            protected BindingList<ilb> ilbBacking;
            protected BindingList<ilc> ilcBacking;
            protected BindingList<ihe> iheBacking;
            protected BindingList<text> _text;
            
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Works as in the outer class: an exception from a handler is traced, and
            /// NotifyListener still runs.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
                try {
                    if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                } catch(Exception e) {
                    Trace.WriteLine(e);
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Writes every non-null list in the fixed order, with no wrapper element, and an empty
            /// list writes nothing. If more than one list holds items, all of them are written;
            /// reading that XML back keeps only the first kind, and the parent reports the rest as
            /// unexpected.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                //Obsah
                if ((this.ip != null)) {
                    foreach (var ipTypeBeta in ip) {
                        INativeSerializable temp = ipTypeBeta;
                        xw.WriteSerializableElement(temp, "ip", "http://tempuri.org/ds032002");
                    }
                }
                if ((this.idu != null)) {
                    foreach (var iduTypeBeta in idu) {
                        INativeSerializable temp = iduTypeBeta;
                        xw.WriteSerializableElement(temp, "idu", "http://tempuri.org/ds032002");
                    }
                }
                if ((this.ivv != null)) {
                    foreach (var ivvTypeBeta in ivv) {
                        INativeSerializable temp = ivvTypeBeta;
                        xw.WriteSerializableElement(temp, "ivv", "http://tempuri.org/ds032002");
                    }
                }
                if ((this.ilb != null)) {
                    foreach (var ilbTypeBeta in ilb) {
                        INativeSerializable temp = ilbTypeBeta;
                        xw.WriteSerializableElement(temp, "ilb", "http://tempuri.org/ds032002");
                    }
                }
                if ((this.ilc != null)) {
                    foreach (var ilcTypeBeta in ilc) {
                        INativeSerializable temp = ilcTypeBeta;
                        xw.WriteSerializableElement(temp, "ilc", "http://tempuri.org/ds032002");
                    }
                }
                if ((this.ihe != null)) {
                    foreach (var iheTypeBeta in ihe) {
                        INativeSerializable temp = iheTypeBeta;
                        xw.WriteSerializableElement(temp, "ihe", "http://tempuri.org/ds032002");
                    }
                }
                if ((this.text != null)) {
                    foreach (var textTypeBeta in text) {
                        INativeSerializable temp = textTypeBeta;
                        xw.WriteSerializableElement(temp, "text", "http://tempuri.org/ds032002");
                    }
                }
            }
            
            /// <summary>
            /// Wraps the content in an element named _choice_0. Serialize of _isType writes the
            /// choice without this wrapper, so this form does not appear inside an _isType element.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "http://tempuri.org/ds032002");
                Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Reads from the current node and consumes no start or end tag of its own. The caller
            /// must therefore have the reader on the first member element, as _isType.Deserialize
            /// does after checking CanDeserialize. When no kind matches, every list stays null.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr) {
                // Has effect only when the reader sits on an attribute. On an element node it
                // leaves the position as it is.
                xr.MoveToElement();
                #pragma warning disable 219
                __choiceType_0 o = new __choiceType_0();
                #pragma warning restore 219
                xr.ObjectParsingStart(o);
                {
                    BindingList<ip> temp = (new BindingList<ip>());
                    while (global::Dasta4.http___tempuri_org_ds032002.ip.CanDeserialize(xr, "ip", "http://tempuri.org/ds032002")) {
                        temp.Add(global::Dasta4.http___tempuri_org_ds032002.ip.Deserialize(xr));
                    }
                    // Kinds are tried in a fixed order: ip, idu, ivv, ilb, ilc, ihe, text. Only
                    // the first kind that yields at least one element is read. For the children
                    // ip, ip, text the result is an ip with two items. The text element stays
                    // unread, and the parent then reports it as an unexpected node.
                    if (temp.Count > 0) {
                        // The list goes through the ip setter, which sets __Parent on each item
                        // and attaches the ListChanged handler.
                        o.ip = (temp.ToBindingList());
                    }
                    else {
                        BindingList<idu> temp2 = (new BindingList<idu>());
                        while (global::Dasta4.http___tempuri_org_ds032002.idu.CanDeserialize(xr, "idu", "http://tempuri.org/ds032002")) {
                            temp2.Add(global::Dasta4.http___tempuri_org_ds032002.idu.Deserialize(xr));
                        }
                        if (temp2.Count > 0) {
                            o.idu = (temp2.ToBindingList());
                        }
                        else {
                            BindingList<ivv> temp3 = (new BindingList<ivv>());
                            while (global::Dasta4.http___tempuri_org_ds032002.ivv.CanDeserialize(xr, "ivv", "http://tempuri.org/ds032002")) {
                                temp3.Add(global::Dasta4.http___tempuri_org_ds032002.ivv.Deserialize(xr));
                            }
                            if (temp3.Count > 0) {
                                o.ivv = (temp3.ToBindingList());
                            }
                            else {
                                BindingList<ilb> temp4 = (new BindingList<ilb>());
                                while (global::Dasta4.http___tempuri_org_ds032002.ilb.CanDeserialize(xr, "ilb", "http://tempuri.org/ds032002")) {
                                    temp4.Add(global::Dasta4.http___tempuri_org_ds032002.ilb.Deserialize(xr));
                                }
                                if (temp4.Count > 0) {
                                    o.ilb = (temp4.ToBindingList());
                                }
                                else {
                                    BindingList<ilc> temp5 = (new BindingList<ilc>());
                                    while (global::Dasta4.http___tempuri_org_ds032002.ilc.CanDeserialize(xr, "ilc", "http://tempuri.org/ds032002")) {
                                        temp5.Add(global::Dasta4.http___tempuri_org_ds032002.ilc.Deserialize(xr));
                                    }
                                    if (temp5.Count > 0) {
                                        o.ilc = (temp5.ToBindingList());
                                    }
                                    else {
                                        BindingList<ihe> temp6 = (new BindingList<ihe>());
                                        while (global::Dasta4.http___tempuri_org_ds032002.ihe.CanDeserialize(xr, "ihe", "http://tempuri.org/ds032002")) {
                                            temp6.Add(global::Dasta4.http___tempuri_org_ds032002.ihe.Deserialize(xr));
                                        }
                                        if (temp6.Count > 0) {
                                            o.ihe = (temp6.ToBindingList());
                                        }
                                        else {
                                            BindingList<text> temp7 = (new BindingList<text>());
                                            while (global::Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) {
                                                temp7.Add(global::Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr));
                                            }
                                            if (temp7.Count > 0) {
                                                o.text = (temp7.ToBindingList());
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Pairs with the ObjectParsingStart above, around all the members that were read.
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            /// <summary>
            /// Ignores localName and ns and reports whether the current node is an element of any
            /// of the seven kinds, which lets the caller pass null for both.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return global::Dasta4.http___tempuri_org_ds032002.ip.CanDeserialize(xr, "ip", "http://tempuri.org/ds032002") || global::Dasta4.http___tempuri_org_ds032002.idu.CanDeserialize(xr, "idu", "http://tempuri.org/ds032002") || global::Dasta4.http___tempuri_org_ds032002.ivv.CanDeserialize(xr, "ivv", "http://tempuri.org/ds032002") || global::Dasta4.http___tempuri_org_ds032002.ilb.CanDeserialize(xr, "ilb", "http://tempuri.org/ds032002") || global::Dasta4.http___tempuri_org_ds032002.ilc.CanDeserialize(xr, "ilc", "http://tempuri.org/ds032002") || global::Dasta4.http___tempuri_org_ds032002.ihe.CanDeserialize(xr, "ihe", "http://tempuri.org/ds032002") || global::Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002");
            }
            
            /// <summary>
            /// Validates only the first kind that has items, in the fixed order, and a later
            /// non-empty kind is not checked at all. With ip empty and idu holding two items, the
            /// paths checked are …/Q{…}idu[1] and …/Q{…}idu[2]. When every list is null or empty,
            /// NonEmptyChoiceRequired is reported at the parent's path, since the choice adds no
            /// segment of its own.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                {
                    if ((this.ip != null) && ip.Count()>0)  {
                        int i = 0; foreach (var o in ip) {
                            o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ip" + "[" + (i + 1) + "]", false, false, i);
                            i = i + 1;
                        }
                    }
                    else if ((this.idu != null) && idu.Count()>0)  {
                        int i = 0; foreach (var o in idu) {
                            o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}idu" + "[" + (i + 1) + "]", false, false, i);
                            i = i + 1;
                        }
                    }
                    else if ((this.ivv != null) && ivv.Count()>0)  {
                        int i = 0; foreach (var o in ivv) {
                            o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ivv" + "[" + (i + 1) + "]", false, false, i);
                            i = i + 1;
                        }
                    }
                    else if ((this.ilb != null) && ilb.Count()>0)  {
                        int i = 0; foreach (var o in ilb) {
                            o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ilb" + "[" + (i + 1) + "]", false, false, i);
                            i = i + 1;
                        }
                    }
                    else if ((this.ilc != null) && ilc.Count()>0)  {
                        int i = 0; foreach (var o in ilc) {
                            o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ilc" + "[" + (i + 1) + "]", false, false, i);
                            i = i + 1;
                        }
                    }
                    else if ((this.ihe != null) && ihe.Count()>0)  {
                        int i = 0; foreach (var o in ihe) {
                            o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ihe" + "[" + (i + 1) + "]", false, false, i);
                            i = i + 1;
                        }
                    }
                    else if ((this.text != null) && text.Count()>0)  {
                        int i = 0; foreach (var o in text) {
                            o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text" + "[" + (i + 1) + "]", false, false, i);
                            i = i + 1;
                        }
                    }
                    else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=2864});
                }
                // Runs after the members, and also when the choice was empty.
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// Validates the ip list alone, whatever other kind is set. Paths are 1-based and the
            /// passed index 0-based, as in ValidateOs.
            /// </summary>
            public void ValidateIp(ValidationContext ctx, String path = null) {
                if ((this.ip != null) && ip.Count()>0)  {
                    int i = 0;
                    foreach (var el in ip) {
                        el.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ip" + "[" + (i + 1) + "]", false, false, i);
                        i = i + 1;
                    }
                }
            }
            
            /// <summary>
            /// Uses the same scheme as ValidateIp for the idu list. The methods below do the same
            /// for ivv, ilb, ilc, ihe and text.
            /// </summary>
            public void ValidateIdu(ValidationContext ctx, String path = null) {
                if ((this.idu != null) && idu.Count()>0)  {
                    int i = 0;
                    foreach (var el in idu) {
                        el.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}idu" + "[" + (i + 1) + "]", false, false, i);
                        i = i + 1;
                    }
                }
            }
            
            public void ValidateIvv(ValidationContext ctx, String path = null) {
                if ((this.ivv != null) && ivv.Count()>0)  {
                    int i = 0;
                    foreach (var el in ivv) {
                        el.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ivv" + "[" + (i + 1) + "]", false, false, i);
                        i = i + 1;
                    }
                }
            }
            
            public void ValidateIlb(ValidationContext ctx, String path = null) {
                if ((this.ilb != null) && ilb.Count()>0)  {
                    int i = 0;
                    foreach (var el in ilb) {
                        el.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ilb" + "[" + (i + 1) + "]", false, false, i);
                        i = i + 1;
                    }
                }
            }
            
            public void ValidateIlc(ValidationContext ctx, String path = null) {
                if ((this.ilc != null) && ilc.Count()>0)  {
                    int i = 0;
                    foreach (var el in ilc) {
                        el.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ilc" + "[" + (i + 1) + "]", false, false, i);
                        i = i + 1;
                    }
                }
            }
            
            public void ValidateIhe(ValidationContext ctx, String path = null) {
                if ((this.ihe != null) && ihe.Count()>0)  {
                    int i = 0;
                    foreach (var el in ihe) {
                        el.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ihe" + "[" + (i + 1) + "]", false, false, i);
                        i = i + 1;
                    }
                }
            }
            
            public void ValidateText(ValidationContext ctx, String path = null) {
                if ((this.text != null) && text.Count()>0)  {
                    int i = 0;
                    foreach (var el in text) {
                        el.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text" + "[" + (i + 1) + "]", false, false, i);
                        i = i + 1;
                    }
                }
            }
            /// <summary>
            /// MinOccurs 1 applies once ip is the chosen kind. Validate treats an empty ip list as
            /// not chosen and moves on to the next kind.
            /// </summary>
            [FieldAttribute(Label="ip",MinOccurs=1,MaxOccurs=2147483647,Optional=false,NodeUri="http://tempuri.org/ds032002:_isType:_choice_0:ip", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
            public BindingList<ip> ip {
                get {return ipBacking;}
                set {
                    // Follows the pattern of the outer os setter. Current items get __Parent,
                    // later additions get it through the ListChanged handler, and item changes are
                    // reported through NotifyListener only. The six setters below repeat it for
                    // their own lists.
                    if (value != ipBacking) {
                        ipBacking = value;
                        if ((value != null)) {
                            foreach (var o in value) { o.__Parent = this; }
                            this.ip.ListChanged += (sender, ea) => {
                                if (ea.ListChangedType == ListChangedType.ItemAdded && this.ip[ea.NewIndex] != null)
                                {
                                    this.ip[ea.NewIndex].__Parent = this;                            
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("ip"));
                            };
                        }
                        NotifyPropertyChanged("ip");
                    }
                }
            }
            [FieldAttribute(Label="idu",MinOccurs=1,MaxOccurs=2147483647,Optional=false,NodeUri="http://tempuri.org/ds032002:_isType:_choice_0:idu", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
            public BindingList<idu> idu {
                get {return iduBacking;}
                set {
                    if (value != iduBacking) {
                        iduBacking = value;
                        if ((value != null)) {
                            foreach (var o in value) { o.__Parent = this; }
                            this.idu.ListChanged += (sender, ea) => {
                                if (ea.ListChangedType == ListChangedType.ItemAdded && this.idu[ea.NewIndex] != null)
                                {
                                    this.idu[ea.NewIndex].__Parent = this;                            
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("idu"));
                            };
                        }
                        NotifyPropertyChanged("idu");
                    }
                }
            }
            [FieldAttribute(Label="ivv",MinOccurs=1,MaxOccurs=2147483647,Optional=false,NodeUri="http://tempuri.org/ds032002:_isType:_choice_0:ivv", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
            public BindingList<ivv> ivv {
                get {return ivvBacking;}
                set {
                    if (value != ivvBacking) {
                        ivvBacking = value;
                        if ((value != null)) {
                            foreach (var o in value) { o.__Parent = this; }
                            this.ivv.ListChanged += (sender, ea) => {
                                if (ea.ListChangedType == ListChangedType.ItemAdded && this.ivv[ea.NewIndex] != null)
                                {
                                    this.ivv[ea.NewIndex].__Parent = this;                            
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("ivv"));
                            };
                        }
                        NotifyPropertyChanged("ivv");
                    }
                }
            }
            [FieldAttribute(Label="ilb",MinOccurs=1,MaxOccurs=2147483647,Optional=false,NodeUri="http://tempuri.org/ds032002:_isType:_choice_0:ilb", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
            public BindingList<ilb> ilb {
                get {return ilbBacking;}
                set {
                    if (value != ilbBacking) {
                        ilbBacking = value;
                        if ((value != null)) {
                            foreach (var o in value) { o.__Parent = this; }
                            this.ilb.ListChanged += (sender, ea) => {
                                if (ea.ListChangedType == ListChangedType.ItemAdded && this.ilb[ea.NewIndex] != null)
                                {
                                    this.ilb[ea.NewIndex].__Parent = this;                            
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("ilb"));
                            };
                        }
                        NotifyPropertyChanged("ilb");
                    }
                }
            }
            [FieldAttribute(Label="ilc",MinOccurs=1,MaxOccurs=2147483647,Optional=false,NodeUri="http://tempuri.org/ds032002:_isType:_choice_0:ilc", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
            public BindingList<ilc> ilc {
                get {return ilcBacking;}
                set {
                    if (value != ilcBacking) {
                        ilcBacking = value;
                        if ((value != null)) {
                            foreach (var o in value) { o.__Parent = this; }
                            this.ilc.ListChanged += (sender, ea) => {
                                if (ea.ListChangedType == ListChangedType.ItemAdded && this.ilc[ea.NewIndex] != null)
                                {
                                    this.ilc[ea.NewIndex].__Parent = this;                            
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("ilc"));
                            };
                        }
                        NotifyPropertyChanged("ilc");
                    }
                }
            }
            [FieldAttribute(Label="ihe",MinOccurs=1,MaxOccurs=2147483647,Optional=false,NodeUri="http://tempuri.org/ds032002:_isType:_choice_0:ihe", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
            public BindingList<ihe> ihe {
                get {return iheBacking;}
                set {
                    if (value != iheBacking) {
                        iheBacking = value;
                        if ((value != null)) {
                            foreach (var o in value) { o.__Parent = this; }
                            this.ihe.ListChanged += (sender, ea) => {
                                if (ea.ListChangedType == ListChangedType.ItemAdded && this.ihe[ea.NewIndex] != null)
                                {
                                    this.ihe[ea.NewIndex].__Parent = this;                            
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("ihe"));
                            };
                        }
                        NotifyPropertyChanged("ihe");
                    }
                }
            }
            [FieldAttribute(Label="text",MinOccurs=1,MaxOccurs=2147483647,Optional=false,NodeUri="http://tempuri.org/ds032002:_isType:_choice_0:text", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
            public BindingList<text> text {
                get {return _text;}
                set {
                    if (value != _text) {
                        _text = value;
                        if ((value != null)) {
                            foreach (var o in value) { o.__Parent = this; }
                            this.text.ListChanged += (sender, ea) => {
                                if (ea.ListChangedType == ListChangedType.ItemAdded && this.text[ea.NewIndex] != null)
                                {
                                    this.text[ea.NewIndex].__Parent = this;                            
                                }
                                this.NotifyListener(new PropertyChangedEventArgs("text"));
                            };
                        }
                        NotifyPropertyChanged("text");
                    }
                }
            }
            
            /// <summary>
            /// Holds the owner whose _choice_0 setter last received this choice.
            /// </summary>
            private Object parent;
            [NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [FieldAttribute(Optional=false,NodeUri="http://tempuri.org/ds032002:_isType:_choice_0:__Parent")]
            public Object __Parent { 
                set => parent = value; 
                get => parent;
            }
               
            /// <summary>
            /// Copies each non-empty list into dest and leaves dest's other lists as they were, so
            /// a dest that already held a different kind ends up holding two. A null or empty
            /// source list leaves the matching dest list untouched.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
                if (!ctx.DestInstances.Add(dest)) return dest;
                if ((this.ip != null) && this.ip.Any()) dest.ip = this.ip.Select(o => o.CopyTo(ctx.GetInstance<ip>(o), ctx)).ToBindingList();
                if ((this.idu != null) && this.idu.Any()) dest.idu = this.idu.Select(o => o.CopyTo(ctx.GetInstance<idu>(o), ctx)).ToBindingList();
                if ((this.ivv != null) && this.ivv.Any()) dest.ivv = this.ivv.Select(o => o.CopyTo(ctx.GetInstance<ivv>(o), ctx)).ToBindingList();
                if ((this.ilb != null) && this.ilb.Any()) dest.ilb = this.ilb.Select(o => o.CopyTo(ctx.GetInstance<ilb>(o), ctx)).ToBindingList();
                if ((this.ilc != null) && this.ilc.Any()) dest.ilc = this.ilc.Select(o => o.CopyTo(ctx.GetInstance<ilc>(o), ctx)).ToBindingList();
                if ((this.ihe != null) && this.ihe.Any()) dest.ihe = this.ihe.Select(o => o.CopyTo(ctx.GetInstance<ihe>(o), ctx)).ToBindingList();
                if ((this.text != null) && this.text.Any()) dest.text = this.text.Select(o => o.CopyTo(ctx.GetInstance<text>(o), ctx)).ToBindingList();
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <summary>
            /// A new choice has every list null, so the clone holds lists only where this one has
            /// items. An empty list here becomes null in the clone.
            /// </summary>
            public object Clone()
            {
                return CopyTo(new __choiceType_0(), new MappingContext());
            }
            
            /// <summary>
            /// The choice has no scalar fields, so there is nothing to copy and dest is returned
            /// unchanged.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
                return dest;
            }
            
            /// <summary>
            /// Returns the first list that is non-null, even if it is empty, unlike Validate, which
            /// skips empty lists. With ip set to an empty list and idu holding items, it returns
            /// the empty ip list, and it returns null when no list is set.
            /// </summary>
            public object GetValue() {
                if (this.ip != null) return ip;
                if (this.idu != null) return idu;
                if (this.ivv != null) return ivv;
                if (this.ilb != null) return ilb;
                if (this.ilc != null) return ilc;
                if (this.ihe != null) return ihe;
                if (this.text != null) return text;
                return null;
            }
            
            /// <summary>
            /// Uses the same non-null order as GetValue. Concatenating a BindingList calls its
            /// ToString, which BindingList does not override, so the text is the list's type name
            /// rather than its items. Returns null, not an empty string, when no list is set.
            /// </summary>
            public override string ToString() {
                if (this.ip != null) return ip + "";
                if (this.idu != null) return idu + "";
                if (this.ivv != null) return ivv + "";
                if (this.ilb != null) return ilb + "";
                if (this.ilc != null) return ilc + "";
                if (this.ihe != null) return ihe + "";
                if (this.text != null) return text + "";
                return null;
            }
            
            /// <summary>
            /// Registers itself in ctx as the outer ToNode does, but sets ValueObj before the
            /// members are added. Only the first non-null list is shown, so an empty ip list gives
            /// a node with no children even when another kind has items.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node() { Name = "_choice_0" };
                {
                    Node nn;
                    if (ctx.TryGetNode(this, out nn)) {
                        _n.AddChildrenFromTypeNode(nn);
                        return _n;
                    }
                    else ctx.AddNode(this, _n);
                    _n.ValueObj = this;
                    {
                        if (this.ip != null) {
                            // The foreach casts each item to ITree, so an item that does not
                            // implement it throws rather than being skipped, as OfType skips it in
                            // the outer ToNode. Index counts from 0 in list order.
                            int index = 0; foreach (ITree item in this.ip) {
                                _n.Add(item.ToNode(new Node {Name = "ip", Label = "ip", ValueObj = item, Index = index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                                index++;
                            }
                        }

                        else if (this.idu != null) {
                            int index = 0; foreach (ITree item in this.idu) {
                                _n.Add(item.ToNode(new Node {Name = "idu", Label = "idu", ValueObj = item, Index = index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                                index++;
                            }
                        }

                        else if (this.ivv != null) {
                            int index = 0; foreach (ITree item in this.ivv) {
                                _n.Add(item.ToNode(new Node {Name = "ivv", Label = "ivv", ValueObj = item, Index = index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                                index++;
                            }
                        }

                        else if (this.ilb != null) {
                            int index = 0; foreach (ITree item in this.ilb) {
                                _n.Add(item.ToNode(new Node {Name = "ilb", Label = "ilb", ValueObj = item, Index = index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                                index++;
                            }
                        }

                        else if (this.ilc != null) {
                            int index = 0; foreach (ITree item in this.ilc) {
                                _n.Add(item.ToNode(new Node {Name = "ilc", Label = "ilc", ValueObj = item, Index = index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                                index++;
                            }
                        }

                        else if (this.ihe != null) {
                            int index = 0; foreach (ITree item in this.ihe) {
                                _n.Add(item.ToNode(new Node {Name = "ihe", Label = "ihe", ValueObj = item, Index = index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                                index++;
                            }
                        }

                        else if (this.text != null) {
                            int index = 0; foreach (ITree item in this.text) {
                                _n.Add(item.ToNode(new Node {Name = "text", Label = "text", ValueObj = item, Index = index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                                index++;
                            }
                        }
                    }
                    return _n;
                }
            }
        }
    }
}
