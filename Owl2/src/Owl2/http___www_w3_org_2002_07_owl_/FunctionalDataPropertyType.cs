/*
 * Represents an OWL axiom stating that a data property is functional, whose only content besides
 * the inherited annotations and base, lang and space attributes is one required data property
 * expression. The Stream, string and file entry points feed the XmlReaderEx overload of
 * Deserialize. That overload checks the attributes, then reads the optional annotations and the
 * expression in that order. Serialize writes the base content and then the expression. The
 * constructor starts the expression as an empty group, and Validate flags it as Required if a
 * caller later sets it to null.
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
    /// Indicates that the property described by the argument of
    /// owl:DataPropertyExpression is functional.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:FunctionalDataPropertyType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class FunctionalDataPropertyType : DataPropertyAxiom, INativeSerializable, IValidatable, INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for owl_DataPropertyExpression; writing it directly would bypass
        /// PropertyChanged.
        /// </summary>
        private DataPropertyExpression_group __owl_DataPropertyExpression;

        [FieldAttribute(Label="owl:DataPropertyExpression", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:FunctionalDataPropertyType:owl:DataPropertyExpression")]
        public DataPropertyExpression_group owl_DataPropertyExpression {
            get {
                return this.__owl_DataPropertyExpression;
            }
            set {
                // The setter stores and announces only a value that differs under !=, so repeating
                // the current value is silent.
                if ((value != this.__owl_DataPropertyExpression)) {
                    this.__owl_DataPropertyExpression = value;
                    this.NotifyPropertyChanged("owl_DataPropertyExpression");
                }
            }
        }

        /// <summary>
        /// Copies into dest and returns it, cloning the annotations and the expression into fresh
        /// groups. When the expression is null here, dest keeps its own, for instance the empty
        /// group its constructor created.
        /// </summary>
        public FunctionalDataPropertyType
        CopyTo(FunctionalDataPropertyType dest) {
            if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            dest.@base = @base;
            dest.lang = lang;
            dest.space = space;
            if (owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
            return dest;
        }

        public override string
        ToString() {
            // Parts that are null or render as "" are dropped, so the join never yields empty
            // entries or a leading ", ".
            string[] prt = new string[] {
                "" + owl_axiomAnnotations,
                @base ?? "",
                lang ?? "",
                space ?? "",
                "" + owl_DataPropertyExpression
            };

            return LinqUtil.Join(from o in prt where o != "" select o, ", ");
        }

        public FunctionalDataPropertyType()
        : base() {
            // Starting with an empty group means a freshly built or self-closing parsed object
            // still holds a non-null expression.
            owl_DataPropertyExpression = new DataPropertyExpression_group();
        }

        public override void
        Serialize(XmlWriter xw) {
            // The expression is written after whatever the base emits, matching the order
            // Deserialize reads.
            base.Serialize(xw);
            XmlUtil.WriteOpaqueSerializableElement(xw, owl_DataPropertyExpression);
        }

        public override void
        SerializeAsElement(XmlWriter xw) {
            // Always throws; this type is written only through Serialize.
            throw new Exception();
        }
        
        public static FunctionalDataPropertyType
        Deserialize(XmlReaderEx xr) {
            // Any attribute outside the xmlns and xsi namespaces fails unless its key, namespace
            // plus ':' plus local name, is ":base", ":lang" or ":space". In other words, those
            // three are accepted only without a namespace.
            if (xr.MoveToFirstAttribute()) {
                var predef_attrs = new HashSet<string> { ":base", ":lang", ":space" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !predef_attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
                } while (xr.MoveToNextAttribute());
            }
            var res = new FunctionalDataPropertyType();
            // Values are read by unqualified name only, matching the names accepted above.
            if (xr.MoveToAttribute("base", "")) res.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "")) res.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "")) res.space = xr.ReadContentAsString();
            // Returns to the element node so the emptiness test and Read apply to the element
            // rather than to an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var d = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(res);
                // Annotations, if present, must precede the expression. Any other or misplaced
                // child remains current and triggers the UnexpectedNodeException below.
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) res.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) res.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(res);
            xr.ObjectParsingEnd(res);
            // Consumes the end tag, or the empty element, so the caller's reader sits on the next
            // sibling.
            xr.Read();
            return res;
        }
        
        public static FunctionalDataPropertyType
        Deserialize(Stream sr) {
            // Comments and insignificant whitespace are dropped, which lets the child checks see
            // only elements. External resolution is disabled and DTDs are ignored.
            using (var xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null)) {
                xr.MoveToContent();
                FunctionalDataPropertyType res = null;
                try {
                    res = FunctionalDataPropertyType.Deserialize(xr);
                } catch (Exception ex) {
                    throw ParsingException.ReThrow(ex, xr);
                }
                // Requires the reader to have reached the end of the input after the root element
                // was parsed.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res; 
            }
        }
        
        public static FunctionalDataPropertyType
        Deserialize(String s) {
            // Encodes the text as UTF-8 and parses it through the stream overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static FunctionalDataPropertyType
        DeserializeFromFile(String path) {
            using (var fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        public static async Task<FunctionalDataPropertyType>
        DeserializeFromFileAsync(String path) {
            // Buffers the file in memory with an asynchronous copy; parsing of the buffer then
            // happens synchronously.
            using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return FunctionalDataPropertyType.Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// Check if next XML node in this XmlReader can be deserialized to object of type FunctionalDataPropertyType
        /// </summary>
        /// <param name="xr"></param>
        /// <param name="localName"></param>
        /// <param name="ns"></param>
        /// <returns></returns>
        public static bool
        CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            // A pure check of the current node; the reader is not advanced.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Validate object FunctionalDataPropertyType
        /// </summary>
        /// <param name="path">Optional path to describe location of violation as XPath</param>
        /// <param name="calledFromDerived">Indicates that this method was called from derived object to prevent double event raising</param>
        /// <param name="anonymous">Indicates that this objects was defined in parent object otherwise it was defined as standalone element</param>
        public override void
        Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // The base runs with calledFromDerived true, so OnBeforeValidate and ctx.Validate fire
            // only here and only when this object is not itself being validated for a derived
            // type.
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // An anonymous object appends the qualified FunctionalDataProperty step to its path,
            // so null becomes that step alone and "x" becomes "x/" plus the step.
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}FunctionalDataProperty";
            ValidateOwl_DataPropertyExpression(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }		
        
        public void
        ValidateOwl_DataPropertyExpression(ValidationContext ctx, string path = null) {
            // A present expression is validated under the path extended by its qualified element
            // name; a null one adds a Required violation there.
            if (owl_DataPropertyExpression != null) {
                owl_DataPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", false);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", "Required"));
        }
    }
}
