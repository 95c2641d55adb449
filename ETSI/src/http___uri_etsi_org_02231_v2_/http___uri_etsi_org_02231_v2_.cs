/*
 * Defines two XML-bound classes in the ETSI trusted list v2 namespace: a language-tagged string,
 * and an address made of postal and electronic parts. Each class writes itself to an XmlWriter,
 * reads itself back from an XmlReaderEx, reports schema violations to a ValidationContext and maps
 * itself into a Node tree. Property setters act only when the value changes; they then raise
 * PropertyChanged and pass the same event to NotifyListener. Deserialize expects the reader on the
 * type's start element and leaves it after the matching end, so the caller can test CanDeserialize
 * on the next sibling at once.
 */
namespace ETSI.http___uri_etsi_org_02231_v2_ {
    #region MultiLangStringType.cs

    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Serialization;


    [global::obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:MultiLangStringType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class MultiLangStringType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Backing fields for lang and Value; assigning them directly, as a subclass can, raises no
        /// change notification.
        /// </summary>
        protected string _lang;
        protected string _Value;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters pass nothing. An
        /// exception from a PropertyChanged handler is caught and traced, so NotifyListener still
        /// runs and the new value stays assigned.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// InitDefaults is virtual, so a subclass override runs here before the subclass
        /// constructor body.
        /// </summary>
        public MultiLangStringType() => InitDefaults();
        /// <summary>
        /// Passing false skips InitDefaults; for AddressType that leaves both children null.
        /// </summary>
        public MultiLangStringType(bool initDefaults) { if(initDefaults) InitDefaults(); }
        public virtual void InitDefaults() { }

        /// <summary>
        /// Only Value is returned; lang is dropped, and DeserializeFromString likewise sets only
        /// Value.
        /// </summary>
        public virtual string SerializeToString() => Value;
        /// <summary>
        /// Writes into an element the caller has already opened; the lang attribute goes first
        /// because XmlWriter cannot add attributes once content is written.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.lang, "lang", "http://www.w3.org/XML/1998/namespace");
            XmlUtil.WriteValue(xw, this.Value);
        }
        /// <summary>
        /// Unlike Serialize, opens and closes its own element named after the type.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("MultiLangStringType", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Fills o when one is given, otherwise a new instance; a null val sets Value to null,
        /// which Validate_Value later reports as Required.
        /// </summary>
        public static MultiLangStringType DeserializeFromString(string val, MultiLangStringType o = null, IExceptionTracker xr = null, object src = null) {
            if (o == null)
                o = new MultiLangStringType();
            o.Value = val;
            return o;
        }

