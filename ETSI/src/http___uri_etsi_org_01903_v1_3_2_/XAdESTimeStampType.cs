/*
 * Models the XAdES time-stamp type: an optional Id attribute, any number of Include elements, an
 * optional ds:CanonicalizationMethod and one or more time-stamp choices, each holding either an
 * encapsulated or an XML time stamp. Deserialize reads these children from an XmlReaderEx in that
 * fixed schema order, and Serialize writes them back in the same order. Validate walks them to
 * report schema violations against element paths, and ToNode builds a display tree. Property
 * setters link each child to its owner through __Parent and raise change notifications, so objects
 * built by the parser and objects edited in code share one parent chain.
 */
using System;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Schema;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    /// <summary>
    /// The attribute ties the class to its schema type; the class itself handles XML reading and
    /// writing, validation, tree building and change notification.
    /// </summary>
    [Field(NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStampType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class XAdESTimeStampType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        
        /// <summary>
        /// Assigns both lists through their properties, so the ListChanged hooks exist before any
        /// item is added; Deserialize uses this constructor but then replaces both lists with the
        /// ones it fills.
        /// </summary>
        public XAdESTimeStampType() {
            this.Include = new BindingList<Include>();
            this._choice_0 = new BindingList<__choiceType_0>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Unlike the parameterless constructor, this leaves Include and _choice_0 null, so callers
        /// must assign lists before adding items; Serialize, Validate, ToString and ToNode accept
        /// the null lists, and Validate reports the missing choice.
        /// </summary>
        public XAdESTimeStampType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Hook for derived classes; it sets nothing here.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A subscriber that throws is caught and traced, so the setter that called this still
        /// completes, and NotifyListener runs in either case.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch(Exception e) {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        protected string _Id;
        
        protected BindingList<Include> _Include;
        
        protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod _CanonicalizationMethod;
        
        /// <summary>
        /// Backing list for the time-stamp choices; the schema requires at least one entry.
        /// </summary>
        protected BindingList<__choiceType_0> __choice_0;
        
        /// <summary>
        /// Writes only the Id attribute and the child elements, not an enclosing tag, so the caller
        /// must already have opened the element, as SerializeAsElement does. The attribute comes
        /// first because XmlWriter accepts attributes only before child content, and the children
        /// follow the schema sequence: Include items, CanonicalizationMethod, then the choices.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, Id, "Id", "");
            INativeSerializable var;
            if (this.Include!=null) {
                foreach (Include o in this.Include) {
                    var = o;
                    XmlUtil.WriteSerializableElement(xw, var, "Include", @"http://uri.etsi.org/01903/v1.3.2#");
                }
            }
            XmlUtil.WriteSerializableElement(xw, CanonicalizationMethod, "CanonicalizationMethod", @"http://www.w3.org/2000/09/xmldsig#");
            // Choice items get no element name here; each one's own output supplies the
            // alternative's element, matching how Deserialize reads them with no wrapper.
            if (_choice_0!=null) {
                foreach (__choiceType_0 o in _choice_0) {
                    var = o;
                    XmlUtil.WriteOpaqueSerializableElement(xw, var);
                }
            }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("XAdESTimeStampType", @"http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on this element's start tag, and leaves it on the node after
        /// the matching end tag or after the empty element. Children are taken greedily in schema
        /// order: a node that matches none of the expected names ends the current stage, and
        /// anything left before the end tag is skipped.
        /// </summary>
        public static XAdESTimeStampType Deserialize(XmlReaderEx xr) {
            // reads the start tag
            XAdESTimeStampType o = new XAdESTimeStampType();
            // The attribute is read before the content, with the schema file and line passed to
            // Try along with the assignment; MoveToElement then returns the reader from the
            // attribute to the element, so IsEmptyElement and Read act on the element.
            if (xr.MoveToAttribute("Id", "")) xr.Try(delegate { o.Id = xr.ReadContentAsString(); }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 98);
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start tag, used below to find the matching end tag when unread
                // content remains.
                int num = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Include items are collected in a fresh list and assigned once at the end, so the
                // property setter sets __Parent on all of them in one pass.
                BindingList<Include> tmp0_init;
                tmp0_init = new BindingList<Include>();
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.CanDeserialize(xr, "Include", @"http://uri.etsi.org/01903/v1.3.2#")) {
                    tmp0_init.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.Deserialize(xr));
                }
                o.Include = tmp0_init;
                // Optional: if the next node is not a ds:CanonicalizationMethod element, the
                // property stays null and parsing moves on to the choices.
                if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr, "CanonicalizationMethod", @"http://www.w3.org/2000/09/xmldsig#")) o.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
                BindingList<__choiceType_0> tmp1_init;
                tmp1_init = new BindingList<__choiceType_0>();
                // The names are null because the choice's CanDeserialize checks its own two
                // alternative names. Example: children Include, Include, EncapsulatedTimeStamp,
                // XMLTimeStamp yield two Include items, no CanonicalizationMethod and two choice
                // items.
                while (__choiceType_0.CanDeserialize(xr, null, null)) {
                    tmp1_init.Add(__choiceType_0.Deserialize(xr));
                }
                o._choice_0 = tmp1_init;
                // If the loops stopped on an unexpected node, reading continues until the depth
                // returns to the start tag's depth, which is the end tag, and the rest of the
                // content is discarded.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != num) ;
                }
            } else {
                // An empty element has no children, so the lists from the constructor stay empty
                // and Validate will report the required choice as missing.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or the empty element, so the caller's next check sees the
            // following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document from a stream, passing the optional path to the reader. A parse
        /// error or content left after the root is added to the reader instead of being thrown
        /// here, and ThrowExceptionsIfAny runs before the result is returned.
        /// </summary>
        public static XAdESTimeStampType Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx r=XmlReaderEx.Create(sr, null, path)) {
                XAdESTimeStampType result=null;
                try {
                    result = Deserialize(r);
                    // A reader that is not at EOF means the root element ended before the input
                    // did.
                    if(!r.EOF) r.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", r));
                } catch(Exception e) {
                    r.AddException(e);
                }
                r.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static XAdESTimeStampType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static XAdESTimeStampType DeserializeFromFile(string path) {
            using (System.IO.FileStream f = System.IO.File.OpenRead(path)) {
                return Deserialize(f);
            }
        }
        
        /// <summary>
        /// The whole file is copied into memory asynchronously, then parsed synchronously from that
        /// buffer while the file is still open.
        /// </summary>
        public static async Task<XAdESTimeStampType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream m = new System.IO.MemoryStream())
            using (System.IO.FileStream a = System.IO.File.OpenRead(path)) {
                await a.CopyToAsync(m);
                // CopyToAsync leaves the buffer positioned at its end, so it is rewound before
                // parsing.
                m.Position = 0;
                return Deserialize(m);
            }
        }
        
        /// <summary>
        /// Matches only an element node with exactly the given local name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
        }
        
        /// <summary>
        /// When calledFromDerived is true, the OnBeforeValidate call and the closing ctx.Validate
        /// call are skipped, which leaves them to the caller.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}XAdESTimeStamp");
                path = (path==null? "": path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}XAdESTimeStamp"+(index.HasValue? "["+(index+1)+"]": "");
            }
            ValidateId(ctx, path);
            ValidateInclude(ctx, path);
            ValidateCanonicalizationMethod(ctx, path);
            Validate_choice_0(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateId(ValidationContext ctx, string path = null) {
            if (Id != null) {
            }
        }
        
        public void ValidateInclude(ValidationContext ctx, string path = null) {
            if (Include != null && Include.Count()>0) {
                int __index0 = 0;
                foreach (IValidatable o in this.Include) {
                    o.Validate(ctx, (path==null? "": path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}Include["+(__index0+1)+"]", false, false, __index0);
                    __index0++;
                }
            }
        }
        
        /// <summary>
        /// The element is optional, so null is not a violation.
        /// </summary>
        public void ValidateCanonicalizationMethod(ValidationContext ctx, string path = null) {
            if (CanonicalizationMethod != null) {
                CanonicalizationMethod.Validate(ctx, (path==null? "": path+"/")+"Q{http://www.w3.org/2000/09/xmldsig#}CanonicalizationMethod", false, false, 0);
            }
        }
        
        /// <summary>
        /// Choice items get the parent's path unchanged, with anonymous set and a 0-based index;
        /// each item appends its alternative's name and index + 1 itself. A null or empty list
        /// breaks the one-or-more rule and adds a Required violation.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            if (_choice_0 != null && _choice_0.Count()>0) {
                int __index0 = 0;
                foreach (IValidatable o in this._choice_0) {
                    o.Validate(ctx, path, true, false, __index0);
                    __index0++;
                }
            } else {
                ctx.AddViolation(new SchemaViolation(path+"/"+"Q{http://uri.etsi.org/01903/v1.3.2#}_choice_0", "Required", null, null) {
          XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd",
          XsdLineNr = 93});
            }
        }
        
        [Field(Label="Id", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStampType:Id", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public string Id {
            get {
                return _Id;
            }
            // Notifies only when the value actually changes.
            set {
                if(value!=_Id) {
                    _Id = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [Field(Label="Include", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStampType:Include", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public BindingList<Include> Include {
            get {
                return _Include;
            }
            // Assigning the same list does nothing. For a new list, every existing item gets this
            // object as __Parent, and a ListChanged handler gives items added later the same
            // parent and passes every list change to NotifyListener. Null is accepted and leaves
            // Include unset.
            set {
                if (value != _Include) {
                    _Include = value;
                    if(value!=null) {
                        foreach (Include o in value) o.__Parent=this;
                        this.Include.ListChanged += delegate(object sender, ListChangedEventArgs e) { if (e.ListChangedType == ListChangedType.ItemAdded && Include[e.NewIndex] != null) Include[e.NewIndex].__Parent = this; this.NotifyListener(new PropertyChangedEventArgs("Include")); };
                    }
                    NotifyPropertyChanged();
                }
            }
        }
        
        [Field(Label="ds:CanonicalizationMethod", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStampType:CanonicalizationMethod", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
        public XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod CanonicalizationMethod {
            get {
                return _CanonicalizationMethod;
            }
            set {
                if(value!=_CanonicalizationMethod) {
                    _CanonicalizationMethod = value;
                    // The parent link is set through a cast to CanonicalizationMethodType.
                    if(value!=null) ((XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethodType)value).__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [Field(Label="_choice_0", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStampType:_choice_0", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public BindingList<__choiceType_0> _choice_0 {
            get {
                return __choice_0;
            }
            // The same linking as Include: items present now and items added later get this object
            // as __Parent.
            set {
                if (value != __choice_0) {
                    __choice_0 = value;
                    if(value!=null) {
                        foreach (__choiceType_0 o in value) o.__Parent=this;
                        this._choice_0.ListChanged += delegate(object sender, ListChangedEventArgs e) { if (e.ListChangedType == ListChangedType.ItemAdded && _choice_0[e.NewIndex] != null) _choice_0[e.NewIndex].__Parent = this; this.NotifyListener(new PropertyChangedEventArgs("_choice_0")); };
                    }
                    NotifyPropertyChanged();
                }
            }
        }
        
        private object parent;
        
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStampType:__Parent")]
        [NotMapped]
        public object __Parent {
            get => parent;
            set => parent = value;
        }
        
        /// <summary>
        /// Joins the text of the Include items, the CanonicalizationMethod and the choices with ",
        /// " and drops empty parts. Example: no Include items, a null CanonicalizationMethod (which
        /// interpolates to "") and one choice printing "T" give just "T".
        /// </summary>
        public override string ToString() {
            string[] values = {this.Include==null? "": Include.Select(o => $"{o}").Join(", "), $"{CanonicalizationMethod}", _choice_0==null? "": _choice_0.Select(o => $"{o}").Join(", ")};
            return values.Where(o => o!="").Join(", ");
        }
        
        /// <summary>
        /// ctx maps each object to its first node. An object that is already mapped only gets that
        /// node's children copied in, so repeated or cyclic references are not expanded again.
        /// Otherwise this object is registered before its children are visited.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "XAdESTimeStampType" };
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            } else {
                ctx.AddNode(this, _n);
                // Only a set Id gets a node; MinOccurs and MaxOccurs give the schema cardinality,
                // not the current count.
                if (Id != null) _n.Add(new Node { Name = "Id", Label = "Id", Value = Id ?? "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1 });
                if (Include != null) {
                    int __index0 = 0;
                    // Items that do not implement ITree are skipped, and Index counts only the
                    // items added, starting at 0.
                    foreach (ITree o in this.Include.OfType<ITree>()) {
                        _n.Add(o.ToNode(new Node { Name = "Include", Label = "Include", ValueObj = o, Index = __index0, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                        __index0++;
                    }
                }
                if (CanonicalizationMethod != null) _n.Add(CanonicalizationMethod.ToNode(new Node { Name = "CanonicalizationMethod", Label = "ds:CanonicalizationMethod", ValueObj = CanonicalizationMethod, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if (_choice_0 != null) {
                    int __index0 = 0;
                    foreach (ITree o in this._choice_0.OfType<ITree>()) {
                        _n.Add(o.ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = o, Index = __index0, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx));
                        __index0++;
                    }
                }
                _n.ValueObj = this;
                return _n;
            }
        }
        
        /// <summary>
        /// One entry of the required choice, holding either an encapsulated time stamp or an XML
        /// time stamp; reading, validation, GetValue, ToString and ToNode all prefer
        /// EncapsulatedTimeStamp when both are set.
        /// </summary>
        [Field(NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStampType:_choice_0", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IChoice {
            
            public event PropertyChangedEventHandler PropertyChanged;

            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
                try {
                    if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                } catch(Exception e) {
                    Trace.WriteLine(e.ToString());
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }

            protected EncapsulatedPKIDataType _EncapsulatedTimeStamp;
            
            protected AnyType _XMLTimeStamp;
            
            /// <summary>
            /// Writes both alternatives in turn, with no enclosing element of its own.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                XmlUtil.WriteSerializableElement(xw, EncapsulatedTimeStamp, "EncapsulatedTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#");
                XmlUtil.WriteSerializableElement(xw, XMLTimeStamp, "XMLTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#");
            }
            
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_choice_0", @"http://uri.etsi.org/01903/v1.3.2#");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Reads no wrapper, so the reader must already be on the alternative's element.
            /// XMLTimeStamp is tried only when EncapsulatedTimeStamp was not read, so at most one
            /// alternative is filled. If neither matches, an empty choice is returned without
            /// moving the reader; the parent avoids this by checking CanDeserialize first.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr) {
                __choiceType_0 o = new __choiceType_0();
                xr.ObjectParsingStart(o);
                if (EncapsulatedPKIDataType.CanDeserialize(xr, "EncapsulatedTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#")) 
                    o.EncapsulatedTimeStamp = EncapsulatedPKIDataType.Deserialize(xr);
                if (o.EncapsulatedTimeStamp!=null) {
                } else {
                    if (AnyType.CanDeserialize(xr, "XMLTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#")) 
                        o.XMLTimeStamp = AnyType.Deserialize(xr);
                    if (o.XMLTimeStamp!=null) {
                    }
                }
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            /// <summary>
            /// Ignores localName and ns and tests the current node against the two alternative
            /// names, which is why the parent can pass nulls.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return EncapsulatedPKIDataType.CanDeserialize(xr, "EncapsulatedTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#") ||
                     AnyType.CanDeserialize(xr, "XMLTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#");
            }
            
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0) {
                if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if (EncapsulatedTimeStamp != null) {
                    EncapsulatedTimeStamp.Validate(ctx,(path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedTimeStamp" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
                } else if (XMLTimeStamp != null) {
                    XMLTimeStamp.Validate(ctx,(path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}XMLTimeStamp" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
                } else {
                    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null) {
            XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd",
            XsdLineNr = 95});
                }
                if(!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// Standalone check with no index suffix; Validate does not call it.
            /// </summary>
            public void ValidateEncapsulatedTimeStamp(ValidationContext ctx, string path = null) {
                if (EncapsulatedTimeStamp != null) {
                    EncapsulatedTimeStamp.Validate(ctx, (path==null? "": path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedTimeStamp", false, false, 0);
                }
            }
            
            public void ValidateXMLTimeStamp(ValidationContext ctx, string path = null) {
                if (XMLTimeStamp != null) {
                    XMLTimeStamp.Validate(ctx, (path==null? "": path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}XMLTimeStamp", false, false, 0);
                }
            }
            
            [Field(Label="EncapsulatedTimeStamp", Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStampType:_choice_0:EncapsulatedTimeStamp", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
            public EncapsulatedPKIDataType EncapsulatedTimeStamp {
                get {
                    return _EncapsulatedTimeStamp;
                }
                set {
                    if(value!=_EncapsulatedTimeStamp) {
                        _EncapsulatedTimeStamp = value;
                        if(value!=null) value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            
            [Field(Label="XMLTimeStamp", Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStampType:_choice_0:XMLTimeStamp", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
            public AnyType XMLTimeStamp {
                get {
                    return _XMLTimeStamp;
                }
                set {
                    if(value!=_XMLTimeStamp) {
                        _XMLTimeStamp = value;
                        if(value!=null) value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            
            private object parent;
            
            [Field(Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:XAdESTimeStampType:_choice_0:__Parent")]
            [NotMapped]
            [XmlIgnore]
            public object __Parent {
                get => parent;
                set => parent = value;
            }
            
            /// <summary>
            /// Returns the active alternative, with the same precedence as Validate, or null for an
            /// empty choice.
            /// </summary>
            public object GetValue() {
                if (EncapsulatedTimeStamp!=null) return EncapsulatedTimeStamp;
                else if (XMLTimeStamp!=null) return XMLTimeStamp;
                else return null;
            }
            
            public override string ToString() {
                if (EncapsulatedTimeStamp!=null) return EncapsulatedTimeStamp.ToString();
                else if (XMLTimeStamp!=null) return XMLTimeStamp.ToString();
                // An empty choice gives null rather than ""; the parent's ToString still copes,
                // because interpolating null yields "".
                return null;
            }
            
            /// <summary>
            /// Registers this choice with ctx as the parent does, but then returns the
            /// alternative's own node rather than _n, so the caller's tree gets
            /// EncapsulatedTimeStamp or XMLTimeStamp in place of a _choice_0 node; only an empty
            /// choice returns _n.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node() { Name = "_choice_0" };
                Node typeNode;
                if (ctx.TryGetNode(this, out typeNode)) {
                    _n.AddChildrenFromTypeNode(typeNode);
                    return _n;
                } else {
                    ctx.AddNode(this, _n);
                    _n.ValueObj = this;
                    if (EncapsulatedTimeStamp!=null) {
                        return EncapsulatedTimeStamp.ToNode(new Node { Name = "EncapsulatedTimeStamp", Label = "EncapsulatedTimeStamp", ValueObj = EncapsulatedTimeStamp, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                    } else if (XMLTimeStamp!=null) {
                        return XMLTimeStamp.ToNode(new Node { Name = "XMLTimeStamp", Label = "XMLTimeStamp", ValueObj = XMLTimeStamp, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                    } else return _n;
                }
            }
        }
    }
}
