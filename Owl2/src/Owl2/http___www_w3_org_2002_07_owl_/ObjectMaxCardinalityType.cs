/*
 * Maps an XML element for an OWL object max-cardinality restriction onto an object and back: a
 * decimal cardinality attribute, a required object property expression child and an optional class
 * expression child. The static Deserialize overloads all end in the XmlReaderEx overload, which
 * checks attributes, then reads child elements in a fixed order. Serialize writes the same shape
 * back out. Property setters raise change notifications, so bound views see edits made by CopyTo
 * or by the parser. Validate walks the base class, then each child, building the schema path that
 * violations report.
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

    [Field(NodeUri="http://www.w3.org/2002/07/owl#:ObjectMaxCardinalityType", XsdFile=@"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
    public class ObjectMaxCardinalityType : ClassExpression, INativeSerializable, IValidatable, INotifyPropertyChanged {
        private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
        private ClassExpression_group __owl_ClassExpression;
        private decimal __cardinality;

        /// <summary>
        /// Marked required, and never null after construction because the constructor assigns an
        /// empty group; the parser replaces that group only when the element is present.
        /// </summary>
        [Field(Label="owl:ObjectPropertyExpression", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectMaxCardinalityType:owl:ObjectPropertyExpression")]
        public ObjectPropertyExpression_group owl_ObjectPropertyExpression {
            get {
                return this.__owl_ObjectPropertyExpression;
            }
            set {
                // Notification fires only when the new value differs by ==, so assigning the
                // current value again raises no PropertyChanged event.
                if (!(value == this.__owl_ObjectPropertyExpression)) {
                    this.__owl_ObjectPropertyExpression = value;
                    this.NotifyPropertyChanged("owl_ObjectPropertyExpression");
                }
            }
        }

        [Field(Label="owl:ClassExpression", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:ObjectMaxCardinalityType:owl:ClassExpression")]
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
        /// Held as decimal because the parser reads it with XmlConvert.ToDecimal; no range rule is
        /// applied to it anywhere in this type.
        /// </summary>
        [Field(Label="cardinality", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectMaxCardinalityType:cardinality")]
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
        /// The group children are copied into fresh instances through their own CopyTo. A null
        /// child in the source is skipped, not copied as null, so dest keeps whatever it held
        /// before, such as the empty group its constructor made. Returns dest so calls can be
        /// chained.
        /// </summary>
        public ObjectMaxCardinalityType CopyTo(ObjectMaxCardinalityType dest) {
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
            // Null attributes become "" and are then filtered out along with any child whose text
            // is empty, so no stray separators appear; cardinality always contributes, for example
            // "2".
            return LinqUtil.Join(from o in q
                                 where o != ""
                                 select o, ", ");
        }

        public ObjectMaxCardinalityType() {
            this.owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
        }

        /// <summary>
        /// The cardinality attribute goes first and the child elements last, because XmlWriter
        /// accepts attributes only before any element content is written.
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
        /// Works in two passes over the attributes: first every attribute is checked against an
        /// allowed set, then the known ones are read into a new object. On return the reader is
        /// positioned after this element's end tag.
        /// </summary>
        public static ObjectMaxCardinalityType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name, and unqualified attributes have an
                // empty namespace, so cardinality="3" is looked up as ":cardinality". Namespace
                // declarations and XML Schema instance attributes are let through.
                var expectedAttributes = new HashSet<string> { ":base", ":lang", ":space", ":cardinality" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            var ret = new ObjectMaxCardinalityType();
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
                // XmlConvert parses culture-independently, so "3" gives 3 and a value such as
                // "3,5" throws instead of being read through a local format.
                ret.cardinality = XmlConvert.ToDecimal(xr.ReadContentAsString());
            }
            else {
                throw new MissingAttributeException("Missing required attribute 'cardinality'", xr);
            }
            // The attribute reads left the reader on an attribute node; it must return to the
            // element before IsEmptyElement or Read mean anything.
            xr.MoveToElement();
            if (!(xr.IsEmptyElement)) {
                int depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(ret);
                // Children are matched strictly in schema order. If the class expression comes
                // first, this check fails, the class expression is read, and the leftover property
                // element then trips the end-element check below.
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    ret.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                }
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) {
                    ret.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
                }
                // Anything beyond the two expected children, such as a repeated child, leaves the
                // reader off the end tag and is rejected here.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else {
                xr.ObjectParsingStart(ret);
            }
            xr.ObjectParsingEnd(ret);
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read();
            return ret;
        }

        public static ObjectMaxCardinalityType Deserialize(Stream sr) {
            // Whitespace and comments are skipped so child matching sees only elements; external
            // resolution is off and DTDs are ignored.
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore })) {
                xr.MoveToContent();
                ObjectMaxCardinalityType q = null;
                try {
                    q = ObjectMaxCardinalityType.Deserialize(xr);
                }
                catch (Exception e) {
                    // Any failure inside parsing is rethrown through ParsingException.ReThrow,
                    // which is given the reader.
                    throw ParsingException.ReThrow(e, xr);
                }
                // After the root element is consumed the reader must be at end of input; trailing
                // content after the root raises NotFullyParsedException.
                if (!xr.EOF) { 
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                }
                return q;
            }
        }

        public static ObjectMaxCardinalityType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing, so the reader sees it as a byte
            // stream.
            return Deserialize(new MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }

        public static ObjectMaxCardinalityType DeserializeFromFile(string path) {
            using (var reader = File.OpenRead(path)) {
                return Deserialize(reader);
            }
        }

        /// <summary>
        /// Only the file copy is asynchronous: the whole file is buffered in memory, then parsed
        /// synchronously from the start of the buffer.
        /// </summary>
        public static async Task<ObjectMaxCardinalityType> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream()) {
                using (var reader = File.OpenRead(path)) {
                    await reader.CopyToAsync(ms);
                    ms.Position = 0;
                    return ObjectMaxCardinalityType.Deserialize(ms);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Looks only at name, namespace and node type; attributes are checked later by
            // Deserialize.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // Passing true for calledFromDerived lets the base class validate its own members
            // without firing the context hooks, which this method fires once itself unless it too
            // was called from a subclass.
            base.Validate(ctx, path, anonymous, true);

            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectMaxCardinality";

            ValidateOwl_ObjectPropertyExpression(ctx, path);
            ValidateOwl_ClassExpression(ctx, path);
            ValidateCardinality(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null) {
            if (owl_ObjectPropertyExpression != null) {
                // The child is validated with anonymous false, so the element step added here is
                // the only one in its path.
                owl_ObjectPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
            }
            else {
                // A null property expression is reported as a "Required" violation rather than
                // thrown, so validation goes on and collects further violations.
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required"));
            }
        }

        public void ValidateOwl_ClassExpression(ValidationContext ctx, string path = null) {
            if (owl_ClassExpression != null) {
                owl_ClassExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", false, false, 0);
            }
        }

        /// <summary>
        /// No rule is checked here, so any decimal, including fractions, passes validation.
        /// </summary>
        public void ValidateCardinality(ValidationContext ctx, string path = null) {
        }
    }
}
