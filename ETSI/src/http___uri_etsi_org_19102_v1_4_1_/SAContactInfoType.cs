/*
 * Maps one schema complex type to an object that adds a required string, ContactInfoElement, to
 * the Signed flag and AttributeObject list it inherits. Deserialize builds an instance from an
 * XmlReaderEx positioned on the element. Serialize and SerializeAsElement write the instance back
 * to XML. Validate reports a missing string, and ToNode turns the object into a Node tree. The
 * property setter raises NotifyPropertyChanged. ToNode records objects in a mapping context so
 * that an instance already mapped is not expanded again.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
    #region Using Directives

    using System;
    using System.Linq;
    using System.Xml;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
    #endregion

    /// <summary>
    /// There are no comments for http://uri.etsi.org/19102/v1.4.1#:SAContactInfoType in the schema.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAContactInfoType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public class SAContactInfoType : AttributeBaseType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree
    {
        #region Constructor

        public SAContactInfoType()
        {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults. Deserialize uses the parameterless constructor, so
        /// parsed objects always get their defaults first.
        /// </summary>
        public SAContactInfoType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }

        public override void InitDefaults()
        {
            base.InitDefaults();

        }

        #endregion
        #region Serialize

        public override void Serialize(XmlWriter xw)
        {
            // The base output comes before ContactInfoElement. Deserialize expects this order,
            // reading the AttributeObject entries before the content element.
            base.Serialize(xw);

            obvaRel.Util.XmlUtil.WriteElement(xw, this.ContactInfoElement, "ContactInfoElement", "http://uri.etsi.org/19102/v1.4.1#");

        }

        /// <summary>
        /// Wraps Serialize in a start tag and end tag named after the type, in the schema
        /// namespace. Serialize alone writes only the contents.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {

            xw.WriteStartElement("SAContactInfoType", "http://uri.etsi.org/19102/v1.4.1#");

            this.Serialize(xw);

            xw.WriteEndElement();
        }

        #endregion
        #region Deserialize

        /// <summary>
        /// Expects the reader on this type's start tag and leaves it just past the matching end
        /// tag. For example, an element with Signed="true", two AttributeObject children and a
        /// ContactInfoElement of "x" yields Signed true, a list of two entries and
        /// ContactInfoElement "x".
        /// </summary>
        public static new global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SAContactInfoType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SAContactInfoType();

            #region Attributes

            // Signed is optional. MoveToElement then returns the reader from the attribute to the
            // element, so IsEmptyElement and Depth refer to the element.
            if(xr.MoveToAttribute("Signed", "")) xr.Try(() => o.Signed = xr.ReadContentAsBoolean(), @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 374);

            xr.MoveToElement();

            #endregion

            if (!xr.IsEmptyElement) { 

                int startOuterDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                #region Elements

                var attributeObject = new System.ComponentModel.BindingList<VOReferenceType>();
                // Collects consecutive AttributeObject children and stops at the first node that
                // is not one. These children must therefore come before ContactInfoElement.
                while(global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#")) {
                    attributeObject.Add(global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType.Deserialize(xr));
                }
                o.AttributeObject = attributeObject;

                // If SkipNill returns true, the property stays null, and Validate then reports it
                // as Required.
                if (xr.IsElement("ContactInfoElement", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) { xr.Try(() => o.ContactInfoElement = xr.ReadElementContentAsString(), @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 583); }

                #endregion

                // Advance the reader only if the last read was not EndElement
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while(xr.Read() && xr.Depth != startOuterDepth);
                }
            } else {
                // An empty element has no children to read, so AttributeObject is not assigned.
                // The start and end parsing notifications are still paired.
                xr.ObjectParsingStart(o);
            }
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Checks only the node type, local name and namespace; attributes and content are not
        /// examined.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return  xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion

        #region Validate

        /// <summary>
        /// The base class validates with calledFromDerived set to true, which keeps its context
        /// hooks silent. This class then raises OnBeforeValidate and Validate once, unless it is
        /// itself being validated on behalf of a derived class.
        /// </summary>
        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            this.ValidateContactInfoElement(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateContactInfoElement(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Only null counts as missing, so an empty string passes. The violation path is the
            // given path followed by the namespace-qualified element name.
            if (this.ContactInfoElement != null) { } else ctx.AddViolation(new SchemaViolation(path + @"/Q{http://uri.etsi.org/19102/v1.4.1#}ContactInfoElement", @"Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 583 });
        }

        #endregion

        protected string _ContactInfoElement;
        [obvaRel.Util.FieldAttribute(Label = "ContactInfoElement", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAContactInfoType:ContactInfoElement", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public string ContactInfoElement { 
            get { 
                return _ContactInfoElement; 
            }
            set {
                if (value != _ContactInfoElement) {
                    _ContactInfoElement = value;
                    this.NotifyPropertyChanged("ContactInfoElement");
                }
            }
        }

        /// <summary>
        /// Parent element link.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAContactInfoType:__Parent")]
        [NotMapped()]
        [XmlIgnore]
        public object __Parent { get; set; }

        #region ToString

        /// <summary>
        /// Joins the non-empty parts with ", ". For example, no AttributeObject entries, Signed
        /// true and ContactInfoElement "a" give "Signed, a".
        /// </summary>
        public override string ToString() {
            var parts = new string[3];
            parts[0] = this.AttributeObject == null ? "" : LinqUtil.Join(this.AttributeObject.Select(o => string.Concat(o)), ", ");
            parts[1] = this.Signed??false ? "Signed" : "";
            parts[2] = this.ContactInfoElement??"";
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }

        #endregion

        #region ToNode

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name = "SAContactInfoType" };

            Node orgType;
            // An object already mapped in this context gets the existing node's children copied
            // instead of being walked again. The object is registered before its children are
            // added, so a reference back to it also stops here.
            if (ctx.TryGetNode(this, out orgType)) { _n.AddChildrenFromTypeNode(orgType); return _n; }
            ctx.AddNode(this, _n);
            

            // Signed always produces a child node, valued "Ano" when true and "Ne" when false or
            // null.
            _n.Add(new Node() { Name = "Signed", Label = "Signed", Value = this.Signed??false ? "Ano" : "Ne", ValueObj = Signed??false ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1 });

            if (this.AttributeObject != null)
            {
                var ns0 = 0;
                // Entries that do not implement ITree are skipped, and Index counts only the
                // entries that are added.
                foreach (var o in this.AttributeObject.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(o.ToNode(new Node() { Name = "AttributeObject", Label = "AttributeObject", ValueObj = o, Index = ns0, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    ns0++;
                }
            }
            // Value shows an empty string for a missing ContactInfoElement, while ValueObj keeps
            // the null.
            _n.Add(new Node() { Name = "ContactInfoElement", Label = "ContactInfoElement", Value = this.ContactInfoElement??"", ValueObj = ContactInfoElement, MinOccurs = 1, MaxOccurs = 1 });
            
            _n.ValueObj = this;
            return _n;
        }

        #endregion // ToNode
    }
}
