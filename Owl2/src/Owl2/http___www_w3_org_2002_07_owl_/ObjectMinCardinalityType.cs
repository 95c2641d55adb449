/*
 * Holds an OWL object min-cardinality restriction read from XML: a decimal cardinality attribute,
 * a required object property expression and an optional class expression. Parsing from a string, a
 * file or a stream all goes through the XmlReaderEx overload, which checks attributes and then
 * reads the children in schema order. Serialize emits the same layout back. Setters publish change
 * notifications, and Validate visits the base class first, then the children, building schema
 * paths for each reported violation.
 */
#pragma warning disable 169, 649
namespace Owl2.http___www_w3_org_2002_07_owl_ {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Xml;

    [Field(NodeUri="http://www.w3.org/2002/07/owl#:ObjectMinCardinalityType", XsdFile=@"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
    public class ObjectMinCardinalityType : ClassExpression, INativeSerializable, IValidatable, INotifyPropertyChanged {
        private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
        private ClassExpression_group __owl_ClassExpression;
        private decimal __cardinality;

        /// <summary>
        /// Required; the constructor puts an empty group here, so it is non-null unless a caller
        /// assigns null, and parsing replaces it only when the matching element exists.
        /// </summary>
        [Field(Label="owl:ObjectPropertyExpression", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectMinCardinalityType:owl:ObjectPropertyExpression")]
        public ObjectPropertyExpression_group owl_ObjectPropertyExpression {
            get {
                return this.__owl_ObjectPropertyExpression;
            }
            set {
                // Skips both the assignment and the event when the value is == to the current one,
                // so redundant writes stay silent.
                if (!(value == this.__owl_ObjectPropertyExpression)) {
                    this.__owl_ObjectPropertyExpression = value;
                    this.NotifyPropertyChanged("owl_ObjectPropertyExpression");
                }
            }
        }

        [Field(Label="owl:ClassExpression", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:ObjectMinCardinalityType:owl:ClassExpression")]
        public ClassExpression_group owl_ClassExpression {
            get {
                return this.__owl_ClassExpression;
            }
            set {
                if (!(value == this.__owl_ClassExpression)) {
                    this.__owl_ClassExpression = value;
                    this.NotifyPropertyChanged("owl_ClassExpression");
                }
            }
        }

        /// <summary>
        /// Decimal to match XmlConvert.ToDecimal in the parser; no bound such as non-negativity is
        /// enforced in this type.
        /// </summary>
        [Field(Label="cardinality", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectMinCardinalityType:cardinality")]
        public decimal cardinality {
            get {
                return this.__cardinality;
            }
            set {
                if (value != this.__cardinality) {
                    this.__cardinality = value;
                    this.NotifyPropertyChanged("cardinality");
                }
            }
        }

        /// <summary>
        /// Each non-null group is cloned into a new instance with its own CopyTo; null source
        /// groups leave dest's value as it was rather than clearing it. The same dest object is
        /// returned.
        /// </summary>
        public ObjectMinCardinalityType CopyTo(ObjectMinCardinalityType dest) {
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if ((this.owl_ObjectPropertyExpression != null)) {
                dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            }
            if ((this.owl_ClassExpression != null)) {
                dest.owl_ClassExpression = this.owl_ClassExpression.CopyTo(new ClassExpression_group());
            }
            dest.cardinality = this.cardinality;
            return dest;
        }

        public override string ToString() {
            string[] q = new string[] {
                    (@base ?? ""),
                    (lang ?? ""),
                    (space ?? ""),
                    ("" + owl_ObjectPropertyExpression),
                    ("" + owl_ClassExpression),
                    ("" + cardinality)};
            // Empty entries, from null attributes or children that print as "", are dropped before
            // joining with ", "; the cardinality text is never empty, so the result is never empty
            // either.
            return LinqUtil.Join(from o in q
                                 where o != ""
                                 select o, ", ");
        }

        public ObjectMinCardinalityType() {
            this.owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
        }

        /// <summary>
        /// Attribute before elements: the cardinality is written ahead of both child elements, as
        /// XmlWriter rejects attributes once element content has started.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, cardinality, "cardinality", "");
            base.Serialize(xw);
            XmlUtil.WriteOpaqueSerializableElement(xw, owl_ObjectPropertyExpression);
            XmlUtil.WriteOpaqueSerializableElement(xw, owl_ClassExpression);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            throw new Exception();
        }

        /// <summary>
        /// Rejects unknown attributes before building anything, then fills a fresh object from the
        /// recognised ones and parses the children. Leaves the reader just past this element.
        /// </summary>
        public static ObjectMinCardinalityType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Entries have the form namespace + ":" + local name; an unqualified attribute has
                // an empty namespace, so lang="en" is checked as ":lang". xmlns declarations and
                // schema-instance attributes are skipped.
                var expectedAttributes = new HashSet<string> { ":base", ":lang", ":space", ":cardinality" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            var ret = new ObjectMinCardinalityType();
            if (xr.MoveToAttribute("base", "")) {
                ret.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", "")) {
                ret.lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", "")) {
                ret.space = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("cardinality", "")) {
                // Culture-invariant parsing: "0" yields 0, while text that is not an XML decimal
                // makes XmlConvert throw.
                ret.cardinality = XmlConvert.ToDecimal(xr.ReadContentAsString());
            }
            else {
                throw new MissingAttributeException("Missing required attribute 'cardinality'", xr);
            }
            // Returns from the last attribute read to the element node itself, which
            // IsEmptyElement and Read need.
            xr.MoveToElement();
            if (!(xr.IsEmptyElement)) {
                int depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(ret);
                // Order is fixed: a property expression is tried first, then a class expression. A
                // reversed pair parses the class expression and then fails at the end-element
                // check on the remaining property element.
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    ret.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                }
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) {
                    ret.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
                }
                // The reader must now be on this element's end tag; extra or repeated children are
                // rejected with UnexpectedNodeException.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else {
                xr.ObjectParsingStart(ret);
            }
            xr.ObjectParsingEnd(ret);
            // Consumes the end tag or the self-closing element, so a caller continues at the
            // following node.
            xr.Read();
            return ret;
        }

        public static ObjectMinCardinalityType Deserialize(Stream sr) {
            // Whitespace and comments are dropped so only elements reach the child matching; no
            // resolver is set and DTDs are ignored.
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore })) {
                xr.MoveToContent();
                ObjectMinCardinalityType q = null;
                try {
                    q = ObjectMinCardinalityType.Deserialize(xr);
                }
                catch (Exception e) {
                    // Exceptions raised while parsing are rethrown through
                    // ParsingException.ReThrow, which is handed the reader.
                    throw ParsingException.ReThrow(e, xr);
                }
                // Input left over after the root element means the document did not hold just one
                // restriction, and NotFullyParsedException is raised.
                if (!xr.EOF) { 
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                }
                return q;
            }
        }

        public static ObjectMinCardinalityType Deserialize(string s) {
            // Turns the text into UTF-8 bytes and parses them as a stream.
            return Deserialize(new MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }

        public static ObjectMinCardinalityType DeserializeFromFile(string path) {
            using (var reader = File.OpenRead(path)) {
                return Deserialize(reader);
            }
        }

        /// <summary>
        /// The file is read asynchronously into a memory buffer, then parsed synchronously once the
        /// buffer is rewound to position zero.
        /// </summary>
        public static async Task<ObjectMinCardinalityType> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream()) {
                using (var reader = File.OpenRead(path)) {
                    await reader.CopyToAsync(ms);
                    ms.Position = 0;
                    return ObjectMinCardinalityType.Deserialize(ms);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // True only for an element node with this exact local name and namespace; attributes
            // are not examined.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // The base class is validated with calledFromDerived set, so its context hooks stay
            // quiet and this method raises OnBeforeValidate and Validate once.
            base.Validate(ctx, path, anonymous, true);

            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectMinCardinality";

            ValidateOwl_ObjectPropertyExpression(ctx, path);
            ValidateOwl_ClassExpression(ctx, path);
            ValidateCardinality(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null) {
            if (owl_ObjectPropertyExpression != null) {
                // Validated as non-anonymous, so the child does not add its own type step beneath
                // this element step.
                owl_ObjectPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
            }
            else {
                // Records a "Required" violation for a missing property expression and carries on,
                // so later checks still run.
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required"));
            }
        }

        public void ValidateOwl_ClassExpression(ValidationContext ctx, string path = null) {
            if (owl_ClassExpression != null) {
                owl_ClassExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", false, false, 0);
            }
        }

        /// <summary>
        /// Empty: the cardinality adds no violations whatever its value.
        /// </summary>
        public void ValidateCardinality(ValidationContext ctx, string path = null) {
        }
    }
}
