/*
 * Maps one XML element type from the ds032002 schema namespace to an object with three string
 * attributes (dat_ab, stav, id), a required list of auz children, an optional two-way choice held
 * in the nested __choiceType_0 class, and an optional vykon_drg_sk child. Deserialize reads
 * attributes first and then child elements in the fixed order auz, choice, vykon_drg_sk, and
 * Serialize writes them back in that same order. Validate walks the children and attributes and
 * reports problems as SchemaViolation entries on the ValidationContext rather than throwing.
 * Property setters link each child to this object through its __Parent and raise change
 * notifications. CopyTo, Clone and ToNode walk the same members and use a shared context to stop
 * at objects they have already visited.
 */
#pragma warning disable 1591

using System.Linq;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002 {
	
	
	/// <summary>
	///_auType
	///Generated from XSD element: "Q{http://tempuri.org/ds032002}_auType"
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_auType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _auType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
		
#region Events
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Exceptions from subscribers are caught and only traced, so a failing handler cannot stop
        /// the tree-wide listener call below from running.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) 
                    PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch(global::System.Exception ex) {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // This runs whether or not anyone subscribed to PropertyChanged, so tree listeners see
            // every change made through a setter.
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
#endregion

#region Constructors
        
        /// <summary>
        /// Assigning the list through the auz property (not the field) attaches the ListChanged
        /// handler, so items added later get __Parent set to this object.
        /// </summary>
        public _auType () {
            this.auz = new global::System.ComponentModel.BindingList<auz>();
            InitDefaults();
        }
        
        /// <summary>
        /// With this constructor auz stays null until it is assigned; Serialize, ValidateAuz,
        /// ToString and ToNode all check for null before touching it.
        /// </summary>
        public _auType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }
        
        public virtual void InitDefaults() {
        }
#endregion
        
        /// <summary>
        /// Attributes are written before any child element, because an XmlWriter can only add
        /// attributes while the start tag is still open. The child order auz, choice, vykon_drg_sk
        /// must match the order Deserialize reads in, or output will not read back.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, stav, "stav", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, id, "id", "");
            if (this.auz != null)  {
                foreach (global::obvaRel.Util.INativeSerializable o in this.auz) {
                    global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "auz", "http://tempuri.org/ds032002");
                }
            }
            // Deserialize expects a choice branch (zadatel or zadatel_sk) directly after the auz
            // items with no _choice_0 wrapper element, so the choice is written here through the
            // opaque helper and not through its SerializeAsElement.
            global::obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vykon_drg_sk, "vykon_drg_sk", "http://tempuri.org/ds032002");
        }
        
        /// <summary>
        /// Writes the enclosing _auType element. Use this for a root or standalone element; a
        /// parent that writes its own wrapper calls Serialize instead.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_auType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be positioned on this element's start tag. On return it has moved past
        /// the matching end tag, or past the tag itself if the element is empty. Errors are added
        /// to the reader with AddException and parsing carries on; nothing is thrown here.
        /// </summary>
        public static _auType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name, so an unqualified attribute such as
                // stav gives ":stav". A prefixed attribute such as x:stav does not match and is
                // reported as unexpected. Namespace declarations and xsi attributes are skipped.
                var attrs = new global::System.Collections.Generic.HashSet<string> { ":dat_ab", ":stav", ":id" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1328});
                }
                while(xr.MoveToNextAttribute());
            }
            // The default constructor already creates an auz list; the parse below replaces it
            // with the list it builds.
            var __o = new _auType();
            if (xr.MoveToAttribute("dat_ab", ""))
                xr.Try (() => __o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1338);
            if (xr.MoveToAttribute("stav", ""))
                xr.Try (() => __o.stav = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1339);
            if (xr.MoveToAttribute("id", ""))
                xr.Try (() => __o.id = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1348);
            // Moves back from the attributes to the element node, so IsEmptyElement and the
            // following Read refer to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
            // Depth of this element, kept so the recovery loop can skip unknown content up to this
            // element's end tag.
            int Saved_119 = xr.Depth;
            xr.ObjectParsingStart(__o);
            // Moves onto the first child node. Each child Deserialize leaves the reader on the
            // next sibling, which is what the checks below test.
            xr.Read();
            // Encountered a typed sequence " http://tempuri.org/ds032002 auz "
            var __olist_0 = new global::System.ComponentModel.BindingList<auz>();
            // Reads consecutive auz elements. The loop stops at the first node that is not an auz
            // element, so zero items is accepted here and only reported later by ValidateAuz.
            while (global::Dasta4.http___tempuri_org_ds032002.auz.CanDeserialize(xr, "auz", "http://tempuri.org/ds032002")) {
                    __olist_0.Add(global::Dasta4.http___tempuri_org_ds032002.auz.Deserialize(xr));
            }
            // Assigned even when empty, so after parsing auz is never null and the setter sets
            // __Parent on every item.
            __o.auz = __olist_0;
            // The choice's CanDeserialize ignores its name arguments and looks for a zadatel or
            // zadatel_sk element, which is why null is passed.
            if (__choiceType_0.CanDeserialize(xr, null, null))
                __o._choice_0 = __choiceType_0.Deserialize(xr);
            if (vykon_drg_sk.CanDeserialize(xr, "vykon_drg_sk", "http://tempuri.org/ds032002"))
                     __o.vykon_drg_sk = vykon_drg_sk.Deserialize(xr);
            // After the known children the reader should sit on this element's end tag. Anything
            // else is recorded as unexpected, and the reader skips forward until it is back at the
            // saved depth, which is the end tag.
            if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1328});
                // recover loop
                while (xr.Read() && xr.Depth != Saved_119) {}
            }
            }
            else xr.ObjectParsingStart(__o);
            // Steps past the end tag (or past the empty element), leaving the reader on whatever
            // follows, as callers in a sibling loop expect.
            xr.Read();
            xr.ObjectParsingEnd(__o);
            return __o;
        }
        
        /// <summary>
        /// Parses a whole stream with this type as the root. Problems from parsing, leftover
        /// content and any thrown exception are all gathered on the reader, then raised together by
        /// ThrowExceptionsIfAny. The path is only passed on to the reader.
        /// </summary>
        public static _auType Deserialize(global::System.IO.Stream sr, string path = null) {
            using (var r = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _auType rt = null;
                try {
                    rt = Deserialize(r);
                    // Content left after the root element counts as an error, even when the root
                    // itself parsed cleanly.
                    if (!r.EOF)
                        r.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", r));
                }
                catch(global::System.Exception e) {
                    r.AddException(e);
                }
                // When no problems were recorded the parsed object is returned. If parsing threw
                // and nothing was raised here, rt stays null.
                r.ThrowExceptionsIfAny();
                return rt;
            }
        }
        
        public static _auType Deserialize(string s) {
            // The string is encoded to UTF-8 bytes and parsed with the stream overload, so the
            // same error collection applies.
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static _auType DeserializeFromFile(string path) {
            using (var sr = global::System.IO.File.OpenRead(path)) {
                return Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously on the continuation.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<_auType> DeserializeFromFileAsync(string path) {
            using (var msr = new global::System.IO.MemoryStream()) {
                using (var fsr = global::System.IO.File.OpenRead(path)) {
                    await fsr.CopyToAsync(msr);
                    msr.Position = 0; // necessary for the following read to succeed
                    return Deserialize(msr, null);
                }
            }
        }
        
        /// <summary>
        /// True only when the reader is on an element start node whose namespace and local name
        /// both match exactly. Text, whitespace and end tags always return false.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element; 
        }
        
        /// <summary>
        /// With anonymous true, the path gets an "au" step with a position index from the context.
        /// With calledFromDerived true, the before and after context hooks are skipped so that a
        /// derived type's call owns them.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // The index comes from a per-name counter in the context. For example, with a null
            // path and a counter returning 0, the path becomes "Q{ns}au[1]"; a second call on the
            // same context gives "[2]".
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}au");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}au" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // The children are checked first, then the attributes, so violations are added in that
            // order. Each helper appends to ctx and none of them stops the others.
            ValidateAuz(ctx, path);
            Validate_choice_0(ctx, path);
            ValidateVykon_drg_sk(ctx, path);
            ValidateDat_ab(ctx, path);
            ValidateStav(ctx, path);
            ValidateId(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A null or empty list gives a single Required violation. Otherwise each item is validated
        /// under its own 1-based path; for example, the second item gets "path/Q{ns}auz[2]" with
        /// index 1.
        /// </summary>
        public void ValidateAuz(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Validate a required list of elements
            if (this.auz != null && this.auz.Count() > 0) {
                int ____i = 0;
                foreach (global::obvaRel.Xsd.IValidatable ____t in this.auz) {
                    ____t.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}auz[" + (____i + 1) + "]", anonymous: false, calledFromDerived: false, index: ____i);
                    ++____i;
                }
            } else {
                // When path is null the violation path starts with "/", because path is
                // concatenated directly here rather than going through the null check used above.
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}auz", "Required"){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1264});
            }
        }
        
        /// <summary>
        /// The choice is validated with the parent path unchanged, so its branch element appears
        /// directly under this element. A null choice adds no violation here.
        /// </summary>
        public void Validate_choice_0(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (_choice_0 != null) {
                _choice_0.Validate(ctx, path: path, anonymous: true, calledFromDerived: false, index: 0);
            }
        }
        
        /// <summary>
        /// vykon_drg_sk is optional, so null is accepted silently. A value is validated as a named,
        /// non-anonymous child with no position suffix.
        /// </summary>
        public void ValidateVykon_drg_sk(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.vykon_drg_sk != null) {
                this.vykon_drg_sk.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vykon_drg_sk", anonymous: false, calledFromDerived: false, index: 0);
            }
        }
        
        /// <summary>
        /// dat_ab is optional, and any string, including an empty one, passes.
        /// </summary>
        public void ValidateDat_ab(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Validate a single attribute
            if (dat_ab != null) {
                // The xsd:string type is unlimited
            }
        }
        
        /// <summary>
        /// stav must be present and must be exactly "1", "2" or "3"; the comparison is ordinal, so
        /// " 1" or "01" fail. A null value gives a Required violation and an invalid value gives an
        /// Enumeration violation; neither is reported twice.
        /// </summary>
        public void ValidateStav(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Validate a required attribute
            if (stav != null) {
                var ____enums = new string[] {
                    "1",
                    "2",
                    "3"};
                if (!____enums.Contains(stav ?? ""))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@stav]", "Enumeration", "new []{\"1\", \"2\", \"3\"}", stav, stav){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1339});
                // The xsd:string type is unlimited
            } else {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@stav]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1339});
            }
        }
        
        /// <summary>
        /// id only has to be non-null; an empty string passes.
        /// </summary>
        public void ValidateId(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Validate a required attribute
            if (id != null) {
                // The xsd:string type is unlimited
            } else {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@id]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1348});
            }
        }
