/*
 * Models a sequence of unsigned signature properties: an optional Id attribute plus a BindingList
 * of __choiceType_0 items. Each item holds one of thirteen named property elements or an element
 * from another namespace. Deserialize reads child elements as items for as long as
 * __choiceType_0.CanDeserialize accepts them. Serialize writes the items back in list order,
 * Validate numbers them by list position, and ToNode lists them as indexed child nodes. The list
 * setter points __Parent of every item, whether already present or added later, at this object and
 * forwards list changes to NotifyListener.
 */
#region Using directives

using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Linq;

#endregion
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class UnsignedSignaturePropertiesType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        public UnsignedSignaturePropertiesType()
        {
            // This assigns through the _choice_0 property rather than the field. That runs the
            // setter, so the empty list is already subscribed to ListChanged before InitDefaults
            // runs.
            _choice_0 = new BindingList<__choiceType_0>();
            InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handler exceptions are traced and swallowed so that NotifyListener still receives the
        /// change.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, Id, "Id", "");
            // Items are written in list order through WriteOpaqueSerializableElement. A null or
            // empty list writes only the Id attribute.
            if (_choice_0 != null)
                foreach (var item in _choice_0)
                    xw.WriteOpaqueSerializableElement(item);
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("UnsignedSignaturePropertiesType", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static UnsignedSignaturePropertiesType Deserialize(XmlReaderEx xr)
        {
            var o = new UnsignedSignaturePropertiesType();
            // As in any attribute read, MoveToElement below must run before IsEmptyElement is
            // checked, or the reader would still be on the attribute.
            if (xr.MoveToAttribute("Id", ""))
                xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 199);
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var __Depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // A fresh list collects the items and then replaces the constructor's list through
                // the setter. As a result, every item read gets its __Parent set and the new list
                // carries the ListChanged subscription.
                var __list_0 = new BindingList<__choiceType_0>();
                // The loop consumes consecutive child elements that are either in another
                // namespace or carry one of the thirteen property names. The first element failing
                // that test ends the loop, and whatever remains is skipped by the depth loop
                // below. Each item's Deserialize has to move the reader past the element it read,
                // or the same element would be offered again.
                while (__choiceType_0.CanDeserialize(xr))
                    __list_0.Add(__choiceType_0.Deserialize(xr));
                o._choice_0 = __list_0;
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != __Depth) { }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller continues at the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // With anonymous set and a count of 2 from ctx, path "P" becomes
                // "P/Q{ns}UnsignedSignatureProperties[3]". When the owner passes anonymous as
                // false, the given path is used unchanged.
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}UnsignedSignatureProperties");
                path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}UnsignedSignatureProperties" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            if (_choice_0 != null)
            {
                // Each item gets its zero-based list position as index and the path of this
                // element. The item then appends its chosen value's type name and the one-based
                // position itself, so the third item holding an ArchiveTimeStamp ends in
                // "ArchiveTimeStamp[3]".
                var _index = 0;
                foreach (var item in _choice_0)
                    item.Validate(ctx, path, anonymous: true, calledFromDerived: false, index: _index++);
            }
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        protected BindingList<__choiceType_0> __choice_0;

        [FieldAttribute(Optional = true, Label = "_choice_0", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public BindingList<__choiceType_0> _choice_0
        {
            get { return __choice_0; }
            // Items already in the new list get __Parent first. The ListChanged handler then sets
            // it on each later ItemAdded and reports every list change, not only additions, to
            // NotifyListener under "_choice_0". PropertyChanged is raised only when the list
            // instance itself is replaced.
            set
            {
                if (value != __choice_0)
                {
                    __choice_0 = value;
                    if (value != null)
                    {
                        foreach (var item in value) item.__Parent = this;
                        this._choice_0.ListChanged += (sender, e) =>
                        {
                            // A null added to the list is allowed and is simply not given a
                            // parent.
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                                value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("_choice_0"));
                        };
                    }
                    NotifyPropertyChanged("_choice_0");
                }
            }
        }

        protected string _Id;

        [Field(Label = "Id", Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:Id", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public string Id
        {
            get { return this._Id; }
            set
            {
                // A string compares by contents, so an equal Id raises no notification.
                if (value != this._Id)
                {
                    this._Id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Back-reference to the owner, kept out of entity mapping and XmlSerializer output by the
        /// two attributes below.
        /// </summary>
        private object _parent;
        [NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:__Parent")]
        public object __Parent { get => this._parent; set => this._parent = value; }

        public override string ToString()
        {
            // Items whose text is empty are dropped before joining, and a null list gives "". An
            // item with no alternative set returns null from ToString, which o + "" turns into "",
            // so that item is dropped too.
            return (_choice_0 == null ? "" : _choice_0.Select(o => o + "").Where(o => o != "").Join(", "));
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "UnsignedSignaturePropertiesType" };
            Node n;
            // An instance already mapped in ctx gets the earlier node's children copied instead of
            // being walked a second time.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // Registering before the items are mapped lets an item that leads back here find this
            // node in ctx.
            ctx.AddNode(this, _n);
            if (Id != null) _n.Add(new Node() { Name = "Id", Label = "Id", Value = Id ?? "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1 });
            if (_choice_0 != null)
            {
                var i = 0;
                // Each item becomes one child node, indexed 0, 1, 2 by position among the non-null
                // items. OfType skips a null item, which takes no index. MaxOccurs set to
                // Int32.MaxValue marks the list as unbounded.
                foreach (var v in _choice_0.OfType<ITree>())
                    _n.Add(v.ToNode(new Node() { Name = "_choice_0", Label = "_choice_0", ValueObj = v, Index = i++, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
            }
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// One unsigned signature property: exactly one of the alternatives below, written without
        /// a wrapper element of its own.
        /// </summary>
        [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IChoice
        {
            /// <summary>
            /// Each item raises PropertyChanged for its own alternatives. The owning list forwards
            /// only list-level changes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                try
                {
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Every alternative is passed to WriteSerializableElement in declaration order,
            /// whichever one GetValue would pick. The any value, which has no generated type, is
            /// written last through DeserializerMapper and only when it is set.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
                xw.WriteSerializableElement(CounterSignature, "CounterSignature", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(SignatureTimeStamp, "SignatureTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(CompleteCertificateRefs, "CompleteCertificateRefs", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(CompleteRevocationRefs, "CompleteRevocationRefs", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(AttributeCertificateRefs, "AttributeCertificateRefs", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(AttributeRevocationRefs, "AttributeRevocationRefs", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(SigAndRefsTimeStamp, "SigAndRefsTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(RefsOnlyTimeStamp, "RefsOnlyTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(CertificateValues, "CertificateValues", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(RevocationValues, "RevocationValues", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(AttrAuthoritiesCertValues, "AttrAuthoritiesCertValues", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(AttributeRevocationValues, "AttributeRevocationValues", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(ArchiveTimeStamp, "ArchiveTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
                if (any != null) DeserializerMapper.Serialize(any, xw);
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                // SerializeAsElement puts an element named _choice_0 around the content. The
                // owning list writes its items through WriteOpaqueSerializableElement instead.
                xw.WriteStartElement("_choice_0", "http://uri.etsi.org/01903/v1.3.2#");
                Serialize(xw);
                xw.WriteEndElement();
            }

            public static __choiceType_0 Deserialize(XmlReaderEx xr)
            {
                var o = new __choiceType_0();
                // ObjectParsingStart is called before any branch, and nothing here moves the
                // reader. The reader must already sit on the alternative's own element, which the
                // chosen type's Deserialize then consumes.
                xr.ObjectParsingStart(o);
                // Branches are tried in a fixed order and only the first match runs, so an item
                // read from XML holds at most one alternative. Elements in this namespace match by
                // local name, and the last branch passes "##other" to DeserializerMapper for
                // elements from elsewhere. If no branch matches, the item stays empty and Validate
                // later reports NonEmptyChoiceRequired for it.
                if (CounterSignature.CanDeserialize(xr, "CounterSignature", "http://uri.etsi.org/01903/v1.3.2#")) o.CounterSignature = CounterSignature.Deserialize(xr);
                else if (SignatureTimeStamp.CanDeserialize(xr, "SignatureTimeStamp", "http://uri.etsi.org/01903/v1.3.2#")) o.SignatureTimeStamp = SignatureTimeStamp.Deserialize(xr);
                else if (CompleteCertificateRefs.CanDeserialize(xr, "CompleteCertificateRefs", "http://uri.etsi.org/01903/v1.3.2#")) o.CompleteCertificateRefs = CompleteCertificateRefs.Deserialize(xr);
                else if (CompleteRevocationRefs.CanDeserialize(xr, "CompleteRevocationRefs", "http://uri.etsi.org/01903/v1.3.2#")) o.CompleteRevocationRefs = CompleteRevocationRefs.Deserialize(xr);
                else if (AttributeCertificateRefs.CanDeserialize(xr, "AttributeCertificateRefs", "http://uri.etsi.org/01903/v1.3.2#")) o.AttributeCertificateRefs = AttributeCertificateRefs.Deserialize(xr);
                else if (AttributeRevocationRefs.CanDeserialize(xr, "AttributeRevocationRefs", "http://uri.etsi.org/01903/v1.3.2#")) o.AttributeRevocationRefs = AttributeRevocationRefs.Deserialize(xr);
                else if (SigAndRefsTimeStamp.CanDeserialize(xr, "SigAndRefsTimeStamp", "http://uri.etsi.org/01903/v1.3.2#")) o.SigAndRefsTimeStamp = SigAndRefsTimeStamp.Deserialize(xr);
                else if (RefsOnlyTimeStamp.CanDeserialize(xr, "RefsOnlyTimeStamp", "http://uri.etsi.org/01903/v1.3.2#")) o.RefsOnlyTimeStamp = RefsOnlyTimeStamp.Deserialize(xr);
                else if (CertificateValues.CanDeserialize(xr, "CertificateValues", "http://uri.etsi.org/01903/v1.3.2#")) o.CertificateValues = CertificateValues.Deserialize(xr);
                else if (RevocationValues.CanDeserialize(xr, "RevocationValues", "http://uri.etsi.org/01903/v1.3.2#")) o.RevocationValues = RevocationValues.Deserialize(xr);
                else if (AttrAuthoritiesCertValues.CanDeserialize(xr, "AttrAuthoritiesCertValues", "http://uri.etsi.org/01903/v1.3.2#")) o.AttrAuthoritiesCertValues = AttrAuthoritiesCertValues.Deserialize(xr);
                else if (AttributeRevocationValues.CanDeserialize(xr, "AttributeRevocationValues", "http://uri.etsi.org/01903/v1.3.2#")) o.AttributeRevocationValues = AttributeRevocationValues.Deserialize(xr);
                else if (ArchiveTimeStamp.CanDeserialize(xr, "ArchiveTimeStamp", "http://uri.etsi.org/01903/v1.3.2#")) o.ArchiveTimeStamp = ArchiveTimeStamp.Deserialize(xr);
                else if (DeserializerMapper.CanDeserialize(xr, "##other", "http://uri.etsi.org/01903/v1.3.2#")) o.any = DeserializerMapper.Deserialize(xr);
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// Accepts any element outside this namespace, and inside it only the thirteen listed
            /// names. For example, an UnsignedDataObjectProperties element in this namespace
            /// returns false and ends the owner's reading loop. Non-element nodes such as end tags
            /// also return false.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr)
            {
                return xr.NodeType == System.Xml.XmlNodeType.Element && (xr.NamespaceURI != "http://uri.etsi.org/01903/v1.3.2#" || new[] { "CounterSignature", "SignatureTimeStamp", "CompleteCertificateRefs", "CompleteRevocationRefs", "AttributeCertificateRefs", "AttributeRevocationRefs", "SigAndRefsTimeStamp", "RefsOnlyTimeStamp", "CertificateValues", "RevocationValues", "AttrAuthoritiesCertValues", "AttributeRevocationValues", "ArchiveTimeStamp" }.Contains(xr.LocalName));
            }

            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                // GetValue picks the first alternative that is set. With index 1 and a
                // SignatureTimeStamp chosen, the value is validated at path plus
                // "/Q{ns}SignatureTimeStamp[2]". The value's runtime type name stands in for the
                // element name, so a subclass of an alternative would appear under its own class
                // name.
                var v = GetValue();
                // A value that is set but is not IValidatable, such as an any object of another
                // kind, is neither checked nor reported. Only an empty choice adds a violation.
                if (v is IValidatable iv)
                    iv.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}" + v.GetType().Name + (index != null ? "[" + (index + 1) + "]" : ""), anonymous: false, calledFromDerived: false, index: 0);
                else if (v == null)
                    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 182 });
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// All thirteen alternative properties share one shape: a reference check, the value
            /// stored, its __Parent pointed here, and a notification. Setting one does not clear
            /// the others. To switch alternatives, set the previous one to null, or GetValue
            /// returns whichever set value comes first in its order.
            /// </summary>
            protected CounterSignature _CounterSignature;
            [FieldAttribute(Optional = false, Label = "CounterSignature", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:CounterSignature", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public CounterSignature CounterSignature
            {
                get { return _CounterSignature; }
                set { if (value != _CounterSignature) { _CounterSignature = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("CounterSignature"); } }
            }

            protected SignatureTimeStamp _SignatureTimeStamp;
            [FieldAttribute(Optional = false, Label = "SignatureTimeStamp", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:SignatureTimeStamp", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public SignatureTimeStamp SignatureTimeStamp
            {
                get { return _SignatureTimeStamp; }
                set { if (value != _SignatureTimeStamp) { _SignatureTimeStamp = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("SignatureTimeStamp"); } }
            }

            protected CompleteCertificateRefs _CompleteCertificateRefs;
            [FieldAttribute(Optional = false, Label = "CompleteCertificateRefs", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:CompleteCertificateRefs", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public CompleteCertificateRefs CompleteCertificateRefs
            {
                get { return _CompleteCertificateRefs; }
                set { if (value != _CompleteCertificateRefs) { _CompleteCertificateRefs = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("CompleteCertificateRefs"); } }
            }

            protected CompleteRevocationRefs _CompleteRevocationRefs;
            [FieldAttribute(Optional = false, Label = "CompleteRevocationRefs", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:CompleteRevocationRefs", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public CompleteRevocationRefs CompleteRevocationRefs
            {
                get { return _CompleteRevocationRefs; }
                set { if (value != _CompleteRevocationRefs) { _CompleteRevocationRefs = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("CompleteRevocationRefs"); } }
            }

            protected AttributeCertificateRefs _AttributeCertificateRefs;
            [FieldAttribute(Optional = false, Label = "AttributeCertificateRefs", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:AttributeCertificateRefs", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public AttributeCertificateRefs AttributeCertificateRefs
            {
                get { return _AttributeCertificateRefs; }
                set { if (value != _AttributeCertificateRefs) { _AttributeCertificateRefs = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("AttributeCertificateRefs"); } }
            }

            protected AttributeRevocationRefs _AttributeRevocationRefs;
            [FieldAttribute(Optional = false, Label = "AttributeRevocationRefs", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:AttributeRevocationRefs", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public AttributeRevocationRefs AttributeRevocationRefs
            {
                get { return _AttributeRevocationRefs; }
                set { if (value != _AttributeRevocationRefs) { _AttributeRevocationRefs = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("AttributeRevocationRefs"); } }
            }

            protected SigAndRefsTimeStamp _SigAndRefsTimeStamp;
            [FieldAttribute(Optional = false, Label = "SigAndRefsTimeStamp", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:SigAndRefsTimeStamp", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public SigAndRefsTimeStamp SigAndRefsTimeStamp
            {
                get { return _SigAndRefsTimeStamp; }
                set { if (value != _SigAndRefsTimeStamp) { _SigAndRefsTimeStamp = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("SigAndRefsTimeStamp"); } }
            }

            protected RefsOnlyTimeStamp _RefsOnlyTimeStamp;
            [FieldAttribute(Optional = false, Label = "RefsOnlyTimeStamp", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:RefsOnlyTimeStamp", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public RefsOnlyTimeStamp RefsOnlyTimeStamp
            {
                get { return _RefsOnlyTimeStamp; }
                set { if (value != _RefsOnlyTimeStamp) { _RefsOnlyTimeStamp = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("RefsOnlyTimeStamp"); } }
            }

            protected CertificateValues _CertificateValues;
            [FieldAttribute(Optional = false, Label = "CertificateValues", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:CertificateValues", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public CertificateValues CertificateValues
            {
                get { return _CertificateValues; }
                set { if (value != _CertificateValues) { _CertificateValues = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("CertificateValues"); } }
            }

            protected RevocationValues _RevocationValues;
            [FieldAttribute(Optional = false, Label = "RevocationValues", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:RevocationValues", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public RevocationValues RevocationValues
            {
                get { return _RevocationValues; }
                set { if (value != _RevocationValues) { _RevocationValues = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("RevocationValues"); } }
            }

            protected AttrAuthoritiesCertValues _AttrAuthoritiesCertValues;
            [FieldAttribute(Optional = false, Label = "AttrAuthoritiesCertValues", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:AttrAuthoritiesCertValues", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public AttrAuthoritiesCertValues AttrAuthoritiesCertValues
            {
                get { return _AttrAuthoritiesCertValues; }
                set { if (value != _AttrAuthoritiesCertValues) { _AttrAuthoritiesCertValues = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("AttrAuthoritiesCertValues"); } }
            }

            protected AttributeRevocationValues _AttributeRevocationValues;
            [FieldAttribute(Optional = false, Label = "AttributeRevocationValues", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:AttributeRevocationValues", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public AttributeRevocationValues AttributeRevocationValues
            {
                get { return _AttributeRevocationValues; }
                set { if (value != _AttributeRevocationValues) { _AttributeRevocationValues = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("AttributeRevocationValues"); } }
            }

            protected ArchiveTimeStamp _ArchiveTimeStamp;
            [FieldAttribute(Optional = false, Label = "ArchiveTimeStamp", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:ArchiveTimeStamp", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public ArchiveTimeStamp ArchiveTimeStamp
            {
                get { return _ArchiveTimeStamp; }
                set { if (value != _ArchiveTimeStamp) { _ArchiveTimeStamp = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("ArchiveTimeStamp"); } }
            }

            /// <summary>
            /// Holds whatever DeserializerMapper returned for an element from another namespace.
            /// Because it is typed object, it gets no __Parent.
            /// </summary>
            protected object _any;
            [FieldAttribute(Optional = false, Label = "any", NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:any", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
            public object any
            {
                get { return _any; }
                set { if (value != _any) { _any = value; NotifyPropertyChanged("any"); } }
            }

            private object _parent;
            [NotMapped]
            [XmlIgnore]
            [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:UnsignedSignaturePropertiesType:_choice_0:__Parent", Optional = false)]
            public object __Parent { get => this._parent; set => this._parent = value; }

            /// <summary>
            /// Returns the first non-null alternative in declaration order, with any last, or null
            /// when nothing is chosen. Validate, ToString and ToNode all decide through this one
            /// method.
            /// </summary>
            public object GetValue()
            {
                return (object)CounterSignature ?? (object)SignatureTimeStamp ?? (object)CompleteCertificateRefs ?? (object)CompleteRevocationRefs ?? (object)AttributeCertificateRefs ?? (object)AttributeRevocationRefs ?? (object)SigAndRefsTimeStamp ?? (object)RefsOnlyTimeStamp ?? (object)CertificateValues ?? (object)RevocationValues ?? (object)AttrAuthoritiesCertValues ?? (object)AttributeRevocationValues ?? (object)ArchiveTimeStamp ?? any;
            }

            public override string ToString()
            {
                // Returns null, not "", for an empty choice.
                return GetValue()?.ToString();
            }

            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node() { Name = "_choice_0" };
                // An item reached again through ctx gets the first mapping's children copied
                // rather than being walked twice.
                if (ctx.TryGetNode(this, out var _node))
                {
                    _n.AddChildrenFromTypeNode(_node);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                // The returned node stands for the chosen value, not for the item. For example, an
                // item holding an ArchiveTimeStamp yields a node named ArchiveTimeStamp. The name
                // "_choice_0" and the Index that the owner set stay on _n, which is registered in
                // ctx but is returned only when the value is null or not an ITree, and then
                // without children.
                var v = GetValue();
                if (v is ITree t)
                    return t.ToNode(new Node() { Name = v.GetType().Name, Label = v.GetType().Name, ValueObj = v, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                return _n;
            }
        }
    }
}
