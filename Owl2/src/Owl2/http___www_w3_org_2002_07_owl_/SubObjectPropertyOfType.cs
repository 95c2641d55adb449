/*
 * Represents an OWL 2 XML SubObjectPropertyOf axiom as an object that can be read from XML,
 * written back, copied and validated against schema rules. Beyond the members it inherits from
 * ObjectPropertyAxiom, the axiom holds a nested choice, which is either one property expression or
 * a property chain, followed by one more property expression. The stream, string and file entry
 * points all lead into the XmlReaderEx overload. That overload reads the children in a fixed order
 * and hands the choice to the nested type. Validation walks the same structure and builds a
 * slash-separated path for each violation it records.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_ {
    /// <summary>
    /// Both the choice and the trailing property expression are required. The constructor fills
    /// each with an empty instance, so neither is null right after construction.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:SubObjectPropertyOfType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class SubObjectPropertyOfType : Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyAxiom, INativeSerializable, IValidatable, INotifyPropertyChanged {
        /// <summary>
        /// Backing field for the first child element, which holds either a property expression or a
        /// property chain.
        /// </summary>
        private __choiceType_0 ___choice_0;
        
        /// <summary>
        /// Backing field for the property expression that follows the choice in the XML.
        /// </summary>
        private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
        
        [FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:SubObjectPropertyOfType:_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
                return this.___choice_0;
            }
            set {
                // The setter raises PropertyChanged only when the new value differs by !=, so
                // assigning the same instance again raises no event.
                if ((value != this.___choice_0)) {
                    this.___choice_0 = value;
                    NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        [FieldAttribute(Label="owl:ObjectPropertyExpression", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:SubObjectPropertyOfType:owl:ObjectPropertyExpression")]
        public ObjectPropertyExpression_group owl_ObjectPropertyExpression {
            get {
                return this.__owl_ObjectPropertyExpression;
            }
            set {
                if ((value != this.__owl_ObjectPropertyExpression)) {
                    this.__owl_ObjectPropertyExpression = value;
                    NotifyPropertyChanged("owl_ObjectPropertyExpression");
                }
            }
        }
        
        /// <summary>
        /// Makes a deep copy into dest: child objects are copied into fresh instances, while the
        /// string attributes are assigned directly. When a child here is null, dest keeps whatever
        /// it already held, so a dest built by the constructor keeps its empty choice and
        /// expression.
        /// </summary>
        public new SubObjectPropertyOfType CopyTo(SubObjectPropertyOfType dest) {
            if ((this.owl_axiomAnnotations != null)) {
                dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group());
            }
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if ((this._choice_0 != null)) {
                dest._choice_0 = this._choice_0.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0());
            }
            if ((this.owl_ObjectPropertyExpression != null)) {
                dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group());
            }
            return dest;
        }
        
        public override string ToString() {
            // Each null member becomes an empty string, which the filter then drops. For example,
            // with base and space null and every other part set, four parts remain and are joined
            // with ", ".
            string[] parts = new string[] {
                    owl_axiomAnnotations == null? "": owl_axiomAnnotations.ToString(), @base == null? "": @base.ToString(), lang == null? "": lang.ToString(), space == null? "": space.ToString(), _choice_0 == null? "": _choice_0.ToString(), owl_ObjectPropertyExpression == null? "": owl_ObjectPropertyExpression.ToString()};
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Starting with empty children keeps both required members non-null, so validation checks
        /// their contents instead of reporting a Required violation.
        /// </summary>
        public SubObjectPropertyOfType() {
            this._choice_0 = new Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0();
            this.owl_ObjectPropertyExpression = new Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group();
        }
        
        public override void Serialize(XmlWriter xw) {
            // Base content is written first, then the choice, then the expression; Deserialize
            // reads the children in this same order.
            base.Serialize(xw);
            XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
            XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ObjectPropertyExpression);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            throw new Exception();
        }
        
        public static new Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType Deserialize(XmlReaderEx xr) {
            // Each attribute is keyed as namespace + ":" + local name, so the unqualified base,
            // lang and space become ":base", ":lang" and ":space". Namespace declarations and xsi
            // attributes are skipped. Any other attribute, such as one in another namespace,
            // throws UnexpectedAttributeException before any object is built.
            if (xr.MoveToFirstAttribute()) {
                HashSet<string> handledAttributes = new HashSet<string>(new string[] {
                                ":base", ":lang", ":space"});
                do {
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !handledAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))))) {
                        throw new UnexpectedAttributeException(xr);
                    }
                } while (xr.MoveToNextAttribute());
            }
            Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType __o = new Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType();
            // Values are read only for the unqualified attributes; an absent attribute leaves its
            // property at the default.
            if (xr.MoveToAttribute("base", "")) {
                __o.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", "")) {
                __o.lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", "")) {
                __o.space = xr.ReadContentAsString();
            }
            // Moves the reader from the attributes back to the element node, so that
            // IsEmptyElement and Read apply to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int __currElementDepth = xr.Depth;
                // Moves onto the first child; the children are then consumed in schema order, each
                // at most once.
                xr.Read();
                xr.ObjectParsingStart(__o);
                // Every child is optional while parsing, and a missing one leaves the
                // constructor's empty instance in place. The choice is tried before the trailing
                // expression, so in an axiom with two property expressions the first goes into the
                // choice and the second into owl_ObjectPropertyExpression.
                if (Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) {
                    __o.owl_axiomAnnotations = Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.Deserialize(xr);
                }
                if (Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#")) {
                    __o._choice_0 = Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0.Deserialize(xr);
                }
                if (Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    __o.owl_ObjectPropertyExpression = Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.Deserialize(xr);
                }
                // After the known children, the reader must be on this element's end tag. An extra
                // or out-of-order child throws UnexpectedNodeException.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    throw new UnexpectedNodeException(xr);
                }
            } else {
                // An empty element still gets both the start and the end notification, so
                // listeners see every parsed object.
                xr.ObjectParsingStart(__o);
            }
            xr.ObjectParsingEnd(__o);
            // Consumes the end tag, or the empty element itself, and leaves the reader on the next
            // node for the caller.
            xr.Read();
            return __o;
        }
        
        public static new Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType Deserialize(Stream sr) {
            // Whitespace and comments are skipped, and DTDs are ignored with no resolver, so no
            // external resources are fetched while parsing.
            XmlReaderEx __xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() {
                        IgnoreWhitespace = true, 
                        IgnoreComments = true, 
                        XmlResolver = null, 
                        DtdProcessing = System.Xml.DtdProcessing.Ignore}, 
                    null);
            try {
                // Skips the XML declaration and other non-content nodes to reach the root element.
                __xr.MoveToContent();
                Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType __o = null;
                try {
                    __o = Deserialize(__xr);
                }
                catch (Exception __e) {
                    // Any failure during parsing is passed to ParsingException.ReThrow together
                    // with the reader before it propagates.
                    throw ParsingException.ReThrow(__e, __xr);
                }
                // The whole input must be consumed. If the reader is not at end of file after the
                // root element, NotFullyParsedException is thrown.
                if (!__xr.EOF) {
                    throw new NotFullyParsedException("XML file wasn\'t fully parsed.", __xr);
                }
                return __o;
            }
            finally {
                if ((__xr != null)) {
                    ((IDisposable)(__xr)).Dispose();
                }
            }
        }
        
        public static new Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public new static Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType DeserializeFromFile(string path) {
            // Opens the file for reading and closes it whether parsing returns or throws.
            using (System.IO.Stream s = File.OpenRead(path)) {
                return Deserialize(s);
            }
        }
        
        public static async Task<Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType> DeserializeFromFileAsync(string path) {
            // The file is copied into memory asynchronously, rewound to position 0, then parsed
            // synchronously. Without the rewind, the reader would start at the end of the stream.
            using (MemoryStream ms = new MemoryStream())
            using (FileStream fs = File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// True only when the reader is on an element node with exactly the given local name and
        /// namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element));
        }
        
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // Base members are validated first, with calledFromDerived set and the path not yet
            // extended. This level's OnBeforeValidate and ctx.Validate hooks run only when the
            // call did not come from a derived type.
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                path = (((path == null)? "": (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}SubObjectPropertyOf");
            }
            Validate_choice_0(ctx, path);
            ValidateOwl_ObjectPropertyExpression(ctx, path);
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// The choice receives the path unchanged and appends its own child's element name. A null
        /// choice is reported as Required under a _choice_0 path segment.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null) {
            if (this._choice_0 != null) {
                _choice_0.Validate(ctx, path, true, false, 0);
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}_choice_0", "Required", null, null, null));
            }
        }
        
        /// <summary>
        /// Validates the trailing expression under its own path segment, or records a Required
        /// violation when it is null.
        /// </summary>
        public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null) {
            if (this.owl_ObjectPropertyExpression != null) {
                owl_ObjectPropertyExpression.Validate(ctx, (((path == null)? "": (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression"), false, false, 0);
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required", null, null, null));
            }
        }

        /// <summary>
        /// Holds one of two alternatives. When both are set, ToString and Validate look only at the
        /// property expression.
        /// </summary>
        [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:SubObjectPropertyOfType:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, INotifyPropertyChanged {
            private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;

            private Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyChain __ObjectPropertyChain;

            [FieldAttribute(Label="owl:ObjectPropertyExpression", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:SubObjectPropertyOfType:_" +
                "choice_0:owl:ObjectPropertyExpression")]
            public ObjectPropertyExpression_group owl_ObjectPropertyExpression {
                get {
                    return this.__owl_ObjectPropertyExpression;
                }
                set {
                    if ((value != this.__owl_ObjectPropertyExpression)) {
                        this.__owl_ObjectPropertyExpression = value;
                        NotifyPropertyChanged("owl_ObjectPropertyExpression");
                    }
                }
            }

            [FieldAttribute(Label="ObjectPropertyChain", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:SubObjectPropertyOfType:_choice_0:" +
                "ObjectPropertyChain")]
            public Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyChain ObjectPropertyChain {
                get {
                    return this.__ObjectPropertyChain;
                }
                set {
                    if ((value != this.__ObjectPropertyChain)) {
                        this.__ObjectPropertyChain = value;
                        NotifyPropertyChanged("ObjectPropertyChain");
                    }
                }
            }

            /// <summary>
            /// Copies each alternative that is set into a fresh object; an alternative that is not
            /// set leaves dest's value unchanged.
            /// </summary>
            public Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0 CopyTo(Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0 dest) {
                if ((this.owl_ObjectPropertyExpression != null)) {
                    dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group());
                }
                if ((this.ObjectPropertyChain != null)) {
                    dest.ObjectPropertyChain = this.ObjectPropertyChain.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyChain());
                }
                return dest;
            }

            public override string ToString() {
                if ((this.owl_ObjectPropertyExpression != null)) {
                    return this.owl_ObjectPropertyExpression.ToString();
                }
                if ((this.ObjectPropertyChain != null)) {
                    return this.ObjectPropertyChain.ToString();
                }
                // Returns null, not an empty string, when neither alternative is set.
                return null;
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            /// <summary>
            /// Writes the expression, then the chain as an element named ObjectPropertyChain in the
            /// OWL namespace, in that order.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ObjectPropertyExpression);
                XmlUtil.WriteSerializableElement(xw, this.ObjectPropertyChain, "ObjectPropertyChain", "http://www.w3.org/2002/07/owl#");
            }
            
            public virtual void SerializeAsElement(XmlWriter xw) {
                throw new Exception();
            }

            /// <summary>
            /// Reads whichever alternative the current element matches, trying the expression
            /// first. The child Deserialize calls consume the matched element. On a match the
            /// method returns at once; ObjectParsingEnd is reached only when neither alternative
            /// matched.
            /// </summary>
            public static Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0 Deserialize(XmlReaderEx xr) {
                Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0 __o = new Owl2.http___www_w3_org_2002_07_owl_.SubObjectPropertyOfType.__choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(__o);
                if (Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    __o.owl_ObjectPropertyExpression = Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.Deserialize(xr);
                }
                if ((__o.owl_ObjectPropertyExpression != null)) {
                    return __o;
                }
                if (Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyChain.CanDeserialize(xr, "ObjectPropertyChain", "http://www.w3.org/2002/07/owl#")) {
                    __o.ObjectPropertyChain = Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyChain.Deserialize(xr);
                }
                if ((__o.ObjectPropertyChain != null)) {
                    return __o;
                }
                xr.ObjectParsingEnd(__o);
                return __o;
            }

            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                // Ignores its localName and ns arguments and matches either alternative's element,
                // so the caller's "_choice_0" name has no effect.
                return (Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#") || Owl2.http___www_w3_org_2002_07_owl_.ObjectPropertyChain.CanDeserialize(xr, "ObjectPropertyChain", "http://www.w3.org/2002/07/owl#"));
            }
            
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                if ((this.owl_ObjectPropertyExpression != null)) {
                    owl_ObjectPropertyExpression.Validate(ctx, (((path == null)? "": (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression" + (index.HasValue? "[" + checked(index + 1) + "]": "")), false, false, 0);
                }
                else {
                    if ((this.ObjectPropertyChain != null)) {
                        ObjectPropertyChain.Validate(ctx, (((path == null)? "": (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}ObjectPropertyChain" + (index.HasValue? "[" + checked(index + 1) + "]": "")), false, false, 0);
                    }
                    else {
                        // With neither alternative set, the violation is recorded at the choice's
                        // own path.
                        ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                    }
                }
                if (!calledFromDerived) {
                    ctx.Validate(this, path, anonymous);
                }
            }

            /// <summary>
            /// Validates the expression alternative on its own, with no index suffix. Unlike
            /// Validate, it records nothing when the expression is null.
            /// </summary>
            public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null) {
                if (this.owl_ObjectPropertyExpression != null) {
                    owl_ObjectPropertyExpression.Validate(ctx, (((path == null)? "": (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression"), false, false, 0);
                }
            }

            /// <summary>
            /// Chain counterpart of the method above: no index suffix, and a null chain is skipped
            /// without a violation.
            /// </summary>
            public void ValidateObjectPropertyChain(ValidationContext ctx, string path = null) {
                if (this.ObjectPropertyChain != null) {
                    ObjectPropertyChain.Validate(ctx, (((path == null)? "": (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}ObjectPropertyChain"), false, false, 0);
                }
            }
        }
    }
}
