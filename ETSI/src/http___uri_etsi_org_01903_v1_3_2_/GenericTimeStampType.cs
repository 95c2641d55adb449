#pragma warning disable 1591

using System;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    [obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    
    public class GenericTimeStampType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        public GenericTimeStampType() {
            _choice_1 = new System.ComponentModel.BindingList<GenericTimeStampType.__choiceType_1>();
            
            InitDefaults();
        }
        
        public GenericTimeStampType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults() { }
        
        private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                System.ComponentModel.PropertyChangedEventHandler curHandler = this.__PropertyChanged;
                do {
                    prevHandler = curHandler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler =
                        (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(prevHandler, value);
                    curHandler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, prevHandler);
                } while (curHandler != prevHandler);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                System.ComponentModel.PropertyChangedEventHandler curHandler = this.__PropertyChanged;
                do {
                    prevHandler = curHandler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler =
                        (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(prevHandler, value);
                    curHandler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, prevHandler);
                } while (curHandler != prevHandler);
            }
        }
        
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (__PropertyChanged != null)
                    __PropertyChanged(
                        this,
                        new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (System.Exception e) {
#if TRACE
                System.Diagnostics.Trace.WriteLine(e.ToString());
#endif
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.Id, "Id", "");
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.CanonicalizationMethod, "CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#");
            if (_choice_1 != null) {
                foreach (var e in _choice_1)
                    obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, e);
            }
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("GenericTimeStampType", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static GenericTimeStampType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            
            var o = new GenericTimeStampType();
            if (xr.MoveToAttribute("Id", ""))
                xr.Try(() => o.Id = xr.ReadContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 82);
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                if (__choiceType_0.CanDeserialize(xr, null, null))
                    o._choice_0 = __choiceType_0.Deserialize(xr);
                
                if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr, "CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#"))
                    o.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
                
                var choice_1 = new System.ComponentModel.BindingList<__choiceType_1>();
                while (__choiceType_1.CanDeserialize(xr, null, null))
                    choice_1.Add(__choiceType_1.Deserialize(xr));
                o._choice_1 = choice_1;
                
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != outerDepth)
                        ;
            } else
                xr.ObjectParsingStart(o);
            
            xr.Read();
            xr.ObjectParsingEnd(o);
            
            return o;
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            Validate_choice_0(ctx, path);
            ValidateCanonicalizationMethod(ctx, path);
            Validate_choice_1(ctx, path);
            ValidateId(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (_choice_0 != null) {
                _choice_0.Validate(ctx, path, true, false, 0);
            }
        }
        public void ValidateCanonicalizationMethod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (CanonicalizationMethod != null) {
                CanonicalizationMethod.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}CanonicalizationMethod", false, false, 0);
            }
        }
        public void Validate_choice_1(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (_choice_1 != null && _choice_1.Count() > 0) {
                int index = 0;
                foreach (var o in _choice_1) {
                    o.Validate(ctx, path, true, false, index);
                    index++;
                }
            } else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + "Q{http://uri.etsi.org/01903/v1.3.2#}_choice_1", "Required") { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 77 });
        }
        public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null) {
        }
        [obvaRel.Util.Field(Label = "_choice_0", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:_choice_0", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        
        public __choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                if (value != this.__choice_0) {
                    this.__choice_0 = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        protected __choiceType_0 __choice_0;
        [obvaRel.Util.Field(Label = "ds:CanonicalizationMethod", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:CanonicalizationMethod", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
        
        public XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod CanonicalizationMethod {
            get {
                return this._CanonicalizationMethod;
            }
            set {
                if (value != this._CanonicalizationMethod) {
                    this._CanonicalizationMethod = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod _CanonicalizationMethod;
        [obvaRel.Util.Field(Label = "_choice_1", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:_choice_1", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        
        public System.ComponentModel.BindingList<__choiceType_1> _choice_1 {
            get {
                return this.__choice_1;
            }
            set {
                if (value != this.__choice_1) {
                    this.__choice_1 = value;
                    if (value != null) {
                        foreach (var o in value) {
                            o.__Parent = this;                            
                        }
                        this._choice_1.ListChanged += (sender, e) => {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded
                                  && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("_choice_1"));
                        };
                    }
                    NotifyPropertyChanged();
                }
            }
        }
        protected System.ComponentModel.BindingList<__choiceType_1> __choice_1;
        [obvaRel.Util.Field(Label = "Id", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:Id", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        
        public string Id {
            get {
                return this._Id;
            }
            set {
                if (value != this._Id) {
                    this._Id = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _Id;
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        
        public object __Parent {
            get;
            set;
        }
        
        public override string ToString() {
            string[] __parts = new[] {
                _choice_0 + "",
                CanonicalizationMethod + "",
_choice_1 == null ? "" : obvaRel.Util.LinqUtil.Join((System.Collections.IEnumerable)(from o in _choice_1 select o+""), ", ")
            };
            return obvaRel.Util.LinqUtil.Join((from o in __parts where o != "" select o), ", ");
        }

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node {
                Name = "GenericTimeStampType"
            }; obvaRel.Xsd.Node type_node;
            if (ctx.TryGetNode(this, out type_node)) { _n.AddChildrenFromTypeNode(type_node); return _n; } else ctx.AddNode(this, _n);
            if (this.Id != null)
                _n.Add(new obvaRel.Xsd.Node {
                    Name = "Id",
                    Label = "Id",
                    Value = Id ?? "",
                    ValueObj = this.Id,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            if (this._choice_0 != null)
                _n.Add(this._choice_0.ToNode(new obvaRel.Xsd.Node {
                    Name = "_choice_0",
                    Label = "_choice_0",
                    ValueObj = this._choice_0,
                    MinOccurs = 0,
                    MaxOccurs = 1
                }, ctx));
            if (this.CanonicalizationMethod != null)
                _n.Add(this.CanonicalizationMethod.ToNode(new obvaRel.Xsd.Node {
                    Name = "CanonicalizationMethod",
                    Label = "ds:CanonicalizationMethod",
                    ValueObj = this.CanonicalizationMethod,
                    MinOccurs = 0,
                    MaxOccurs = 1
                }, ctx));
            if (this._choice_1 != null) {
                int i = 0;
                foreach (var __v in _choice_1.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(__v.ToNode(new obvaRel.Xsd.Node {
                        Name = "_choice_1",
                        Label = "_choice_1",
                        ValueObj = __v,
                        Index = i,
                        MinOccurs = 1,
                        MaxOccurs = Int32.MaxValue
                    }, ctx));
                    i++;
                }
            }
            _n.ValueObj = this;                
            return _n;
        }

        [obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:_choice_0", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        
        public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IChoice {
            private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    System.ComponentModel.PropertyChangedEventHandler prevHandler;
                    System.ComponentModel.PropertyChangedEventHandler curHandler = this.__PropertyChanged;
                    do {
                        prevHandler = curHandler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler =
                            (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(prevHandler, value);
                        curHandler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, prevHandler);
                    } while (curHandler != prevHandler);
                }
                remove {
                    System.ComponentModel.PropertyChangedEventHandler prevHandler;
                    System.ComponentModel.PropertyChangedEventHandler curHandler = this.__PropertyChanged;
                    do {
                        prevHandler = curHandler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler =
                            (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(prevHandler, value);
                        curHandler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, prevHandler);
                    } while (curHandler != prevHandler);
                }
            }
            
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try {
                    if (__PropertyChanged != null)
                        __PropertyChanged(
                            this,
                            new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                } catch (System.Exception e) {
#if TRACE
                    System.Diagnostics.Trace.WriteLine(e.ToString());
#endif
                }
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            public virtual void Serialize(System.Xml.XmlWriter xw) {
                if (this.Include != null) {
                    foreach (var o in this.Include)
                        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "Include", "http://uri.etsi.org/01903/v1.3.2#");
                }
                if (this.ReferenceInfo != null) {
                    foreach (var o in this.ReferenceInfo)
                        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "ReferenceInfo", "http://uri.etsi.org/01903/v1.3.2#");
                }
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "http://uri.etsi.org/01903/v1.3.2#");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                var o = new __choiceType_0();
                xr.ObjectParsingStart(o);
                var includeList = new System.ComponentModel.BindingList<Include>();
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.CanDeserialize(xr, "Include", "http://uri.etsi.org/01903/v1.3.2#"))
                    includeList.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.Deserialize(xr));
                if (includeList.Count > 0)
                    o.Include = includeList.ToBindingList();
                else {
                    var referenceInfoList = new System.ComponentModel.BindingList<ReferenceInfo>();
                    while (ETSI.http___uri_etsi_org_01903_v1_3_2_.ReferenceInfo.CanDeserialize(xr, "ReferenceInfo", "http://uri.etsi.org/01903/v1.3.2#"))
                        referenceInfoList.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.ReferenceInfo.Deserialize(xr));
                    if (referenceInfoList.Count > 0)
                        o.ReferenceInfo = referenceInfoList.ToBindingList();
                }
                
                xr.ObjectParsingEnd(o);
                
                return o;
            }

            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return ETSI.http___uri_etsi_org_01903_v1_3_2_.Include.CanDeserialize(xr, "Include", "http://uri.etsi.org/01903/v1.3.2#")
|| ETSI.http___uri_etsi_org_01903_v1_3_2_.ReferenceInfo.CanDeserialize(xr, "ReferenceInfo", "http://uri.etsi.org/01903/v1.3.2#");
            }
            protected System.ComponentModel.BindingList<Include> _Include;
            protected System.ComponentModel.BindingList<ReferenceInfo> _ReferenceInfo;

            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if (this.Include != null && this.Include.Count() > 0) {
                    int i = 0;
                    foreach (var o in this.Include) {
                        o.Validate(ctx, path + (path == null ? "" : "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}Include" + "[" + (i + 1) + "]", false, false, i);
                        i++;
                    }
                } else if (this.ReferenceInfo != null && this.ReferenceInfo.Count() > 0) {
                    int i = 0;
                    foreach (var o in this.ReferenceInfo) {
                        o.Validate(ctx, path + (path == null ? "" : "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}ReferenceInfo" + "[" + (i + 1) + "]", false, false, i);
                        i++;
                    }
                } else
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired") { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 61 });
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            public void ValidateInclude(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.Include != null && this.Include.Count() > 0) {
                int index = 0;
                foreach (var o in this.Include) {
                    o.Validate(ctx, path + (path == null ? "" : "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}Include" + "[" + (index + 1) + "]", false, false, index);
                    index++;
                }
                }
            }
            public void ValidateReferenceInfo(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.ReferenceInfo != null && this.ReferenceInfo.Count() > 0) {
                int index = 0;
                foreach (var o in this.ReferenceInfo) {
                    o.Validate(ctx, path + (path == null ? "" : "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}ReferenceInfo" + "[" + (index + 1) + "]", false, false, index);
                    index++;
                }
                }
            }
            [obvaRel.Util.Field(Label = "Include", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:_choice_0:Include", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
            
            public System.ComponentModel.BindingList<Include> Include {
                get {
                    return this._Include;
                }
                set {
                    if (value != this._Include) {
                        this._Include = value;
                        if (value != null) {
                            foreach (var o in value) {
                                o.__Parent = this;                            
                            }
                            this.Include.ListChanged += (sender, e) => {
                                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded
                                      && value[e.NewIndex] != null) {
                                    value[e.NewIndex].__Parent = this;
                                }
                                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("Include"));
                            };
                        }
                        NotifyPropertyChanged();
                    }
                }
            }
            [obvaRel.Util.Field(Label = "ReferenceInfo", MinOccurs = 1, MaxOccurs=2147483647, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:_choice_0:ReferenceInfo", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
            
            public System.ComponentModel.BindingList<ReferenceInfo> ReferenceInfo {
                get {
                    return this._ReferenceInfo;
                }
                set {
                    if (value != this._ReferenceInfo) {
                        this._ReferenceInfo = value;
                        if (value != null) {
                            foreach (var o in value) {
                                o.__Parent = this;                            
                            }
                            this.ReferenceInfo.ListChanged += (sender, e) => {
                                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded
                                      && value[e.NewIndex] != null) {
                                    value[e.NewIndex].__Parent = this;
                                }
                                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ReferenceInfo"));
                            };
                        }
                        NotifyPropertyChanged();
                    }
                }
            }
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.Field(Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:_choice_0:__Parent")]
            [System.Xml.Serialization.XmlIgnore()]
            public object __Parent {
                get;
                set;
            }
        
        public object GetValue() { if (this.Include != null) return this.Include; else if (this.ReferenceInfo != null) return this.ReferenceInfo; else return null; }
        
        public override string ToString() { if (this.Include != null) return this.Include.ToString(); else if (this.ReferenceInfo != null) return this.ReferenceInfo.ToString(); else return null; }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node {
                Name = "_choice_0"
            }; obvaRel.Xsd.Node type_node;
            if (ctx.TryGetNode(this, out type_node)) { _n.AddChildrenFromTypeNode(type_node); return _n; } else ctx.AddNode(this, _n);
            _n.ValueObj = this;
            if (this.Include != null) {
                int i = 0;
                foreach (var __v in from _v in Include select (obvaRel.Xsd.ITree)_v) {
                    _n.Add(__v.ToNode(new obvaRel.Xsd.Node {
                        Name = "Include",
                        Label = "Include",
                        ValueObj = __v,
                        Index = i,
                        MinOccurs = 0,
                        MaxOccurs = Int32.MaxValue
                    }, ctx));
                    i++;
                }
                return _n;
            } else if (this.ReferenceInfo != null) {
                int i = 0;
                foreach (var __v in from _v in ReferenceInfo select (obvaRel.Xsd.ITree)_v) {
                    _n.Add(__v.ToNode(new obvaRel.Xsd.Node {
                        Name = "ReferenceInfo",
                        Label = "ReferenceInfo",
                        ValueObj = __v,
                        Index = i,
                        MinOccurs = 1,
                        MaxOccurs = Int32.MaxValue
                    }, ctx));
                    i++;
                }
                return _n;
            }
            return _n;
            }
        }
        [obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:_choice_1", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        
        public class __choiceType_1 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IChoice {
            private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    System.ComponentModel.PropertyChangedEventHandler prevHandler;
                    System.ComponentModel.PropertyChangedEventHandler curHandler = this.__PropertyChanged;
                    do {
                        prevHandler = curHandler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler =
                            (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(prevHandler, value);
                        curHandler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, prevHandler);
                    } while (curHandler != prevHandler);
                }
                remove {
                    System.ComponentModel.PropertyChangedEventHandler prevHandler;
                    System.ComponentModel.PropertyChangedEventHandler curHandler = this.__PropertyChanged;
                    do {
                        prevHandler = curHandler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler =
                            (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(prevHandler, value);
                        curHandler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, prevHandler);
                    } while (curHandler != prevHandler);
                }
            }
            
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try {
                    if (__PropertyChanged != null)
                        __PropertyChanged(
                            this,
                            new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                } catch (System.Exception e) {
#if TRACE
                    System.Diagnostics.Trace.WriteLine(e.ToString());
#endif
                }
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            public virtual void Serialize(System.Xml.XmlWriter xw) {
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, EncapsulatedTimeStamp, "EncapsulatedTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, XMLTimeStamp, "XMLTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_choice_1", "http://uri.etsi.org/01903/v1.3.2#");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            public static __choiceType_1 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                var o = new __choiceType_1();
                xr.ObjectParsingStart(o);
                if (EncapsulatedPKIDataType.CanDeserialize(xr, "EncapsulatedTimeStamp", "http://uri.etsi.org/01903/v1.3.2#"))
                    o.EncapsulatedTimeStamp = EncapsulatedPKIDataType.Deserialize(xr);
            if (o.EncapsulatedTimeStamp != null) { }
            else {
                if (AnyType.CanDeserialize(xr, "XMLTimeStamp", "http://uri.etsi.org/01903/v1.3.2#"))
                    o.XMLTimeStamp = AnyType.Deserialize(xr);
            }
                
                xr.ObjectParsingEnd(o);
                
                return o;
            }

            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return EncapsulatedPKIDataType.CanDeserialize(xr, "EncapsulatedTimeStamp", "http://uri.etsi.org/01903/v1.3.2#")
|| AnyType.CanDeserialize(xr, "XMLTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
            }

            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if (EncapsulatedTimeStamp != null) {
                    EncapsulatedTimeStamp.Validate(ctx, path + (path == null ? "" : "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedTimeStamp" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
                } else if (XMLTimeStamp != null) {
                    XMLTimeStamp.Validate(ctx, path + (path == null ? "" : "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}XMLTimeStamp" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
                } else
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired") { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 79 });
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            public void ValidateEncapsulatedTimeStamp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (EncapsulatedTimeStamp != null) {
                EncapsulatedTimeStamp.Validate(ctx, path + (path == null ? "" : "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedTimeStamp" + "", false, false, 0);
                }
            }
            public void ValidateXMLTimeStamp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (XMLTimeStamp != null) {
                XMLTimeStamp.Validate(ctx, path + (path == null ? "" : "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}XMLTimeStamp" + "", false, false, 0);
                }
            }
            [obvaRel.Util.Field(Label = "EncapsulatedTimeStamp", Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:_choice_1:EncapsulatedTimeStamp", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
            
            public EncapsulatedPKIDataType EncapsulatedTimeStamp {
                get {
                    return this._EncapsulatedTimeStamp;
                }
                set {
                    if (value != this._EncapsulatedTimeStamp) {
                        this._EncapsulatedTimeStamp = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            protected EncapsulatedPKIDataType _EncapsulatedTimeStamp;
            [obvaRel.Util.Field(Label = "XMLTimeStamp", Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:_choice_1:XMLTimeStamp", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
            
            public AnyType XMLTimeStamp {
                get {
                    return this._XMLTimeStamp;
                }
                set {
                    if (value != this._XMLTimeStamp) {
                        this._XMLTimeStamp = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }
            protected AnyType _XMLTimeStamp;
            [System.Xml.Serialization.XmlIgnore()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.Field(Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:GenericTimeStampType:_choice_1:__Parent")]
            
            public object __Parent {
                get;
                set;
            }
        
        public object GetValue() { if (EncapsulatedTimeStamp != null) return EncapsulatedTimeStamp; else if (XMLTimeStamp != null) return XMLTimeStamp; else return null; }
        
        public override string ToString() { if (EncapsulatedTimeStamp != null) return EncapsulatedTimeStamp.ToString(); else if (XMLTimeStamp != null) return XMLTimeStamp.ToString(); else return null; }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node {
                Name = "_choice_1"
            }; obvaRel.Xsd.Node type_node;
            if (ctx.TryGetNode(this, out type_node)) { _n.AddChildrenFromTypeNode(type_node); return _n; } else ctx.AddNode(this, _n);
            _n.ValueObj = this;
            if (EncapsulatedTimeStamp != null) {
                return ((obvaRel.Xsd.ITree)EncapsulatedTimeStamp).ToNode(new obvaRel.Xsd.Node {
                    Name = "EncapsulatedTimeStamp",
                    Label = "EncapsulatedTimeStamp",
                    ValueObj = EncapsulatedTimeStamp,
                    MinOccurs = 1,
                    MaxOccurs = 1
                }, ctx);
            } else if (XMLTimeStamp != null) {
                return ((obvaRel.Xsd.ITree)XMLTimeStamp).ToNode(new obvaRel.Xsd.Node {
                    Name = "XMLTimeStamp",
                    Label = "XMLTimeStamp",
                    ValueObj = XMLTimeStamp,
                    MinOccurs = 1,
                    MaxOccurs = 1
                }, ctx);
            }
            return _n;
            }
        }
    }
}

#pragma warning restore 1591
