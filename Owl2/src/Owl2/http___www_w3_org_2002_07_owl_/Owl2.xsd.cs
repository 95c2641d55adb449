/*
 * Maps two OWL 2 axiom elements to objects and back: an object property range, and a pair of
 * inverse object properties. Each type is read by a static Deserialize that walks an XmlReaderEx
 * in schema order and is written by Serialize after the base axiom's own content. Stream, string
 * and file overloads funnel into the reader-based Deserialize, then check that the whole input was
 * consumed. Validate builds slash-separated paths of namespace-qualified names and hands each
 * child to its own Validate. Missing required content becomes a "Required" SchemaViolation on the
 * ValidationContext instead of an exception.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyRangeType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class ObjectPropertyRangeType : ObjectPropertyAxiom, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for the property expression. The constructor fills it with an empty group,
        /// so on a fresh instance it is null only if a caller assigns null.
        /// </summary>
        private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
        
        private ClassExpression_group __owl_ClassExpression;
        
        [obvaRel.Util.FieldAttribute(Label="owl:ObjectPropertyExpression", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyRangeType:owl:ObjectPropertyExpress" +
            "ion")]
        public ObjectPropertyExpression_group owl_ObjectPropertyExpression {
            get {
                return this.__owl_ObjectPropertyExpression;
            }
            set {
                // Stores and notifies only when the new value differs by !=, so assigning the
                // value already held raises no PropertyChanged event.
                if ((value != this.__owl_ObjectPropertyExpression)) {
                    this.__owl_ObjectPropertyExpression = value;
                    this.NotifyPropertyChanged("owl_ObjectPropertyExpression");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="owl:ClassExpression", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyRangeType:owl:ClassExpression")]
        public ClassExpression_group owl_ClassExpression {
            get {
                return this.__owl_ClassExpression;
            }
            set {
                // Same change check as the other setter: an unchanged assignment stays silent, and
                // any other value is stored and reported under the property's name.
                if ((value != this.__owl_ClassExpression)) {
                    this.__owl_ClassExpression = value;
                    this.NotifyPropertyChanged("owl_ClassExpression");
                }
            }
        }
        
        /// <summary>
        /// Copies into a caller-supplied instance and returns it, so calls can be chained. Group
        /// members are rebuilt through their own CopyTo into new instances, while the strings are
        /// assigned directly. When a source member is null, the matching member of dest keeps
        /// whatever it held, such as the empty groups made by the constructor.
        /// </summary>
        public ObjectPropertyRangeType CopyTo(ObjectPropertyRangeType dest) {
            if ((this.owl_axiomAnnotations != null)) {
                dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            }
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if ((this.owl_ObjectPropertyExpression != null)) {
                dest.owl_ObjectPropertyExpression = this.owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
            }
            if ((this.owl_ClassExpression != null)) {
                dest.owl_ClassExpression = this.owl_ClassExpression.CopyTo(new ClassExpression_group());
            }
            return dest;
        }
        
        public override string ToString() {
            // Builds one entry per member. string.Concat turns a null group into an empty string,
            // and null strings are mapped to "" explicitly.
            string[] __res = new string[] {
                string.Concat(this.owl_axiomAnnotations),
                ((this.@base == null) ? "" : this.@base),
                ((this.lang == null) ? "" : this.lang),
                ((this.space == null) ? "" : this.space),
                string.Concat(this.owl_ObjectPropertyExpression),
                string.Concat(this.owl_ClassExpression)};
            // Empty entries are dropped before the join, so unset members leave no stray
            // separators. For example, with only lang set to "en" and the two groups rendering as
            // "P" and "C", the result is "en, P, C".
            return obvaRel.Util.LinqUtil.Join(((System.Collections.IEnumerable)(System.Linq.Enumerable.Where<string>(__res, o => !(o == "")))), ", ");
        }
        
        /// <summary>
        /// Starts both required members as empty groups. Deserialize replaces them only when the
        /// matching element is present, so an input without them still yields non-null members.
        /// </summary>
        public ObjectPropertyRangeType() {
            this.owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
            this.owl_ClassExpression = new ClassExpression_group();
        }
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            // The base class writes its inherited content first, then the two required children
            // follow in schema order: property expression, then class expression.
            base.Serialize(xw);
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ObjectPropertyExpression);
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ClassExpression);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Always throws, so this type can only be written through Serialize.
            throw new System.Exception();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the
        /// element's end. The surrounding parser and the stream overload both rely on that
        /// position.
        /// </summary>
        public static ObjectPropertyRangeType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Attributes are allowed only if they are namespace declarations, schema-instance
                // attributes, or base, lang or space with no namespace. Each key is the namespace
                // plus ":" plus the local name. An xml:lang attribute carries the XML namespace,
                // so its key is not ":lang" and it is rejected.
                System.Collections.Generic.HashSet<string> hs = new System.Collections.Generic.HashSet<string>();
                hs.Add(":base");
                hs.Add(":lang");
                hs.Add(":space");
                do {
                    if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !(hs.Contains(xr.NamespaceURI + (":" + xr.LocalName)))))) {
                        throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            ObjectPropertyRangeType tmp = new ObjectPropertyRangeType();
            // The empty namespace argument matches the unqualified names that the attribute check
            // accepted.
            if (xr.MoveToAttribute("base", "")) {
                tmp.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", "")) {
                tmp.lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", "")) {
                tmp.space = xr.ReadContentAsString();
            }
            // Returns from the attribute nodes to the element itself; IsEmptyElement is only
            // meaningful there.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int __cur_depth = xr.Depth;
                // Steps onto the first child before ObjectParsingStart is called. In the
                // empty-element branch, the start call happens without this step.
                xr.Read();
                xr.ObjectParsingStart(tmp);
                // Children are matched in fixed order, and each one is optional at this stage:
                // annotations, then property expression, then class expression. Each group's
                // Deserialize is expected to leave the reader past its own element, so the next
                // check sees the following sibling.
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) {
                    tmp.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                }
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    tmp.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                }
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) {
                    tmp.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
                }
                // Anything left that is not this element's end tag fails here, whether it is an
                // unknown element or one that is out of order. For example, a class expression
                // before the property expression skips the property check, parses the class
                // expression, and then meets the property expression here.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
                }
            }
            else {
                xr.ObjectParsingStart(tmp);
            }
            // In both branches ObjectParsingEnd is paired with the earlier start call, and the
            // final Read moves past the end tag or the empty element.
            xr.ObjectParsingEnd(tmp);
            xr.Read();
            return tmp;
        }
        
        public static ObjectPropertyRangeType Deserialize(System.IO.Stream sr) {
            // Whitespace and comments are dropped, so CanDeserialize sees elements directly. No
            // resolver is set and DTDs are ignored, so no external resource is fetched during
            // parsing.
            System.Xml.XmlReaderSettings xrs = new System.Xml.XmlReaderSettings();
            xrs.IgnoreWhitespace = true;
            xrs.IgnoreComments = true;
            xrs.XmlResolver = null;
            xrs.DtdProcessing = System.Xml.DtdProcessing.Ignore;
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, xrs, null)) {
                // Skips the XML declaration and any other prolog nodes, so the reader-based
                // Deserialize starts on the root element.
                xr.MoveToContent();
                ObjectPropertyRangeType tmp = default(ObjectPropertyRangeType);
                try {
                    tmp = ObjectPropertyRangeType.Deserialize(xr);
                }
                catch (System.Exception ex) {
                    // Any failure inside parsing is rethrown through ParsingException.ReThrow
                    // together with the reader, so the error can carry the reader's state.
                    throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
                }
                // After the root element is consumed the reader should be at end of input. A
                // leftover node keeps EOF false and causes NotFullyParsedException.
                if ((xr.EOF == false)) {
                    throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr);
                }
                return tmp;
            }
        }
        
        public static ObjectPropertyRangeType Deserialize(string s) {
            // The text is encoded as UTF-8 bytes and parsed through the stream overload, with the
            // same settings and end-of-input check.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s));
            return ObjectPropertyRangeType.Deserialize(ms);
        }
        
        public static ObjectPropertyRangeType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return ObjectPropertyRangeType.Deserialize(fs);
            }
        }
        
        public static async System.Threading.Tasks.Task<ObjectPropertyRangeType> DeserializeFromFileAsync(string path) {
            // Only the file copy is asynchronous. The whole file is buffered in memory and then
            // parsed synchronously from the start of that buffer, since Position is reset to 0.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return ObjectPropertyRangeType.Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// Only inspects the current node and never advances it. It is true for an element whose
        /// local name and namespace both match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element)))));
        }
        
        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // The base is validated first with calledFromDerived set to true, so it skips its own
            // before and after hooks, and this class raises them once. The base receives the path
            // before the element name is appended.
            base.Validate(ctx, path, anonymous, true, 0);
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                // For an anonymous call the element's qualified name is appended. A path "root"
                // becomes "root/Q{…}ObjectPropertyRange", and a null path gives just
                // "Q{…}ObjectPropertyRange".
                path = (((path == null) 
                            ? "" 
                            : (path + "/")) 
                            + "Q{http://www.w3.org/2002/07/owl#}ObjectPropertyRange");
            }
            // Children are validated before ctx.Validate runs on this object, so child violations
            // are recorded first.
            this.ValidateOwl_ObjectPropertyExpression(ctx, path);
            this.ValidateOwl_ClassExpression(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateOwl_ObjectPropertyExpression(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.owl_ObjectPropertyExpression != null)) {
                // The child is validated as non-anonymous, so it does not append its own element
                // name to the path given here.
                this.owl_ObjectPropertyExpression.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression"), false, false, 0);
            }
            else {
                // The path is joined without the null check used above, so with a null path the
                // violation path starts with "/".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression"), "Required"));
            }
        }
        
        public void ValidateOwl_ClassExpression(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.owl_ClassExpression != null)) {
                this.owl_ClassExpression.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression"), false, false, 0);
            }
            else {
                // Same rule as the property expression: a null class expression is reported as
                // "Required" instead of being validated.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression"), "Required"));
            }
        }
    }
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:InverseObjectPropertiesType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class InverseObjectPropertiesType : ObjectPropertyAxiom, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Starts as an empty list. It is null only if a caller assigns null, and Serialize, CopyTo
        /// and ToString all handle that case.
        /// </summary>
        private System.ComponentModel.BindingList<ObjectPropertyExpression_group> __owl_ObjectPropertyExpression = new System.ComponentModel.BindingList<ObjectPropertyExpression_group>();
        
        [obvaRel.Util.FieldAttribute(Label="owl:ObjectPropertyExpression", MinOccurs=1, MaxOccurs=2, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:InverseObjectPropertiesType:owl:ObjectPropertyEx" +
            "pression")]
        public System.ComponentModel.BindingList<ObjectPropertyExpression_group> owl_ObjectPropertyExpression {
            get {
                return this.__owl_ObjectPropertyExpression;
            }
            set {
                // Notification fires only when the whole list is replaced. Adding or removing
                // items goes through the BindingList itself and does not call
                // NotifyPropertyChanged.
                if ((value != this.__owl_ObjectPropertyExpression)) {
                    this.__owl_ObjectPropertyExpression = value;
                    this.NotifyPropertyChanged("owl_ObjectPropertyExpression");
                }
            }
        }
        
        public InverseObjectPropertiesType CopyTo(InverseObjectPropertiesType dest) {
            if ((this.owl_axiomAnnotations != null)) {
                dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
            }
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if ((this.owl_ObjectPropertyExpression != null)) {
                // Each element is deep-copied through its group's CopyTo and collected into a new
                // BindingList, so the copy does not share the list or its items with the source.
                dest.owl_ObjectPropertyExpression = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.owl_ObjectPropertyExpression, o => o.CopyTo(new ObjectPropertyExpression_group())));
            }
            return dest;
        }
        
        public override string ToString() {
            string[] __res = new string[] {
                string.Concat(this.owl_axiomAnnotations),
                ((this.@base == null) ? "" : this.@base),
                ((this.lang == null) ? "" : this.lang),
                ((this.space == null) ? "" : this.space),
                ((this.owl_ObjectPropertyExpression == null) ? "" : obvaRel.Util.LinqUtil.Join(((System.Collections.IEnumerable)(System.Linq.Enumerable.Select(this.owl_ObjectPropertyExpression, o => string.Concat(o)))), ", "))};
            return obvaRel.Util.LinqUtil.Join(((System.Collections.IEnumerable)(System.Linq.Enumerable.Where<string>(__res, o => !(o == "")))), ", ");
        }
        
        /// <summary>
        /// No member setup is needed here, because the list field is already initialised at its
        /// declaration.
        /// </summary>
        public InverseObjectPropertiesType() {
        }
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
            // Writes one element per list item in list order. A null list writes no property
            // expressions, and an empty list writes none either.
            if ((this.owl_ObjectPropertyExpression != null)) {
                foreach (obvaRel.Util.INativeSerializable n in this.owl_ObjectPropertyExpression) {
                    obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, n);
                }
            }
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Always throws, as in the range type; this type is written only through Serialize.
            throw new System.Exception();
        }
        
        public static InverseObjectPropertiesType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // The same attribute rule as for the range axiom applies: only namespace
                // declarations, schema-instance attributes and unqualified base, lang or space are
                // accepted.
                System.Collections.Generic.HashSet<string> hs = new System.Collections.Generic.HashSet<string>();
                hs.Add(":base");
                hs.Add(":lang");
                hs.Add(":space");
                do {
                    if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !(hs.Contains(xr.NamespaceURI + (":" + xr.LocalName)))))) {
                        throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            InverseObjectPropertiesType tmp = new InverseObjectPropertiesType();
            if (xr.MoveToAttribute("base", "")) {
                tmp.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", "")) {
                tmp.lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", "")) {
                tmp.space = xr.ReadContentAsString();
            }
            // Moves back from the attributes to the element so that IsEmptyElement can be checked.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int __cur_depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(tmp);
                if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) {
                    tmp.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                }
                // Collects every consecutive property-expression element into a fresh list, with
                // no upper limit. The list always replaces the current one, even when it ends up
                // empty, so a missing child yields an empty list and not null.
                System.ComponentModel.BindingList<ObjectPropertyExpression_group> v = new System.ComponentModel.BindingList<ObjectPropertyExpression_group>();
                while (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    v.Add(ObjectPropertyExpression_group.Deserialize(xr));
                }
                tmp.owl_ObjectPropertyExpression = v;
                // Anything after the collected run other than the end tag is rejected, for example
                // an annotation element placed after the property expressions.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
                }
            }
            else {
                xr.ObjectParsingStart(tmp);
            }
            // The start and end calls are paired in both branches, and the final Read leaves the
            // reader after this element.
            xr.ObjectParsingEnd(tmp);
            xr.Read();
            return tmp;
        }
        
        public static InverseObjectPropertiesType Deserialize(System.IO.Stream sr) {
            // Same reader settings as the other stream overload: whitespace and comments are
            // ignored, there is no resolver, and DTDs are ignored.
            System.Xml.XmlReaderSettings xrs = new System.Xml.XmlReaderSettings();
            xrs.IgnoreWhitespace = true;
            xrs.IgnoreComments = true;
            xrs.XmlResolver = null;
            xrs.DtdProcessing = System.Xml.DtdProcessing.Ignore;
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, xrs, null)) {
                xr.MoveToContent();
                InverseObjectPropertiesType tmp = default(InverseObjectPropertiesType);
                try {
                    tmp = InverseObjectPropertiesType.Deserialize(xr);
                }
                catch (System.Exception ex) {
                    // Parsing errors are wrapped with the reader's state via
                    // ParsingException.ReThrow.
                    throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
                }
                if ((xr.EOF == false)) {
                    // Trailing content after the root element keeps EOF false and is reported as
                    // NotFullyParsedException.
                    throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr);
                }
                return tmp;
            }
        }
        
        public static InverseObjectPropertiesType Deserialize(string s) {
            // Converts the text to UTF-8 bytes and reuses the stream overload.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s));
            return InverseObjectPropertiesType.Deserialize(ms);
        }
        
        public static InverseObjectPropertiesType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return InverseObjectPropertiesType.Deserialize(fs);
            }
        }
        
        public static async System.Threading.Tasks.Task<InverseObjectPropertiesType> DeserializeFromFileAsync(string path) {
            // The file is read asynchronously into memory and rewound to the start, and then
            // parsed synchronously.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return InverseObjectPropertiesType.Deserialize(ms);
                }
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Tests the current node for an element with the given local name and namespace,
            // without moving the reader.
            return ((((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element)))));
        }
        
        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // The base runs with calledFromDerived set to true, so OnBeforeValidate and
            // ctx.Validate are raised here only when this type is not itself called from a derived
            // class.
            base.Validate(ctx, path, anonymous, true, 0);
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                // An anonymous call appends this element's qualified name, following the same
                // path-building rule as the range axiom.
                path = (((path == null) 
                            ? "" 
                            : (path + "/")) 
                            + "Q{http://www.w3.org/2002/07/owl#}InverseObjectProperties");
            }
            this.ValidateOwl_ObjectPropertyExpression(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateOwl_ObjectPropertyExpression(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Only emptiness is checked here: a null or empty list gives one "Required" violation,
            // and the number of items is not compared with any upper bound.
            if (((this.owl_ObjectPropertyExpression != null) 
                        && (this.owl_ObjectPropertyExpression.Count > 0))) {
                int i = 0;
                foreach (ObjectPropertyExpression_group n in this.owl_ObjectPropertyExpression) {
                    // Each item gets a 1-based position in its path and a 0-based index argument.
                    // Two items produce the paths ".../owl:ObjectPropertyExpression[1]" and "[2]",
                    // passed with indexes 0 and 1.
                    n.Validate(ctx, (((path == null) 
                                        ? "" 
                                        : (path + "/")) 
                                        + ("Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression[" + ((i + 1) + "]"))), false, false, i);
                    i = (i + 1);
                }
            }
            else {
                // With a null path the violation path starts with "/", because the join here has
                // no null check.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression"), "Required"));
            }
        }
    }
}
