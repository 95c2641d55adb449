/*
 * Maps one schema complex type to an object that adds a required string, ReasonElement, to the
 * inherited Signed flag and AttributeObject list. Deserialize parses an instance from an
 * XmlReaderEx, and Serialize and SerializeAsElement write it back with the AttributeObject entries
 * before ReasonElement. Validate reports a null ReasonElement as Required. ToNode converts the
 * object to a Node tree and uses a shared mapping context to avoid mapping it twice. The
 * ReasonElement setter notifies listeners when the value changes.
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
    /// There are no comments for http://uri.etsi.org/19102/v1.4.1#:SAReasonType in the schema.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAReasonType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public class SAReasonType : AttributeBaseType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree
    {
        #region Constructor

        public SAReasonType()
        {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false creates the object without running InitDefaults.
        /// </summary>
        public SAReasonType(bool initDefaults) {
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
            // Whatever the base class writes comes before ReasonElement, which keeps the element
            // order that Deserialize reads.
            base.Serialize(xw);

            obvaRel.Util.XmlUtil.WriteElement(xw, this.ReasonElement, "ReasonElement", "http://uri.etsi.org/19102/v1.4.1#");

        }

        /// <summary>
        /// Produces a complete element named after the type by surrounding Serialize's output with
        /// start and end tags.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {

            xw.WriteStartElement("SAReasonType", "http://uri.etsi.org/19102/v1.4.1#");

            this.Serialize(xw);

            xw.WriteEndElement();
        }

        #endregion
        #region Deserialize

        /// <summary>
        /// Leaves the reader just past this element. For example, an element with one
        /// AttributeObject child and ReasonElement "r" gives a list of one entry and ReasonElement
        /// "r"; Signed keeps its default because the attribute is missing.
        /// </summary>
        public static new global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SAReasonType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new global::ETSI.http___uri_etsi_org_19102_v1_4_1_.SAReasonType();

            #region Attributes

            // The optional Signed attribute is read first, and MoveToElement then returns to the
            // element node.
            if(xr.MoveToAttribute("Signed", "")) xr.Try(() => o.Signed = xr.ReadContentAsBoolean(), @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 374);

            xr.MoveToElement();

            #endregion

            if (!xr.IsEmptyElement) { 

                // Records the element's depth, so that skipping stops at its own end tag.
                int startOuterDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                #region Elements

                var attributeObject = new System.ComponentModel.BindingList<VOReferenceType>();
                // The loop consumes AttributeObject children until a different node appears. Any
                // AttributeObject that follows ReasonElement is therefore not collected.
                while(global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#")) {
                    attributeObject.Add(global::ETSI.http___uri_etsi_org_19102_v1_4_1_.VOReferenceType.Deserialize(xr));
                }
                o.AttributeObject = attributeObject;

                // Reads ReasonElement only when it is the current element and SkipNill returns
                // false. Otherwise the value remains null.
                if (xr.IsElement("ReasonElement", "http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill()) { xr.Try(() => o.ReasonElement = xr.ReadElementContentAsString(), @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 559); }

                #endregion

                // Advance the reader only if the last read was not EndElement
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while(xr.Read() && xr.Depth != startOuterDepth);
                }
            } else {
                // With an empty element nothing is read inside, and AttributeObject is not
                // assigned.
                xr.ObjectParsingStart(o);
            }
            // This final Read moves off the end tag or the empty element, and ObjectParsingEnd
            // then closes the ObjectParsingStart call.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Decides whether the current node is an element with the given local name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return  xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion

        #region Validate

        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The base class validates with calledFromDerived set to true and does not raise
            // hooks. This level raises OnBeforeValidate and Validate unless it was itself called
            // for a derived class.
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            this.ValidateReasonElement(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateReasonElement(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // The check is for null only, so "" passes. The reported path is the caller's path
            // with the qualified ReasonElement name appended.
            if (this.ReasonElement != null) { } else ctx.AddViolation(new SchemaViolation(path + @"/Q{http://uri.etsi.org/19102/v1.4.1#}ReasonElement", @"Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 559 });
        }

        #endregion

        protected string _ReasonElement;
        [obvaRel.Util.FieldAttribute(Label = "ReasonElement", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAReasonType:ReasonElement", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public string ReasonElement { 
            get { 
                return _ReasonElement; 
            }
            set {
                // An assignment that does not change the string raises no event.
                if (value != _ReasonElement) {
                    _ReasonElement = value;
                    this.NotifyPropertyChanged("ReasonElement");
                }
            }
        }

        /// <summary>
        /// Parent element link.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAReasonType:__Parent")]
        [NotMapped()]
        [XmlIgnore]
        public object __Parent { get; set; }

        #region ToString

        /// <summary>
        /// Joins whichever of the three parts are non-empty with ", ". For example, two
        /// AttributeObject entries rendered as "a" and "b", Signed false and ReasonElement "r" give
        /// "a, b, r".
        /// </summary>
        public override string ToString() {
            var parts = new string[3];
            parts[0] = this.AttributeObject == null ? "" : LinqUtil.Join(this.AttributeObject.Select(o => string.Concat(o)), ", ");
            parts[1] = this.Signed??false ? "Signed" : "";
            parts[2] = this.ReasonElement??"";
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }

        #endregion

        #region ToNode

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            
            // Without a supplied context, each call builds its own MappingContextBase.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name = "SAReasonType" };

            Node orgType;
            // If this object is already in the context, the children of its first node are copied
            // and the method returns. Registering the object before adding children means that
            // cycles also end here.
            if (ctx.TryGetNode(this, out orgType)) { _n.AddChildrenFromTypeNode(orgType); return _n; }
            ctx.AddNode(this, _n);
            

            // The Signed child is always present, holding "Ano" when true and "Ne" for false or
            // null.
            _n.Add(new Node() { Name = "Signed", Label = "Signed", Value = this.Signed??false ? "Ano" : "Ne", ValueObj = Signed??false ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1 });

            if (this.AttributeObject != null)
            {
                var ns0 = 0;
                // Only ITree entries become child nodes, numbered from 0 in the order they are
                // added.
                foreach (var o in this.AttributeObject.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(o.ToNode(new Node() { Name = "AttributeObject", Label = "AttributeObject", ValueObj = o, Index = ns0, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    ns0++;
                }
            }
            // Value falls back to "" for a null ReasonElement, while ValueObj holds the raw value.
            _n.Add(new Node() { Name = "ReasonElement", Label = "ReasonElement", Value = this.ReasonElement??"", ValueObj = ReasonElement, MinOccurs = 1, MaxOccurs = 1 });
            
            _n.ValueObj = this;
            return _n;
        }

        #endregion // ToNode
    }
}