#region Members
        
        protected global::System.ComponentModel.BindingList<global::Dasta4.http___tempuri_org_ds032002.auz> _auz;
        
        /// <summary>
        ///auz
        ///Generated from XSD element: "Q{http://tempuri.org/ds032002}auz"
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="auz", MinOccurs=1, MaxOccurs=int.MaxValue, Optional=false, NodeUri="http://tempuri.org/ds032002:_auType:auz", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public global::System.ComponentModel.BindingList<auz> auz {
            get {
                return this._auz;
            }
            // Assigning a different list sets __Parent on each of its current items and attaches a
            // handler to it. Setting the same instance again does nothing and raises no
            // notification.
            set {
                if (value != this._auz) {
                    this._auz = value;
                    if (value != null) {
                        foreach (auz ____0 in value)
                        {
                            ____0.__Parent = this;
                        }
                        // This keeps parent links right for items added to the list later. Every
                        // list change, not just additions, is forwarded to the tree listener under
                        // the name "auz".
                        this.auz.ListChanged += (sender, e) => {
                            if (e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs("auz"));
                        };
                    }
                    this.NotifyPropertyChanged("auz");
                }
            }
        }
        
        protected global::Dasta4.http___tempuri_org_ds032002._auType.__choiceType_0 __choice_0;
        
        /// <summary>
        ///__choiceType_0
        ///Generated from anonymous XSD type.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="_choice_0", Optional=true, NodeUri="http://tempuri.org/ds032002:_auType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public __choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            // Setting a new choice makes this object its __Parent. Setting null clears the field
            // but leaves the old choice's __Parent as it was.
            set {
                if (value != this.__choice_0) {
                    this.__choice_0 = value;
                    if (value != null) 
                        value.__Parent = this;
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        protected vykon_drg_sk _vykon_drg_sk;
        
        /// <summary>
        ///vykon_drg_sk
        ///Generated from XSD element: "Q{http://tempuri.org/ds032002}vykon_drg_sk"
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="vykon_drg_sk", Optional=true, NodeUri="http://tempuri.org/ds032002:_auType:vykon_drg_sk", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public vykon_drg_sk vykon_drg_sk {
            get {
                return this._vykon_drg_sk;
            }
            // Same pattern as _choice_0: a non-null child gets this object as __Parent, and a
            // notification is raised only when the reference changes.
            set {
                if (value != this._vykon_drg_sk) {
                    this._vykon_drg_sk = value;
                    if (value != null) 
                        value.__Parent = this;
                    this.NotifyPropertyChanged("vykon_drg_sk");
                }
            }
        }
        
        protected string _dat_ab;
        
        /// <summary>
        ///dat_ab
        ///Generated from XSD attribute: "dat_ab"
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="dat_ab", Optional=true, NodeUri="http://tempuri.org/ds032002:_auType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string dat_ab {
            get {
                return this._dat_ab;
            }
            // string != compares content, so assigning an equal string raises no PropertyChanged.
            // The same holds for the stav and id setters below.
            set {
                if ((value != this._dat_ab)) {
                    this._dat_ab = value;
                    this.NotifyPropertyChanged("dat_ab");
                }
            }
        }
        
        protected string _stav;
        
        /// <summary>
        ///stav
        ///Generated from XSD attribute: "stav"
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="stav", Enumeration=new string[] {"1","2","3"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_auType:stav", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string stav {
            get {
                return this._stav;
            }
            set {
                if ((value != this._stav)) {
                    this._stav = value;
                    this.NotifyPropertyChanged("stav");
                }
            }
        }
        
        protected string _id;
        
        /// <summary>
        ///id
        ///Generated from XSD attribute: "id"
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="id", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_auType:id", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string id {
            get {
                return this._id;
            }
            set {
                if ((value != this._id)) {
                    this._id = value;
                    this.NotifyPropertyChanged("id");
                }
            }
        }
        
        /// <summary>
        /// Set by the owning object's setters so a node can reach its container. Excluded from XML
        /// serialization and from the database mapping.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_auType:__Parent")]
        public object __Parent { get; set; }