        public static MultiLangStringType Deserialize(XmlReaderEx xr) {
            var o = new MultiLangStringType();
            // Reading the attribute goes through xr.Try, so what happens when that read fails is
            // up to XmlReaderEx. MoveToElement then returns to the element so IsEmptyElement and
            // Depth describe it, not the attribute.
            if(xr.MoveToAttribute("lang", "http://www.w3.org/XML/1998/namespace")) xr.Try(() => o.lang = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xml.xsd", 88);
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth is taken before descending so the loop below can stop on this element's
                // own end tag.
                var depth_ = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                {
                    // ReadContentAsString joins text up to the next element or end tag. For <x
                    // xml:lang="en">abc<b/>def</x>, Value becomes "abc" and the loop reads past
                    // <b/> and "def" until Depth is back at depth_ on </x>.
                    o.Value = xr.ReadContentAsString();
                    if (xr.NodeType != XmlNodeType.EndElement)
                        while (xr.Read() && xr.Depth != depth_) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // This Read steps past the end tag or empty element, leaving the reader on whatever
            // follows.
            xr.Read(); xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Matches on local name, namespace and node type only; attributes are not checked.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;

        /// <summary>
        /// calledFromDerived lets a subclass run these checks from its own Validate without the
        /// OnBeforeValidate and Validate hooks firing twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateLang(ctx, path);
            Validate_Value(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateLang(ValidationContext ctx, string path = null) {
            // With a null path the violation path is just "[@lang]", since concatenating null
            // yields nothing.
            if (this.lang is null) ctx.AddViolation(new SchemaViolation(path + "[@lang]", "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xml.xsd", XsdLineNr = 88 });
        }
        public void Validate_Value(ValidationContext ctx, string path = null) {
            // Value is the element's text, so the violation is reported at the element's own path.
            if (this.Value is null) ctx.AddViolation(new SchemaViolation(path, "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 33 });
        }
        [Field(Description = @"In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label = "xml:lang", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:MultiLangStringType:lang", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xml.xsd")]
        public string lang {
            get { return this._lang; }
            set {
                // Strings compare by value, so assigning equal text, or null over null, raises no
                // event.
                if(value != this._lang) {
                    _lang = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:MultiLangStringType:Value")]
        public string Value {
            get { return this._Value; }
            set {
                if(value != this._Value) {
                    _Value = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Excluded from XmlSerializer and data mapping by its attributes, and Serialize never
        /// writes it.
        /// </summary>
        [XmlIgnore, Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:MultiLangStringType:__Parent"), System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get; set; }


        /// <summary>
        /// Null parts become empty strings and are filtered out, so lang "en" with Value "Foo"
        /// gives "en, Foo", while a null lang leaves just "Foo".
        /// </summary>
        public override string ToString() => new[] { lang ?? "", Value ?? "" }.Where(o => o != "").Join(", ");
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "MultiLangStringType" };
            // If ctx has already mapped this object, the earlier node's children are copied into
            // _n and nothing is registered again, so an object reached twice in one tree is
            // expanded once.
            if (ctx.TryGetNode(this, out Node _n0)) {
                _n.AddChildrenFromTypeNode(_n0);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Value shows "" for display while ValueObj keeps the real value, null included.
            _n.Add(new Node { Name = "lang", Label = "xml:lang", Description = @"In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Value = lang ?? "", ValueObj = lang, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "Value", Label = "Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }
    }
    #endregion

    #region AddressType.cs

    [global::obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:AddressType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class AddressType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Backing fields for the two required child elements.
        /// </summary>
        protected PostalAddresses _PostalAddresses;
        protected ElectronicAddress _ElectronicAddress;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        public AddressType() => InitDefaults();
        public AddressType(bool initDefaults) { if(initDefaults) InitDefaults(); }
        /// <summary>
        /// Goes through the setters, so each new child gets __Parent set and PropertyChanged fires
        /// for both properties.
        /// </summary>
        public virtual void InitDefaults() {
            this.PostalAddresses = new PostalAddresses();
            this.ElectronicAddress = new ElectronicAddress();
        }

        /// <summary>
        /// Children are written in the same order Deserialize reads them.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteSerializableElement(xw, this.PostalAddresses, "PostalAddresses", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, this.ElectronicAddress, "ElectronicAddress", "http://uri.etsi.org/02231/v2#");
        }
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("AddressType", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static AddressType Deserialize(XmlReaderEx xr) {
            // The parameterless constructor runs InitDefaults, so a child absent from the XML
            // stays as an empty instance rather than null.
            var o = new AddressType();
            if (!xr.IsEmptyElement) {
                var depth_ = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                {
                    // Children are tried in fixed order against the current node. If
                    // ElectronicAddress comes first, the PostalAddresses test fails and
                    // ElectronicAddress is read. The reader then sits on PostalAddresses, which
                    // the loop below skips, so PostalAddresses keeps its default.
                    if (PostalAddresses.CanDeserialize(xr, "PostalAddresses", "http://uri.etsi.org/02231/v2#")) o.PostalAddresses = PostalAddresses.Deserialize(xr);
                    if (ElectronicAddress.CanDeserialize(xr, "ElectronicAddress", "http://uri.etsi.org/02231/v2#")) o.ElectronicAddress = ElectronicAddress.Deserialize(xr);
                    if (xr.NodeType != XmlNodeType.EndElement)
                        while (xr.Read() && xr.Depth != depth_) ;
                }
            }
            else xr.ObjectParsingStart(o);
            xr.Read(); xr.ObjectParsingEnd(o);
            return o;
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidatePostalAddresses(ctx, path);
            ValidateElectronicAddress(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidatePostalAddresses(ValidationContext ctx, string path = null) {
            if (this.PostalAddresses != null) this.PostalAddresses.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}PostalAddresses", false, false, 0);
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}PostalAddresses", "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 64 });
        }
        public void ValidateElectronicAddress(ValidationContext ctx, string path = null) {
            if (this.ElectronicAddress != null) this.ElectronicAddress.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ElectronicAddress", false, false, 0);
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}ElectronicAddress", "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 86 });
        }
        [Field(Label = "tsl:PostalAddresses", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:AddressType:PostalAddresses", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
        public PostalAddresses PostalAddresses {
            get { return this._PostalAddresses; }
            set {
                if(value != this._PostalAddresses) {
                    _PostalAddresses = value;
                    // The new child is pointed back at this address; a replaced child keeps its
                    // old __Parent.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        [Field(Label = "tsl:ElectronicAddress", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:AddressType:ElectronicAddress", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
        public ElectronicAddress ElectronicAddress {
            get { return this._ElectronicAddress; }
            set {
                if(value != this._ElectronicAddress) {
                    _ElectronicAddress = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:AddressType:__Parent")]
        [XmlIgnore, System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get; set; }


        /// <summary>
        /// Concatenating with "" calls each child's ToString and turns a null child into "", which
        /// is then filtered out.
        /// </summary>
        public override string ToString() => new[] { "" + PostalAddresses, "" + ElectronicAddress }.Where(o => o != "").Join(", ");
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "AddressType" };
            if (ctx.TryGetNode(this, out Node _n0)) {
                _n.AddChildrenFromTypeNode(_n0);
                return _n;
            }
            // This object is registered before its children are mapped, and the same ctx is passed
            // down, so a child that leads back here finds the existing node.
            ctx.AddNode(this, _n);
            // A null child is left out of the tree, whereas MultiLangStringType always adds its
            // two leaf nodes.
            if (this.PostalAddresses != null) _n.Add(this.PostalAddresses.ToNode(new Node { Name = "PostalAddresses", Label = "tsl:PostalAddresses", ValueObj = this.PostalAddresses, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (this.ElectronicAddress != null) _n.Add(this.ElectronicAddress.ToNode(new Node { Name = "ElectronicAddress", Label = "tsl:ElectronicAddress", ValueObj = this.ElectronicAddress, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
    #endregion
}
