/*
 * Models an OWL object all-values-from restriction as a class-expression node. It holds a required
 * object property expression, a required class expression, and the inherited base, lang and space
 * attribute values. Strings, files and streams are all funnelled into one reader-based
 * Deserialize. That method checks attributes, reads the two child elements in a fixed order and
 * rejects leftover content. Serialize writes the children in the same order. Validate builds a
 * path string and passes each child to the validation context. CopyTo and the parser assign
 * through the properties, so they also raise change notifications.
 */
using System.Linq;

namespace Owl2.http___www_w3_org_2002_07_owl_ {
    [obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:ObjectAllValuesFromType", XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
    public class ObjectAllValuesFromType : ClassExpression, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing fields, assigned only inside the property setters so that each change goes
        /// through the notification.
        /// </summary>
        private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;
        private ClassExpression_group __owl_ClassExpression;
        [obvaRel.Util.Field(Label="owl:ObjectPropertyExpression", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectAllValuesFromType:owl:ObjectPropertyExpression")]
        public ObjectPropertyExpression_group owl_ObjectPropertyExpression {
            get {
                return this.__owl_ObjectPropertyExpression;
            }
            set {
                // Compares by reference. Assigning the instance already held raises no event,
                // while assigning a different instance or null does.
                if ((object.ReferenceEquals(value, this.__owl_ObjectPropertyExpression) != true)) {
                    this.__owl_ObjectPropertyExpression = value;
                    this.NotifyPropertyChanged("owl_ObjectPropertyExpression");
                }
            }
        }
        
        [obvaRel.Util.Field(Label="owl:ClassExpression", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectAllValuesFromType:owl:ClassExpression")]
        public ClassExpression_group owl_ClassExpression {
            get {
                return this.__owl_ClassExpression;
            }
            set {
                // Same reference test as above: only a different instance, including null,
                // triggers the notification.
                if ((object.ReferenceEquals(value, this.__owl_ClassExpression) != true)) {
                    this.__owl_ClassExpression = value;
                    this.NotifyPropertyChanged("owl_ClassExpression");
                }
            }
        }
        
        /// <summary>
        /// Clones each group into a fresh instance, so later edits to either object's groups do not
        /// reach the other. A null group here is skipped rather than copied, so dest keeps the
        /// group it already had, which is an empty one if dest came from the constructor.
        /// </summary>
        public ObjectAllValuesFromType CopyTo(ObjectAllValuesFromType dest) {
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
        
        /// <summary>
        /// Joins the non-empty renderings with ", ". For example, base "a", lang null and space
        /// "preserve", with both groups rendering as empty text, give "a, preserve". A null group
        /// plus "" is also empty and is dropped.
        /// </summary>
        public override string ToString() {
            string[] parts = new string[5];
            parts[0] = (this.@base ?? "");
            parts[1] = (this.lang ?? "");
            parts[2] = (this.space ?? "");
            parts[3] = (this.owl_ObjectPropertyExpression + "");
            parts[4] = (this.owl_ClassExpression + "");
            return obvaRel.Util.LinqUtil.Join(from o in parts
                where o != ""
                select o, ", ");
        }
        
        /// <summary>
        ///  Creates an instance of the ObjectAllValuesFromType class.
        /// </summary>
        public ObjectAllValuesFromType() {
            // Starting with empty groups means a new or parsed instance has no null children
            // unless a caller assigns null. So the Required checks in Validate fire only after
            // such an assignment.
            this.owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
            this.owl_ClassExpression = new ClassExpression_group();
        }
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
            // Children are written property expression first, then class expression, which is the
            // order Deserialize needs on the way back.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ObjectPropertyExpression);
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ClassExpression);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            throw new System.Exception();
        }
        
        /// <summary>
        ///  Deserializes a new instance of the ObjectAllValuesFromType class.
        /// </summary>
        public static ObjectAllValuesFromType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Scans every attribute before building the result. Each one is keyed as namespace +
            // ":" + local name, so an unprefixed base attribute becomes ":base" and passes.
            // Namespace declarations and XML Schema instance attributes skip the key check.
            // Anything else, such as a lang attribute in another namespace, throws
            // UnexpectedAttributeException.
            if (xr.MoveToFirstAttribute()) {
                System.Collections.Generic.HashSet<string> knownAttributes = new System.Collections.Generic.HashSet<string>();
                knownAttributes.Add(":base");
                knownAttributes.Add(":lang");
                knownAttributes.Add(":space");
                do {
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (knownAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))) != true))) {
                        throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                    }
                } while (xr.MoveToNextAttribute());
            }
            ObjectAllValuesFromType result = new ObjectAllValuesFromType();
            // Each attribute is looked up by name in the empty namespace and left null when
            // absent.
            if (xr.MoveToAttribute("base", "")) {
                result.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", "")) {
                result.lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", "")) {
                result.space = xr.ReadContentAsString();
            }
            // Moves back from the attribute to the element so IsEmptyElement describes the element
            // itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement != true)) {
                xr.Read();
                xr.ObjectParsingStart(result);
                // Each child is read only if the reader is on it right now. If ClassExpression
                // comes before ObjectPropertyExpression, the first test fails and the class
                // expression is read. The reader then sits on the property element instead of the
                // end tag, and UnexpectedNodeException is thrown.
                if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
                    result.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
                }
                if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) {
                    result.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
                }
                // After the optional children only the closing tag may follow; an extra element is
                // an error.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
                }
            }
            else {
                // With no content to read, ObjectParsingStart is called here so the Start/End pair
                // stays balanced on both branches.
                xr.ObjectParsingStart(result);
            }
            xr.ObjectParsingEnd(result);
            // Consumes the end tag or empty element, leaving the reader on the node after this
            // element.
            xr.Read();
            return result;
        }
        
        public static ObjectAllValuesFromType Deserialize(System.IO.Stream sr) {
            // Whitespace and comments are skipped, DTDs are ignored and there is no resolver, so
            // external references are not fetched.
            obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() {
                    IgnoreWhitespace = true, 
                    IgnoreComments = true, 
                    XmlResolver = null, 
                    DtdProcessing = System.Xml.DtdProcessing.Ignore});
            ObjectAllValuesFromType result;
            try {
                // Positions on the root element; its name is not checked before parsing.
                xr.MoveToContent();
                result = null;
                try {
                    result = ObjectAllValuesFromType.Deserialize(xr);
                }
                catch (System.Exception ex) {
                    // Failures during parsing are rethrown through ParsingException.ReThrow
                    // together with the reader.
                    throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
                }
                // Once the root is consumed the reader must be at end of input; trailing content
                // raises NotFullyParsedException.
                if ((xr.EOF != true)) {
                    throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr);
                }
            }
            finally {
                if ((xr != null)) {
                    ((System.IDisposable)(xr)).Dispose();
                }
            }
            return result;
        }
        
        public static ObjectAllValuesFromType Deserialize(string s) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s));
            return ObjectAllValuesFromType.Deserialize(stream);
        }
        
        public static ObjectAllValuesFromType DeserializeFromFile(string path) {
            using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
                return ObjectAllValuesFromType.Deserialize(fileStream);
            }
        }
        
        /// <summary>
        /// Only the file copy is asynchronous. The whole file is buffered and then parsed
        /// synchronously, and Position is reset because CopyToAsync leaves it at the end.
        /// </summary>
        public static async System.Threading.Tasks.Task<ObjectAllValuesFromType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
                    await fileStream.CopyToAsync(memoryStream);
                    memoryStream.Position = 0;
                    return ObjectAllValuesFromType.Deserialize(memoryStream);
                }
            }
        }
        
        /// <summary>
        /// Inspects the current node without moving the reader. It returns true only for a start
        /// element whose local name and namespace equal the arguments.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element))));
        }
        
        /// <summary>
        /// The base part is validated first with calledFromDerived set to true. The
        /// OnBeforeValidate and ctx.Validate hooks then run only for the outermost call. The index
        /// argument is not used.
        /// </summary>
        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            base.Validate(ctx, path, anonymous, true, 0);
            if ((calledFromDerived != true)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                // For anonymous nodes, the qualified ObjectAllValuesFrom name is appended. A null
                // path gives just that name; "root" gives "root/" followed by it.
                path = ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}ObjectAllValuesFrom";
            }
            this.ValidateOwl_ObjectPropertyExpression(ctx, path);
            this.ValidateOwl_ClassExpression(ctx, path);
            if ((calledFromDerived != true)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateOwl_ObjectPropertyExpression(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.owl_ObjectPropertyExpression == null)) {
                // A null child records a Required violation at the child's path.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression"), "Required", null, null, null));
            }
            else {
                // Validated with anonymous false because the path handed over already ends in the
                // child's qualified segment.
                this.owl_ObjectPropertyExpression.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
            }
        }
        
        public void ValidateOwl_ClassExpression(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.owl_ClassExpression == null)) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression"), "Required", null, null, null));
            }
            else {
                // Same pattern for the class expression: the path already names the child, so it
                // is not anonymous.
                this.owl_ClassExpression.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", false, false, 0);
            }
        }
    }
}