#endregion
        
        /// <summary>
        ///_auType
        ///Generated from XSD element: "Q{http://tempuri.org/ds032002}_auType"
        /// </summary>
        /// Copies all simple and complex members of this instance to dest.
        public _auType CopyTo(_auType dest, global::obvaRel.Util.MappingContext ctx) {
            // If dest is already in the context's set of destinations, the copy stops at once.
            // This breaks reference cycles and keeps objects shared in the source shared in the
            // copy.
            if (!ctx.DestInstances.Add(dest)) // avoid cycles
                return dest;
 
            CopyToAtomic(dest);
            // A null or empty source list leaves dest.auz as it was, whereas a null choice or
            // vykon_drg_sk below sets the destination member to null.
            if (this.auz != null && this.auz.Any())
                dest.auz = this.auz.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.auz>(o), ctx)).ToBindingList();
            // Each child is copied into the instance the context returns for that source object,
            // so a child reached twice through the graph maps to one destination object.
            if (_choice_0 != null)
                dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<_auType.__choiceType_0>(_choice_0), ctx);
            else
                dest._choice_0 = null;
            if (this.vykon_drg_sk != null)
                dest.vykon_drg_sk = this.vykon_drg_sk.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.vykon_drg_sk>(this.vykon_drg_sk), ctx);
            else
                dest.vykon_drg_sk = null;

            // Lets the context run its post-copy step once every member of dest has been assigned.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh MappingContext per call means each Clone gives an independent deep copy with no
        /// objects shared with earlier clones.
        /// </summary>
        public object Clone() {
            return CopyTo(new _auType(), new global::obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Copies only the three string attributes and does not touch the child lists or objects.
        /// CopyTo calls it first.
        /// </summary>
        public _auType CopyToAtomic(_auType dest) {
            dest.dat_ab = dat_ab;
            dest.stav = stav;
            dest.id = id;
            return dest;
        }
        
        public override string ToString() {
            // Each member becomes a string, with null turned into "", and the empty entries are
            // dropped before joining. For example, with no children, stav "2", id "A1" and dat_ab
            // null, the result is "2, A1".
            string[] strAll =
            {
            this.auz == null ? "" : this.auz.Select(o => o + "").Join(", "),
            _choice_0 + "",
            this.vykon_drg_sk + "",
            dat_ab ?? "",
            stav ?? "",
            id ?? ""
            };
            return strAll.Where(o => o != "").Join(", ");
        }
        #region Nodes
        
        /// <summary>
        ///_auType
        ///Generated from XSD element: "Q{http://tempuri.org/ds032002}_auType"
        /// </summary>
        /// Copies all simple and complex members of this instance to a <see cref="global::obvaRel.Xsd.Node"/>.
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            // Called without arguments, this creates its own context and a root node named
            // "_auType"; otherwise it fills the node the caller passes in.
            ctx = ctx ?? new global::obvaRel.Util.MappingContextBase();
            _n = _n ?? new global::obvaRel.Xsd.Node(){Name="_auType"};
            global::obvaRel.Xsd.Node typeNode;
            // If this object was already turned into a node in this context, its children are
            // copied from that node and the walk stops there, which keeps shared or cyclic
            // references from recursing forever.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }

            // The object is registered before its children are built, so a child that leads back
            // to this object finds it through TryGetNode.
            ctx.AddNode(this, _n);
            // dat_ab gets a node only when it is set, but stav and id always get one, with ""
            // shown in place of null.
            if (dat_ab != null) // skip children with auto-generated values
            { 
                _n.Add(new global::obvaRel.Xsd.Node{Name = "dat_ab", Label = "dat_ab", Value = dat_ab ?? "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1});
            }
            _n.Add(new global::obvaRel.Xsd.Node{Name = "stav", Label = "stav", Value = stav ?? "", ValueObj = stav, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new global::obvaRel.Xsd.Node{Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 1, MaxOccurs = 1});
            // Add the sub-nodes for this list
            if (this.auz != null) {
                // Each auz node gets a 0-based Index, in list order.
                int ____i = 0;
                foreach (global::obvaRel.Xsd.ITree ____0 in this.auz.OfType<global::obvaRel.Xsd.ITree>())
                {
                    _n.Add(____0.ToNode(new global::obvaRel.Xsd.Node{Name = "auz", Label = "auz", ValueObj = ____0, Index = ____i, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx));
                    ++____i;
                }
            }

            // add child choice
            if (_choice_0 != null) {
                // The choice's ToNode may return the node for its set branch in place of the
                // _choice_0 node passed here, and whichever node it returns is the one added.
                _n.Add(_choice_0.ToNode(new global::obvaRel.Xsd.Node{Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if (this.vykon_drg_sk != null) { _n.Add(this.vykon_drg_sk.ToNode(new global::obvaRel.Xsd.Node{Name = "vykon_drg_sk", Label = "vykon_drg_sk", ValueObj = this.vykon_drg_sk, MinOccurs = 0, MaxOccurs = 1}, ctx)); }
            _n.ValueObj = this;
            return _n;
        }
        #endregion
        
        /// <summary>
        /// Holds the one-of-two choice between zadatel and zadatel_sk. Both can be assigned in
        /// code, but validation, GetValue, ToString and ToNode all act on zadatel first and look at
        /// zadatel_sk only when zadatel is null.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_auType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public class __choiceType_0 : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.IChoice {
			
	#region Events
	        
	        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	        
	        /// <summary>
	        /// Same behaviour as the outer class: subscriber exceptions are traced, and the tree
	        /// listener is always notified.
	        /// </summary>
	        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
	            try {
	                if (PropertyChanged != null) 
	                    PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
	            }
	            catch(global::System.Exception ex) {
	                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
	            }
	            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
	        }
	#endregion
	        
	        /// <summary>
	        /// Writes whichever branches are set, with no wrapper element of its own; this is the
	        /// form the outer Deserialize reads back.
	        /// </summary>
	        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
	            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.zadatel, "zadatel", "http://tempuri.org/ds032002");
	            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.zadatel_sk, "zadatel_sk", "http://tempuri.org/ds032002");
	        }
	        
	        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
	            xw.WriteStartElement("_choice_0", "http://tempuri.org/ds032002");
	            Serialize(xw);
	            xw.WriteEndElement();
	        }
	        
	        /// <summary>
	        /// The reader is already on the branch element, because there is no wrapper to consume.
	        /// ObjectParsingStart and ObjectParsingEnd surround the branch's own parse.
	        /// </summary>
	        public static __choiceType_0 Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
	            var __o = new __choiceType_0();
	            xr.MoveToElement();
	            xr.ObjectParsingStart(__o);
	            if (zadatel.CanDeserialize(xr, "zadatel", "http://tempuri.org/ds032002"))
	                     __o.zadatel = zadatel.Deserialize(xr);
	            // zadatel_sk is tried only when zadatel did not match, so at most one branch is
	            // filled from the input. If neither matches, an empty choice is returned and the
	            // reader does not move.
	            if (__o.zadatel == null) {
	                if (zadatel_sk.CanDeserialize(xr, "zadatel_sk", "http://tempuri.org/ds032002"))
	                     __o.zadatel_sk = zadatel_sk.Deserialize(xr);
	            }
	            xr.ObjectParsingEnd(__o);
	            return __o;
	        }
	        
	        /// <summary>
	        /// The arguments are ignored; the test is whether the current node is one of the two
	        /// branch elements.
	        /// </summary>
	        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
	            return zadatel.CanDeserialize(xr, "zadatel", "http://tempuri.org/ds032002")
	                || zadatel_sk.CanDeserialize(xr, "zadatel_sk", "http://tempuri.org/ds032002");
	        }
	        
	        /// <summary>
	        /// Validates only the branch GetValue would return, with the index turned into a
	        /// 1-based suffix; for example, path "P" with index 0 gives "P/Q{ns}zadatel[1]". If
	        /// both branches are null, a NonEmptyChoiceRequired violation is added at the choice's
	        /// path.
	        /// </summary>
	        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
	            if (!calledFromDerived)
	                ctx.OnBeforeValidate(this, path, anonymous);
	            if (this.zadatel != null) {
	                this.zadatel.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}zadatel" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
	            } else if (this.zadatel_sk != null) {
	                this.zadatel_sk.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}zadatel_sk" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
	            }
	            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired"){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1777});
	            if (!calledFromDerived)
	                ctx.Validate(this, path, anonymous);
	        }
	        
	        /// <summary>
	        /// Validates zadatel alone under a path with no index suffix; Validate above does not
	        /// call this.
	        /// </summary>
	        public void ValidateZadatel(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
	            if (this.zadatel != null) {
	                this.zadatel.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}zadatel", anonymous: false, calledFromDerived: false, index: 0);
	            }
	        }
	        
	        public void ValidateZadatel_sk(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
	            if (this.zadatel_sk != null) {
	                this.zadatel_sk.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}zadatel_sk", anonymous: false, calledFromDerived: false, index: 0);
	            }
	        }
	#region Members
	        
	        protected zadatel _zadatel;
	        
	        /// <summary>
	        ///zadatel
	        ///Generated from XSD element: "Q{http://tempuri.org/ds032002}zadatel"
	        /// </summary>
	        [global::obvaRel.Util.FieldAttribute(Label="zadatel", Optional=false, NodeUri="http://tempuri.org/ds032002:_auType:_choice_0:zadatel", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	        public zadatel zadatel {
	            get {
	                return this._zadatel;
	            }
	            // A non-null branch gets this choice object as its __Parent, not the outer
	            // _auType.
	            set {
	                if (value != this._zadatel) {
	                    this._zadatel = value;
	                    if (value != null) 
	                        value.__Parent = this;
	                    this.NotifyPropertyChanged("zadatel");
	                }
	            }
	        }
	        
	        protected zadatel_sk _zadatel_sk;
	        
	        /// <summary>
	        ///zadatel_sk
	        ///Generated from XSD element: "Q{http://tempuri.org/ds032002}zadatel_sk"
	        /// </summary>
	        [global::obvaRel.Util.FieldAttribute(Label="zadatel_sk", Optional=false, NodeUri="http://tempuri.org/ds032002:_auType:_choice_0:zadatel_sk", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	        public zadatel_sk zadatel_sk {
	            get {
	                return this._zadatel_sk;
	            }
	            set {
	                if (value != this._zadatel_sk) {
	                    this._zadatel_sk = value;
	                    if (value != null) 
	                        value.__Parent = this;
	                    this.NotifyPropertyChanged("zadatel_sk");
	                }
	            }
	        }
	        
	        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
	        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
	        [global::obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://tempuri.org/ds032002:_auType:_choice_0:__Parent")]
	        public object __Parent { get; set; }
	#endregion
	        
	        /// <summary>
	        ///__choiceType_0
	        ///Generated from anonymous XSD type.
	        /// </summary>
	        /// Copies all simple and complex members of this instance to dest.
	        public __choiceType_0 CopyTo(__choiceType_0 dest, global::obvaRel.Util.MappingContext ctx) {
	            // Same cycle guard as the outer CopyTo. Both branches are copied as they stand, so
	            // a choice with both set stays that way in the copy.
	            if (!ctx.DestInstances.Add(dest)) // avoid cycles
	                return dest;
	 
	            if (this.zadatel != null)
	                dest.zadatel = this.zadatel.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.zadatel>(this.zadatel), ctx);
	            else
	                dest.zadatel = null;
	            if (this.zadatel_sk != null)
	                dest.zadatel_sk = this.zadatel_sk.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.zadatel_sk>(this.zadatel_sk), ctx);
	            else
	                dest.zadatel_sk = null;

	            ctx.AfterCopy(this, dest);
	            return dest;
	        }
	        
	        /// <summary>
	        /// Deep copy through a fresh MappingContext, independent of any earlier copy.
	        /// </summary>
	        public object Clone() {
	            return CopyTo(new __choiceType_0(), new global::obvaRel.Util.MappingContext());
	        }
	        
	        /// <summary>
	        /// The choice has no attributes, so there is nothing atomic to copy and dest comes back
	        /// unchanged.
	        /// </summary>
	        public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
	            return dest;
	        }
	        
	        /// <summary>
	        /// Returns the set branch, preferring zadatel, or null when the choice is empty.
	        /// </summary>
	        public object GetValue() {
	            if (this.zadatel != null) return this.zadatel;
	            if (this.zadatel_sk != null) return this.zadatel_sk;
	            return null;
	        }
	        
	        /// <summary>
	        /// May return null; the outer ToString concatenates it with "", which turns null into
	        /// an empty string that is then dropped.
	        /// </summary>
	        public override string ToString() {
	            if (this.zadatel != null)
	                return this.zadatel.ToString();
	            if (this.zadatel_sk != null)
	                return this.zadatel_sk.ToString();
	            return null;
	        }
	        #region Nodes
	        
	        /// <summary>
	        ///__choiceType_0
	        ///Generated from anonymous XSD type.
	        /// </summary>
	        /// Copies all simple and complex members of this instance to a <see cref="global::obvaRel.Xsd.Node"/>.
	        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
	            // Without a context, a new one is created and the default node is named
	            // "_choice_0".
	            ctx = ctx ?? new global::obvaRel.Util.MappingContextBase();
	            _n = _n ?? new global::obvaRel.Xsd.Node(){Name="_choice_0"};
	            global::obvaRel.Xsd.Node typeNode;
	            if (ctx.TryGetNode(this, out typeNode)) {
	                _n.AddChildrenFromTypeNode(typeNode);
	                return _n;
	            }

	            // _n is registered and linked to this object before branching, so later visits to
	            // this choice find it through TryGetNode.
	            ctx.AddNode(this, _n);
	            _n.ValueObj = this;
	            // When a branch is set, the node built for that branch is returned in place of _n,
	            // so the caller adds the zadatel or zadatel_sk node directly. _n is returned only
	            // when both branches are null.
	            if (this.zadatel != null) { 
	                return this.zadatel.ToNode(new global::obvaRel.Xsd.Node{Name = "zadatel", Label = "zadatel", ValueObj = this.zadatel, MinOccurs = 1, MaxOccurs = 1}, ctx); 
	            } 
	            else if (this.zadatel_sk != null) { 
	                return this.zadatel_sk.ToNode(new global::obvaRel.Xsd.Node{Name = "zadatel_sk", Label = "zadatel_sk", ValueObj = this.zadatel_sk, MinOccurs = 1, MaxOccurs = 1}, ctx); 
	            } 
	            return _n;
	        }
	#endregion
	    }
	}
}

#pragma warning restore 1591
