/*
 * SARevIDListType models an element holding the base type's Signed attribute and AttributeObject
 * list, followed by a repeated choice in which each entry carries either a CRLID or an OCSPID.
 * Deserialize reads the attribute first, then the AttributeObject children, then choice entries in
 * document order. Serialize writes the base content and then each entry in list order. The
 * _choice_0 setter sets each entry's __Parent and subscribes to list changes, so later additions
 * are reparented and reported too. Validate and ToNode walk the same structure: Validate reports
 * schema violations, and ToNode builds a Node tree that reuses nodes for objects it has already
 * visited.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    [FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SARevIDListType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SARevIDListType : AttributeBaseType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing list for _choice_0. The ctor taking false leaves it null, which is why
        /// Serialize, Validate_choice_0, ToString and ToNode all check for null.
        /// </summary>
        protected System.ComponentModel.BindingList<__choiceType_0> __choice_0;
        
        public SARevIDListType() {
            // Assigned through the property rather than the field so the setter's ListChanged
            // handler is attached to the new empty list.
            this._choice_0 = new System.ComponentModel.BindingList<__choiceType_0>();
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips both InitDefaults and list creation, leaving _choice_0 null until it
        /// is assigned.
        /// </summary>
        public SARevIDListType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        public override void InitDefaults() {
            base.InitDefaults();
        }
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
            if (this._choice_0 != null) {
                // Entries follow the base content in list order, so their order in the list
                // becomes their order in the XML.
                foreach(INativeSerializable e in this._choice_0) {
                    XmlUtil.WriteOpaqueSerializableElement(xw, e);
                }
            }
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            // Wraps the content in an element named after the type in the 19102 namespace, for use
            // when no parent supplies the element name.
            xw.WriteStartElement("SARevIDListType","http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static SARevIDListType Deserialize(XmlReaderEx xr) {
            var o = new SARevIDListType();
            // Signed is read while the reader is on the attribute; Try receives the parse together
            // with the schema file and line for its own handling.
            if (xr.MoveToAttribute("Signed", "")) xr.Try(()=>o.Signed = xr.ReadContentAsBoolean(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 374);
            // Returns from the attribute to the owning element so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start tag, used below to skip any unread children up to the
                // matching end tag.
                int xDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child so the AttributeObject loop starts on content.
                xr.Read();
                {
                    var tmp = new System.ComponentModel.BindingList<VOReferenceType>();
                    // Consumes consecutive AttributeObject elements and stops at the first
                    // non-matching node, so these must precede the choice entries.
                    while (VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#"))
                    tmp.Add(VOReferenceType.Deserialize(xr));
                    // Assigned even when empty, so a parsed object has a non-null list.
                    o.AttributeObject = tmp;
                }
                {
                    var tmp = new System.ComponentModel.BindingList<__choiceType_0>();
                    // The name arguments are ignored; the loop continues while the current element
                    // is a CRLID or an OCSPID.
                    while (__choiceType_0.CanDeserialize(xr, null, null))
                    tmp.Add(__choiceType_0.Deserialize(xr));
                    o._choice_0 = tmp;
                }
                // Anything left unmatched is skipped. For example, with the start tag at depth 3
                // and a stray child at depth 4, reading stops on the end tag back at depth 3.
                if (!(xr.NodeType==XmlNodeType.EndElement)) 
                while (xr.Read() && !(xr.Depth == xDepth)) {}
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, so the caller's loop sees the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Matches only a start tag with exactly this local name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // The base part is validated with calledFromDerived set. This type then fires its own
            // before and after hooks only when it is not itself called from a subclass.
            base.Validate(ctx, path, anonymous, true,0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            Validate_choice_0(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            // A null or empty list produces no checks and no violation.
            if (_choice_0 != null && _choice_0?.Count() > 0) {
                int i = 0;
                foreach(var o in _choice_0) {
                    // The index passed is zero-based; the entry's Validate turns it into a
                    // one-based path suffix, so i = 0 yields CRLID[1].
                    o.Validate(ctx, path, true, false, i);
                    i++;
                }
            }
        }
        
        [FieldAttribute(Label="_choice_0", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SARevIDListType:_choice_0", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public System.ComponentModel.BindingList<__choiceType_0> _choice_0 {
            get { return this.__choice_0; }
            set {
                // Reference comparison: assigning the same list again does nothing and raises no
                // notification.
                if (value != this.__choice_0) {
                    this.__choice_0 = value;
                    if (value != null) {
                        // Existing items are reparented to this object, not to the list.
                        foreach(var o in value) o.__Parent = this;
                        var handler = new ListChangedEventHandler(
                                     (sender, e) => {
                                        // Only ItemAdded reparents; every change kind, including
                                        // removals and resets, raises a _choice_0 notification to
                                        // the listener.
                                        if (e.ListChangedType == ListChangedType.ItemAdded && _choice_0[e.NewIndex] != null)
                                            _choice_0[e.NewIndex].__Parent = this;
                                        this.NotifyListener(new PropertyChangedEventArgs("_choice_0"));
                                    });
                        _choice_0.ListChanged += handler;
                    }
                    NotifyPropertyChanged();
                }
            }
        }
        
        [XmlIgnore]
        [NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SARevIDListType:__Parent")]
        public object __Parent {
            get;
            set;
        }
        
        /// <summary>
        /// Joins the non-empty parts with ", ". Signed contributes the word Signed only when true;
        /// null entries render as "" and are dropped.
        /// </summary>
        public override string ToString() {
            return new string[] {
                AttributeObject == null ? "" : AttributeObject?.Select((o) => $"{o}").Join(", "),
                (Signed == true ? "Signed" : ""),
                _choice_0 == null ? "" : _choice_0?.Select((o) => $"{o}").Join(", ")
            }.Where(o => o != "").Join(", ");
        }
        
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "SARevIDListType" };
            // An already-mapped object is not expanded again. Its existing node's children are
            // copied into _n, which stops repeated references from recursing forever.
            if (ctx.TryGetNode(this,out Node _tmpn)) { _n.AddChildrenFromTypeNode(_tmpn); return _n; }
            else {
                // The node is registered before any children are added, so a reference cycle back
                // to this object hits TryGetNode.
                ctx.AddNode(this, _n);
                // Signed always yields a node with one of two fixed labels; a null Signed gets the
                // same label as false.
                _n.Add(new Node() {Name="Signed",Label="Signed", Value=(Signed == true ? "Ano" : "Ne") ?? "", ValueObj= (Signed == true ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1});
                if (AttributeObject != null) {
                    int i = 0;
                    // Items not implementing ITree are skipped, and Index counts only the items
                    // that are included.
                    foreach(ITree o in AttributeObject.OfType<ITree>()) {
                        _n.Add(o.ToNode(new Node() {Name="AttributeObject", Label="AttributeObject", ValueObj=o, Index = i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                        i++;
                    }
                }
                
                if (_choice_0 != null) {
                    int i = 0;
                    foreach(ITree o in _choice_0.OfType<ITree>()) {
                        _n.Add(o.ToNode(new Node() {Name="_choice_0", Label="_choice_0", ValueObj=o, Index = i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                        i++;
                    }
                }
                
                _n.ValueObj = this;
                
                return _n;
            }
        }
        /// <summary>
        /// Nested choice entry in which CRLID takes precedence over OCSPID in Deserialize,
        /// Validate, GetValue, ToString and ToNode.
        /// </summary>
        [FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SARevIDListType:_choice_0", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, IChoice {
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void NotifyPropertyChanged(
                [CallerMemberName] string propertyName = "") {
                try {
                    // Exceptions thrown by subscribers are traced and swallowed, so NotifyListener
                    // still runs afterwards.
                    this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                } catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
            
            protected SACRLIDType _CRLID;
            
            protected SAOCSPIDType _OCSPID;
            
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                // Both members are passed to the writer in fixed order, CRLID first, without
                // consulting which one is set.
                XmlUtil.WriteSerializableElement(xw, CRLID, "CRLID", "http://uri.etsi.org/19102/v1.4.1#");
                XmlUtil.WriteSerializableElement(xw, OCSPID, "OCSPID", "http://uri.etsi.org/19102/v1.4.1#");
            }
            
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("_choice_0","http://uri.etsi.org/19102/v1.4.1#");
                Serialize(xw);
                xw.WriteEndElement();
            }
            
            public static __choiceType_0 Deserialize(XmlReaderEx xr) {
                var o = new __choiceType_0();
                // No wrapper element is consumed: the entry is read straight from the current
                // CRLID or OCSPID element.
                xr.ObjectParsingStart(o);
                if (SACRLIDType.CanDeserialize(xr, "CRLID", "http://uri.etsi.org/19102/v1.4.1#")) o.CRLID = SACRLIDType.Deserialize(xr);
                if (o.CRLID != null) {}
                else {
                    // OCSPID is tried only when no CRLID was read, so each call consumes at most
                    // one element.
                    if (SAOCSPIDType.CanDeserialize(xr, "OCSPID", "http://uri.etsi.org/19102/v1.4.1#")) o.OCSPID = SAOCSPIDType.Deserialize(xr);
                    if (o.OCSPID != null) {}
                }
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                // The arguments are ignored; the method tests only for the two fixed element
                // names.
                return SACRLIDType.CanDeserialize(xr, "CRLID", "http://uri.etsi.org/19102/v1.4.1#") ||
                SAOCSPIDType.CanDeserialize(xr, "OCSPID", "http://uri.etsi.org/19102/v1.4.1#");
            }
            
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if (CRLID != null) {
                    CRLID?.Validate(ctx, $"{ (path == null ? "" : path+"/")}Q{{http://uri.etsi.org/19102/v1.4.1#}}CRLID{((index != null) ? "[" + (index+1) + "]" : "")}", false, false,0);
                }
                else if (OCSPID != null) {
                    OCSPID?.Validate(ctx, $"{ (path == null ? "" : path+"/")}Q{{http://uri.etsi.org/19102/v1.4.1#}}OCSPID{((index != null) ? "[" + (index+1) + "]" : "")}", false, false,0);
                }
                else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired",null,null,null){XsdPath= "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr=502 });
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            public void ValidateCRLID(ValidationContext ctx, string path = null ) {
                if (CRLID != null) {             
                    // Unlike Validate, the path built here has no index suffix.
                    CRLID?.Validate(ctx, $"{ (path == null ? "" : path+"/")}Q{{http://uri.etsi.org/19102/v1.4.1#}}CRLID", false, false,0);
                }
            }
            
            public void ValidateOCSPID(ValidationContext ctx, string path = null ) {
                if (OCSPID != null) {             
                    OCSPID?.Validate(ctx, $"{ (path == null ? "" : path+"/")}Q{{http://uri.etsi.org/19102/v1.4.1#}}OCSPID", false, false,0);
                }
            }
            
            [FieldAttribute(Label="CRLID", Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SARevIDListType:_choice_0:CRLID", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
            public SACRLIDType CRLID {
                get { return _CRLID; }
                set {
                    if (value != this._CRLID) {
                        this._CRLID = value;
                        // The child's parent becomes this entry, not the enclosing
                        // SARevIDListType.
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            [FieldAttribute(Label="OCSPID", Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SARevIDListType:_choice_0:OCSPID", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
            public SAOCSPIDType OCSPID {
                get { return _OCSPID; }
                set {
                    if (value != this._OCSPID) {
                        this._OCSPID = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            
            [NotMapped]
            [XmlIgnore]
            [FieldAttribute(Optional = false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SARevIDListType:_choice_0:__Parent")]
            public object __Parent {
                get;
                set;
            }
            
            /// <summary>
            /// Returns the set member, checking CRLID first, or null when neither is set.
            /// </summary>
            public object GetValue() {
                if(CRLID != null) return CRLID;
                else if(OCSPID != null) return OCSPID;
                else return null;
            }
            
            /// <summary>
            /// Null when empty; the parent's interpolation turns that into "", so the empty entry
            /// drops out of its joined text.
            /// </summary>
            public override string ToString() {
                if (CRLID != null) return CRLID.ToString();
                else if(OCSPID != null) return OCSPID.ToString();
                else return null;
            }
            
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node { Name = "_choice_0" };
                if (ctx.TryGetNode(this,out Node _tmpn)) { _n.AddChildrenFromTypeNode(_tmpn); return _n; }
                else {
                    ctx.AddNode(this, _n);
                    _n.ValueObj = this;
                    if (CRLID != null) {
                        // The set member's node is returned in place of _n, so in the parent's
                        // tree the entry appears as a CRLID or OCSPID node. _n is returned only
                        // when neither member is set.
                        return ((ITree)CRLID).ToNode( new Node {Name="CRLID", Label = "CRLID", ValueObj = CRLID, MinOccurs=1, MaxOccurs=1}, ctx);
                    }
                    else if (OCSPID != null) {
                        return ((ITree)OCSPID).ToNode( new Node {Name="OCSPID", Label = "OCSPID", ValueObj = OCSPID, MinOccurs=1, MaxOccurs=1}, ctx);
                    }
                    else return _n;
                }
            }
        }
    }
}
