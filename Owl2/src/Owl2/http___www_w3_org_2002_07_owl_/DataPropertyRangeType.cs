/*
 * Represents an OWL data-property range axiom, made of a required data property expression and a
 * required data range, and converts it between objects and OWL/XML. The Stream, string and file
 * entry points all feed the XmlReaderEx overload of Deserialize. That overload checks the
 * attributes, then reads the optional annotations, the expression and the range in that fixed
 * order. Serialize lets the base class write first, then emits the expression and the range. The
 * constructor fills both groups with empty instances, and Validate adds a Required violation for
 * each one later set to null.
 */
#pragma warning disable 1591

namespace Owl2.http___www_w3_org_2002_07_owl_ {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    /// <summary>
    /// Indicates that the values of the property described by the property
    /// expression denoted by the argument of owl:DataPropertyExpression are
    /// described by the data range denoted by the argument of owl:DataRange.For
    /// example, given the following axiom: For example, given the following
    /// axiom: DataPropertyRange(DataProperty(:hasAge)
    /// DatatypeRestriction(xsd:integer xsd:minExclusive "0"^^xsd:integer
    /// xsd:maxInclusive "150"^^xsd:integer)) the values of the hasAge property
    /// are restricted to integers in the range (0,150].
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyRangeType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class DataPropertyRangeType : DataPropertyAxiom, INativeSerializable, IValidatable, INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for owl_DataPropertyExpression; assigning it directly would skip the
        /// change notification raised by the property setter.
        /// </summary>
        private DataPropertyExpression_group __owl_DataPropertyExpression;
        
        private DataRange_group __owl_DataRange;

