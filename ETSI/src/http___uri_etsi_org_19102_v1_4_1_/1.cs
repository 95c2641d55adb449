/*
 * Maps two XML schema complex types in the ETSI 19102 v1.4.1 namespace to object graphs. The first
 * type holds an XML-DSig DigestMethod element and a base64 DigestValue. The second holds a
 * ProducedAt time and a nested choice between a responder name string and a responder key byte
 * array. Each class writes itself to an XmlWriter, reads itself from an XmlReaderEx by visiting
 * child elements in schema order, reports missing required content to a ValidationContext, and
 * builds a Node tree. Property setters raise PropertyChanged and set the child's __Parent
 * back-reference, so every child object added through a setter points back to its owner.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using System;
    using System.Linq;
    using System.Xml;
    using System.Threading;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;

    /// <summary>
    /// Digest pair made of a DigestMethod child object and raw DigestValue bytes. The bytes are
    /// base64-encoded in XML and held decoded in memory.
    /// </summary>
    [FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SACRLIDType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SACRLIDType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Running InitDefaults means a new instance starts with an empty DigestMethod object
        /// instead of null. Deserialize relies on this constructor.
        /// </summary>
        public SACRLIDType() {
            InitDefaults();
        }
    /// <summary>
    /// Passing false leaves DigestMethod null, so ValidateDigestMethod reports it as Required until
    /// it is assigned.
    /// </summary>
    public SACRLIDType(bool initDefaults)
    {
        if (initDefaults) InitDefaults();
    }
    /// <summary>
    /// Called from the constructor, so an override runs before any derived constructor body has set
    /// its own fields.
    /// </summary>
    public virtual void InitDefaults() {
        DigestMethod = new XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod();
    }
        // property: event
    private PropertyChangedEventHandler __PropertyChanged;
    /// <summary>
    /// Lock-free subscription: combine or remove against the delegate last read, then swap it in
    /// with CompareExchange only if the field still holds that delegate. If another thread changed
    /// it in between, the returned value becomes the new starting point and the loop retries.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
        add
        {
            var nh = __PropertyChanged;
            PropertyChangedEventHandler oh;
            do
            {
                oh = nh;
                nh = Interlocked.CompareExchange(ref __PropertyChanged, (PropertyChangedEventHandler)Delegate.Combine(oh, value), oh);
            } while (nh != (object)oh);
        }
        remove
        {
            var nh = __PropertyChanged;
            PropertyChangedEventHandler oh;
            do
            {
                oh = nh;
                nh = Interlocked.CompareExchange(ref __PropertyChanged, (PropertyChangedEventHandler)Delegate.Remove(oh, value), oh);
            } while (nh != (object)oh);
        }
    }
    /// <summary>
    /// Handler exceptions are caught and traced, so a failing subscriber cannot abort the property
    /// setter that raised the event. NotifyListener is then called even if a handler threw.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
        try {
            if ((object) __PropertyChanged != null) __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        } catch(Exception ex) {
            System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes only the child elements. The enclosing element comes from SerializeAsElement or from
    /// the parent that owns this object.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteSerializableElement(xw, DigestMethod, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#");
            // A null DigestValue is written as an empty element rather than left out, so the
            // required element is always present in the output.
            XmlUtil.WriteElement(xw, DigestValue == null ? "" : System.Convert.ToBase64String(DigestValue), "DigestValue", "http://www.w3.org/2000/09/xmldsig#");
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("SACRLIDType", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this type's start element. For an empty element no
        /// children are read, so the result keeps its defaults: an empty DigestMethod and a null
        /// DigestValue.
        /// </summary>
        public static SACRLIDType Deserialize(XmlReaderEx xr) {
            var o = new SACRLIDType();
            if (!xr.IsEmptyElement) {
            // Depth of the start element, used below to recognise its matching end tag.
            var myDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            // Steps from the start element onto its first child.
            xr.Read();
            // Children are matched only in schema order. If DigestMethod is absent, the default
            // object from the constructor stays in place.
            if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.CanDeserialize(xr, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#")) o.DigestMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.Deserialize(xr);
            // The base64 decode runs inside xr.Try, which receives a schema location and line
            // number to attach to any failure it reports.
            if (xr.IsElement("DigestValue", "http://www.w3.org/2000/09/xmldsig#") && !xr.SkipNill()) xr.Try(delegate { o.DigestValue = System.Convert.FromBase64String(xr.ReadElementContentAsString()); }, "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", 135);
            // Any content not consumed above is skipped by reading until the depth returns to
            // myDepth, which is the end tag of this element.
            if (xr.NodeType != XmlNodeType.EndElement) while(xr.Read() && xr.Depth != myDepth);
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's reader continues
            // at the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// True only when the current node is a start element whose local name and namespace both
        /// match. Parents use it to decide whether an optional or ordered child is present.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
         /// <summary>
         /// With calledFromDerived set, a subclass can reuse these member checks without triggering
         /// the before and after hooks twice. Each member check appends its element to path.
         /// </summary>
         public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateDigestMethod(ctx, path);
            ValidateDigestValue(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

    public void ValidateDigestMethod(ValidationContext ctx, String path = null)
    {
        if (this.DigestMethod != null)
            ((XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethodType)this.DigestMethod).Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod", false, false, 0);
        else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}DigestMethod", "Required", null, null, null)
                {
            XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", XsdLineNr = 127});
    }
    /// <summary>
    /// Only presence is checked, so a zero-length array counts as present.
    /// </summary>
    public void ValidateDigestValue(ValidationContext ctx, String path = null)
    {
        if (this.DigestValue != null)
            {

            }
        else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2000/09/xmldsig#}DigestValue", "Required", null, null, null)
                {
            XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", XsdLineNr = 135});
    }
    // property: element
    [Field(Label = "ds:DigestMethod", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SACRLIDType:DigestMethod", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
    protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod _DigestMethod;
    /// <summary>
    /// Assigning the same reference does nothing. A new non-null value gets this object as its
    /// __Parent before listeners are notified.
    /// </summary>
    public XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod DigestMethod
    {
        get { return this._DigestMethod; }
        set
        {
            if (!ReferenceEquals(value, this._DigestMethod))
            {
                this._DigestMethod = value;
                if (value != null) value.__Parent = this;
                NotifyPropertyChanged("DigestMethod");
            }
        }
}
    // property: element
    [Field(Label = "ds:DigestValue", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SACRLIDType:DigestValue", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
    protected Byte[] _DigestValue;
    public Byte[] DigestValue
    {
        get { return this._DigestValue; }
        set
        {
            // Arrays are compared by reference. Assigning a different array with identical bytes
            // still notifies, while changing bytes inside the current array does not.
            if (value != this._DigestValue)
            {
                this._DigestValue = value;
                NotifyPropertyChanged("DigestValue");
            }
        }
}

    // ignored property: attribute
    object __parent;
    /// <summary>
    /// Excluded from XML serialization and from mapping. It is filled in by the owning object's
    /// setter.
    /// </summary>
    [XmlIgnore, NotMapped] [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SACRLIDType:__Parent")]
    public object __Parent { get { return this.__parent; } set { this.__parent = value; } }

    /// <summary>
    /// Empty strings are filtered out before joining with ", ". A null DigestValue therefore leaves
    /// only the DigestMethod text, and a byte array contributes its type name rather than its
    /// bytes.
    /// </summary>
    public override String ToString() {
        var vals = new [] {
            DigestMethod + "",
            DigestValue + ""
        };
        return vals.Where(o => o != "").Join(", ");
    }

    /// <summary>
    /// ctx maps each object to the node already built for it. An object reached a second time gets
    /// the existing node's children copied into _n instead of being walked again.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node { Name = "SACRLIDType" };
        Node n;
		if (ctx.TryGetNode(this, out n)) {
            _n.AddChildrenFromTypeNode(n);
            return _n;
        }
        // Registering the node before descending lets a cycle back to this object end at the
        // TryGetNode check above.
        ctx.AddNode(this, _n);
        // A null DigestMethod is left out of the tree, whereas DigestValue always gets a node,
        // with an empty Value when null.
        if (DigestMethod != null) _n.Add(((ITree)DigestMethod).ToNode(new Node { Name = "DigestMethod", Label = "ds:DigestMethod", ValueObj = DigestMethod, MinOccurs = 1, MaxOccurs = 1 }, ctx));
        _n.Add(new Node { Name = "DigestValue", Label = "ds:DigestValue", Value = DigestValue + "", ValueObj = DigestValue, MinOccurs = 1, MaxOccurs = 1 });
        _n.ValueObj = this;
        return _n;
    }
    }

    /// <summary>
    /// Pairs a ProducedAt time with a mandatory single-branch choice between a responder name and a
    /// responder key.
    /// </summary>
    [FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAOCSPIDType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SAOCSPIDType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        public SAOCSPIDType() {
            InitDefaults();
        }
    public SAOCSPIDType(bool initDefaults)
    {
        if (initDefaults) InitDefaults();
    }
    /// <summary>
    /// ProducedAt defaults to the current local time. The empty choice object created here fails
    /// the NonEmptyChoiceRequired check until one of its branches is set.
    /// </summary>
    public virtual void InitDefaults() {
        ProducedAt = System.DateTime.Now;
        _choice_0 = new __choiceType_0();
    }
        // property: event
    private PropertyChangedEventHandler __PropertyChanged;
    public event PropertyChangedEventHandler PropertyChanged
    {
        add
        {
            var nh = __PropertyChanged;
            PropertyChangedEventHandler oh;
            do
            {
                oh = nh;
                nh = Interlocked.CompareExchange(ref __PropertyChanged, (PropertyChangedEventHandler)Delegate.Combine(oh, value), oh);
            } while (nh != (object)oh);
        }
        remove
        {
            var nh = __PropertyChanged;
            PropertyChangedEventHandler oh;
            do
            {
                oh = nh;
                nh = Interlocked.CompareExchange(ref __PropertyChanged, (PropertyChangedEventHandler)Delegate.Remove(oh, value), oh);
            } while (nh != (object)oh);
        }
    }
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
        try {
            if ((object) __PropertyChanged != null) __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        } catch(Exception ex) {
            System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteElement(xw, XmlConvert.ToString(ProducedAt), "ProducedAt", "http://uri.etsi.org/19102/v1.4.1#");
            // The choice is written through WriteOpaqueSerializableElement rather than under a
            // named element of its own. This matches Deserialize, which finds the branch element
            // directly after ProducedAt.
            XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("SAOCSPIDType", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static SAOCSPIDType Deserialize(XmlReaderEx xr) {
            var o = new SAOCSPIDType();
            if (!xr.IsEmptyElement) {
            var myDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            // TypeParser.ParseDateTime runs inside xr.Try with the schema line number used for
            // reporting. If ProducedAt is absent, the constructor's current-time default remains.
            if (xr.IsElement("ProducedAt", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(delegate { o.ProducedAt = TypeParser.ParseDateTime(xr.ReadElementContentAsString()); }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 515);
            // The choice's CanDeserialize ignores the name and namespace arguments and tests for
            // either branch element instead.
            if(__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
            if (xr.NodeType != XmlNodeType.EndElement) while(xr.Read() && xr.Depth != myDepth);
            } else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
         /// <summary>
         /// Checks ProducedAt and then the choice, wrapped in the context hooks unless a derived
         /// type is driving the call.
         /// </summary>
         public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateProducedAt(ctx, path);
            Validate_choice_0(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

    public void ValidateProducedAt(ValidationContext ctx, String path = null)
    {
    }
    /// <summary>
    /// The choice is validated under the parent's path, with anonymous set, because it has no
    /// element of its own. A null choice is reported as Required.
    /// </summary>
    public void Validate_choice_0(ValidationContext ctx, String path = null)
    {
        if (this._choice_0 != null)
            {
            this._choice_0.Validate(ctx, path, true, false, 0);
    	}
        else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}_choice_0", "Required", null, null, null)
                {
            XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 516});
    }
    // property: element
    [Field(Label = "ProducedAt", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAOCSPIDType:ProducedAt", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    protected System.DateTime _ProducedAt;
    public System.DateTime ProducedAt
    {
        get { return this._ProducedAt; }
        set
        {
            // DateTime equality compares ticks only, so assigning the same instant with a
            // different Kind raises no notification.
            if (value != this._ProducedAt)
            {
                this._ProducedAt = value;
                NotifyPropertyChanged("ProducedAt");
            }
        }
}
    // property: element
    [Field(Label = "_choice_0", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAOCSPIDType:_choice_0", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    protected __choiceType_0 __choice_0;
    /// <summary>
    /// Same parent-linking and notify pattern as the other object-valued properties.
    /// </summary>
    public __choiceType_0 _choice_0
    {
        get { return this.__choice_0; }
        set
        {
            if (!ReferenceEquals(value, this.__choice_0))
            {
                this.__choice_0 = value;
                if (value != null) value.__Parent = this;
                NotifyPropertyChanged("_choice_0");
            }
        }
}

    // ignored property: attribute

    object __parent;
    [XmlIgnore, NotMapped] [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAOCSPIDType:__Parent")]
    public object __Parent { get { return this.__parent; } set { this.__parent = value; } }

    /// <summary>
    /// The choice's ToString returns null when neither branch is set. Concatenating it gives "",
    /// which is then dropped, so only ProducedAt is shown.
    /// </summary>
    public override String ToString() {
        var vals = new [] {
            ProducedAt + "",
            _choice_0 + ""
        };
        return vals.Where(o => o != "").Join(", ");
    }

    /// <summary>
    /// ProducedAt always produces a leaf node because a DateTime cannot be null. The choice is
    /// added only when non-null.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node { Name = "SAOCSPIDType" };
        Node n;
		if (ctx.TryGetNode(this, out n)) {
            _n.AddChildrenFromTypeNode(n);
            return _n;
        }
        ctx.AddNode(this, _n);
        _n.Add(new Node { Name = "ProducedAt", Label = "ProducedAt", Value = ProducedAt + "", ValueObj = ProducedAt, MinOccurs = 1, MaxOccurs = 1 });
        if (_choice_0 != null) _n.Add(((ITree)_choice_0).ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
        _n.ValueObj = this;
        return _n;
    }

        /// <summary>
        /// Choice content holding a responder name string or responder key bytes. Validate and
        /// GetValue treat the name as the active branch whenever it is non-null.
        /// </summary>
        [FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAOCSPIDType:_choice_0", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IChoice {
    // property: event
    private PropertyChangedEventHandler __PropertyChanged;
    public event PropertyChangedEventHandler PropertyChanged
    {
        add
        {
            var nh = __PropertyChanged;
            PropertyChangedEventHandler oh;
            do
            {
                oh = nh;
                nh = Interlocked.CompareExchange(ref __PropertyChanged, (PropertyChangedEventHandler)Delegate.Combine(oh, value), oh);
            } while (nh != (object)oh);
        }
        remove
        {
            var nh = __PropertyChanged;
            PropertyChangedEventHandler oh;
            do
            {
                oh = nh;
                nh = Interlocked.CompareExchange(ref __PropertyChanged, (PropertyChangedEventHandler)Delegate.Remove(oh, value), oh);
            } while (nh != (object)oh);
        }
    }
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
        try {
            if ((object) __PropertyChanged != null) __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        } catch(Exception ex) {
            System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Branches are written in order, with the key base64-encoded and only written when non-null.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteElement(xw, ResponderIDByName, "ResponderIDByName", "http://uri.etsi.org/19102/v1.4.1#");
            if (ResponderIDByKey != null) XmlUtil.WriteElement(xw, System.Convert.ToBase64String(ResponderIDByKey), "ResponderIDByKey", "http://uri.etsi.org/19102/v1.4.1#");
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_choice_0", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Unlike the outer types, the reader is already on a branch element and there is no
        /// wrapper to enter. At most one branch is read, and ReadElementContentAsString moves the
        /// reader past it.
        /// </summary>
        public static __choiceType_0 Deserialize(XmlReaderEx xr) {
            var o = new __choiceType_0();
            xr.ObjectParsingStart(o);
            if (xr.IsElement("ResponderIDByName", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(delegate { o.ResponderIDByName = xr.ReadElementContentAsString(); }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 517);
                else if (xr.IsElement("ResponderIDByKey", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) xr.Try(delegate { o.ResponderIDByKey = System.Convert.FromBase64String(xr.ReadElementContentAsString()); }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 518);
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// The name and namespace arguments are not used. The result depends only on whether the
        /// current element is one of the two branches and SkipNill returns false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            return
                xr.IsElement("ResponderIDByName", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill() ||
                xr.IsElement("ResponderIDByKey", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill();
        }
         /// <summary>
         /// Needs at least one non-null branch. If both are null, NonEmptyChoiceRequired is
         /// reported at the choice's own path, which is the parent's path.
         /// </summary>
         public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (this.ResponderIDByName != null)
            {

            }
            else if (this.ResponderIDByKey != null)
            {

            }
            else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null)
                {
                XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 518});
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

    public void ValidateResponderIDByName(ValidationContext ctx, String path = null)
    {
        if (this.ResponderIDByName != null)
            {

            }
    }
    public void ValidateResponderIDByKey(ValidationContext ctx, String path = null)
    {
        if (this.ResponderIDByKey != null)
            {

            }
    }
    // property: element
    [Field(Label = "ResponderIDByName", Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAOCSPIDType:_choice_0:ResponderIDByName", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    protected String _ResponderIDByName;
    /// <summary>
    /// Assigning the same string or the same reference does nothing. Any other value notifies
    /// listeners.
    /// </summary>
    public String ResponderIDByName
    {
        get { return this._ResponderIDByName; }
        set
        {
            if (value != this._ResponderIDByName)
            {
                this._ResponderIDByName = value;
                NotifyPropertyChanged("ResponderIDByName");
            }
        }
}
    // property: element
    [Field(Label = "ResponderIDByKey", Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAOCSPIDType:_choice_0:ResponderIDByKey", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    protected Byte[] _ResponderIDByKey;
    /// <summary>
    /// Compared by reference, as in the outer DigestValue property.
    /// </summary>
    public Byte[] ResponderIDByKey
    {
        get { return this._ResponderIDByKey; }
        set
        {
            if (value != this._ResponderIDByKey)
            {
                this._ResponderIDByKey = value;
                NotifyPropertyChanged("ResponderIDByKey");
            }
        }
}

    // ignored property: attribute

    object __parent;
    /// <summary>
    /// Set by the owning SAOCSPIDType when this choice is assigned to its _choice_0 property.
    /// </summary>
    [XmlIgnore, NotMapped] [Field(Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAOCSPIDType:_choice_0:__Parent")]
    public object __Parent { get { return this.__parent; } set { this.__parent = value; } }

    /// <summary>
    /// Returns the active branch value. The name wins when both branches are set, and the result is
    /// null when neither is.
    /// </summary>
    public object GetValue() {
        if (ResponderIDByName != null) return ResponderIDByName;
        else if (ResponderIDByKey != null) return ResponderIDByKey;
        return null;
    }

    /// <summary>
    /// Returns null rather than an empty string when no branch is set. A key branch renders as the
    /// byte array's type name.
    /// </summary>
    public override String ToString() {
        if (ResponderIDByName != null) return ResponderIDByName + "";
        else if (ResponderIDByKey != null) return ResponderIDByKey + "";
        return null;
    }

    /// <summary>
    /// The choice becomes a leaf node whose Value comes from the active branch. No child nodes are
    /// added for either branch.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node { Name = "_choice_0" };
        Node n;
		if (ctx.TryGetNode(this, out n)) {
            _n.AddChildrenFromTypeNode(n);
            return _n;
        }
        ctx.AddNode(this, _n);
        _n.ValueObj = this;
        if (ResponderIDByName != null) { _n.Value = ResponderIDByName ?? ""; return _n; }
        if (ResponderIDByKey != null) { _n.Value = ResponderIDByKey + ""; return _n; }
        return _n;
    }
        }
    }
}