        [FieldAttribute(Label="owl:DataPropertyExpression", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyRangeType:owl:DataPropertyExpression")]
        public DataPropertyExpression_group owl_DataPropertyExpression {
            get {
                return this.__owl_DataPropertyExpression;
            }
            set {
                // Only a value that differs under != is stored and announced, so reassigning the
                // current value raises no PropertyChanged event.
                if ((value != this.__owl_DataPropertyExpression)) {
                    this.__owl_DataPropertyExpression = value;
                    this.NotifyPropertyChanged("owl_DataPropertyExpression");
                }
            }
        }
        
        [FieldAttribute(Label="owl:DataRange", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyRangeType:owl:DataRange")]
        public DataRange_group owl_DataRange {
            get {
                return this.__owl_DataRange;
            }
            set {
                if ((value != this.__owl_DataRange)) {
                    this.__owl_DataRange = value;
                    this.NotifyPropertyChanged("owl_DataRange");
                }
            }
        }

        /// <summary>
        /// Fills dest and returns it. Each group is cloned through its own CopyTo into a fresh
        /// instance, and the three strings are assigned as they are. A group that is null here is
        /// skipped, so dest keeps what it already held, such as the empty groups its constructor
        /// made.
        /// </summary>
        public DataPropertyRangeType
        CopyTo(DataPropertyRangeType dest) {
            if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
            if (owl_DataRange != null) dest.owl_DataRange = owl_DataRange.CopyTo(new DataRange_group());
            return dest;
        }

        public override string
        ToString() {
            // Null and empty parts are filtered out before joining. For example, if lang is "en"
            // and every other part renders as "", the result is just "en", with no stray
            // separators.
            string[] prt = new string[] {
                "" + owl_axiomAnnotations,
                @base ?? "",
                lang ?? "",
                space ?? "",
                "" + owl_DataPropertyExpression,
                "" + owl_DataRange
            };

            return LinqUtil.Join(from o in prt where o != "" select o, ", ");
        }

        public DataPropertyRangeType()
        : base() {
            // Both required children start as empty groups rather than null, so a new object
            // passes the null checks in the ValidateOwl_ methods. A child element missing from
            // parsed XML also leaves these instances in place.
            owl_DataPropertyExpression = new DataPropertyExpression_group();
            owl_DataRange = new DataRange_group();
        }

        public override void
        Serialize(XmlWriter xw) {
            // The base writes its share first, then the expression and the range follow in the
            // same order that Deserialize expects to read them.
            base.Serialize(xw);
            XmlUtil.WriteOpaqueSerializableElement(xw, owl_DataPropertyExpression);
            XmlUtil.WriteOpaqueSerializableElement(xw, owl_DataRange);
        }

        public override void
        SerializeAsElement(XmlWriter xw) {
            // Always throws; objects of this type are written only through Serialize.
            throw new Exception();
        }
        
        public static DataPropertyRangeType
        Deserialize(XmlReaderEx xr) {
            // Rejects any attribute except namespace declarations, xsi attributes and the
            // unqualified base, lang and space. The lookup key is namespace, ':' and local name,
            // so an unqualified lang becomes ":lang" and matches, while a lang in the XML
            // namespace is rejected.
            if (xr.MoveToFirstAttribute()) {
                var predef_attrs = new HashSet<string> { ":base", ":lang", ":space" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !predef_attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            var res = new DataPropertyRangeType();
            // Attributes are read by unqualified name only; when one is absent, the field keeps
            // its default.
            if (xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
            // Moves back from the attributes to the element, so that IsEmptyElement and Read act
            // on the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var d = xr.Depth;
                // Steps onto the first child, or onto the end tag, before any child is matched.
                xr.Read();
                xr.ObjectParsingStart(res);
                // Children are optional but must come in this order. Each check looks only at the
                // current node, so an unknown or out-of-order child is left unread and reaches the
                // EndElement test below, which throws.
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) res.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) res.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
                if (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#")) res.owl_DataRange = DataRange_group.Deserialize(xr);
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(res);
            xr.ObjectParsingEnd(res);
            // Consumes the end tag, or the empty element itself, leaving the reader on the
            // following node so a parent parser can continue.
            xr.Read();
            return res;
        }
        
        public static DataPropertyRangeType
        Deserialize(Stream sr) {
            // Whitespace and comments are skipped, so the child checks see only elements. No
            // XmlResolver is set and DTDs are ignored.
            using (var xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null)) {
                // Skips the declaration and other non-content nodes to land on the root element.
                xr.MoveToContent();
                DataPropertyRangeType res = null;
                try {
                    res = DataPropertyRangeType.Deserialize(xr);
                } catch (Exception ex) {
                    // Any failure is rethrown through ParsingException.ReThrow, which receives the
                    // reader along with the original exception.
                    throw ParsingException.ReThrow(ex, xr);
                }
                // Input left unconsumed before the end of the document is reported as an error
                // rather than ignored.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res; 
            }
        }
        
        public static DataPropertyRangeType
        Deserialize(String s) {
            // The string is encoded as UTF-8 before being parsed as a stream.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static DataPropertyRangeType
        DeserializeFromFile(String path) {
            using (var fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        public static async Task<DataPropertyRangeType>
        DeserializeFromFileAsync(String path) {
            // The whole file is copied into memory asynchronously; the parse itself then runs
            // synchronously on that copy.
            using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return DataPropertyRangeType.Deserialize(ms);
                }
            }
        }

        /// <summary>
        /// Check if next XML node in this XmlReader can be deserialized to object of type DataPropertyRangeType
        /// </summary>
        /// <param name="xr"></param>
        /// <param name="localName"></param>
        /// <param name="ns"></param>
        /// <returns></returns>
        public static bool
        CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            // Inspects only the current node and does not move the reader, so Deserialize can test
            // one candidate after another.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Validate object DataPropertyRangeType
        /// </summary>
        /// <param name="path">Optional path to describe location of violation as XPath</param>
        /// <param name="calledFromDerived">Indicates that this method was called from derived object to prevent double event raising</param>
        /// <param name="anonymous">Indicates that this objects was defined in parent object otherwise it was defined as standalone element</param>
        public override void
        Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // The base validates its own members with calledFromDerived set to true, so only this
            // override raises the before and after events, once each.
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // For example, path "a" becomes "a/" followed by the qualified DataPropertyRange name,
            // and null becomes that name alone. A non-anonymous call keeps the path as given.
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataPropertyRange";
            // Both children are checked even if the first adds a violation, so every missing
            // required child is reported.
            ValidateOwl_DataPropertyExpression(ctx, path);
            ValidateOwl_DataRange(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }		
        
        public void
        ValidateOwl_DataPropertyExpression(ValidationContext ctx, string path = null) {
            // A present child validates itself under the path extended by its qualified element
            // name; a null one is recorded as a Required violation at that location.
            if (owl_DataPropertyExpression != null) {
                owl_DataPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", false);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", "Required"));
        }
        
        public void
        ValidateOwl_DataRange(ValidationContext ctx, string path = null) {
            if (owl_DataRange != null) {
                owl_DataRange.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataRange", false);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://www.w3.org/2002/07/owl#}owl:DataRange", "Required"));
        }
    }
}
