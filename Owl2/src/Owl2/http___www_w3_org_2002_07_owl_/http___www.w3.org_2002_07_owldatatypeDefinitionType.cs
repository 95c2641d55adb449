/*
 * Holds an OWL 2 datatype definition axiom that pairs one Datatype with one data range, and
 * converts it to and from XML, copies it, and validates it. The string, file and async file
 * loaders all feed the Stream overload, which wraps a reader and calls the XmlReaderEx overload.
 * That overload checks the attributes, then reads the child elements in a fixed order. Serialize
 * writes the children in that same order, and Validate walks both children while building a path
 * string for each violation. Both property setters raise PropertyChanged through
 * NotifyPropertyChanged.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
    
    
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:DatatypeDefinitionType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class DatatypeDefinitionType : global::Owl2.http___www_w3_org_2002_07_owl_.Axiom, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        private global::Owl2.http___www_w3_org_2002_07_owl_.Datatype __Datatype;
        
        private global::Owl2.http___www_w3_org_2002_07_owl_.DataRange_group __owl_DataRange;
        
        /// <summary>
        /// Datatype
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="owl:Datatype", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DatatypeDefinitionType:Datatype")]
        public global::Owl2.http___www_w3_org_2002_07_owl_.Datatype Datatype {
            get {
                return this.__Datatype;
            }
            set {
                // The change event fires only when the new value differs under !=, so assigning
                // the value already held raises nothing.
                if ((value != this.__Datatype)) {
                    this.__Datatype = value;
                    this.NotifyPropertyChanged("Datatype");
                }
            }
        }
        
        /// <summary>
        /// parentheses group: (owl:DataRange)
        ///                    (http://www.w3.org/2002/07/owl#)
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="owl:DataRange", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DatatypeDefinitionType:owl:DataRange")]
        public global::Owl2.http___www_w3_org_2002_07_owl_.DataRange_group owl_DataRange {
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
        /// Makes a deep copy: each non-null child is copied into a fresh instance, and the strings
        /// are assigned directly. If a source child is null, dest keeps whatever it already had
        /// rather than being set to null. Returns dest so calls can be chained.
        /// </summary>
        public global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType CopyTo(global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType dest) {
            if ((this.owl_axiomAnnotations != null)) {
                dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group());
            }
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            if ((this.Datatype != null)) {
                dest.Datatype = this.Datatype.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.Datatype());
            }
            if ((this.owl_DataRange != null)) {
                dest.owl_DataRange = this.owl_DataRange.CopyTo(new global::Owl2.http___www_w3_org_2002_07_owl_.DataRange_group());
            }
            return dest;
        }
        
        public override global::System.String ToString() {
            // Each part becomes a string through +"", which turns null into "", and empty parts
            // are then filtered out. For example, with lang "en", space "preserve" and every other
            // part rendering empty, the result is "en, preserve".
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(new global::System.String[] {
                        (this.owl_axiomAnnotations+""),
                        ((this.@base != null) ? (this.@base+"") : ""),
                        ((this.lang != null) ? (this.lang+"") : ""),
                        ((this.space != null) ? (this.space+"") : ""),
                        (this.Datatype+""),
                        (this.owl_DataRange+"")}, o => (o != ""))
                , ", ");
        }
        
        public DatatypeDefinitionType() {
            // Both required children start as empty instances, so a new object is non-null and
            // Validate descends into them instead of reporting Required.
            this.Datatype = new global::Owl2.http___www_w3_org_2002_07_owl_.Datatype();
            this.owl_DataRange = new global::Owl2.http___www_w3_org_2002_07_owl_.DataRange_group();
        }
        
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            // Inherited content is written first, then Datatype as an element named Datatype in
            // the OWL namespace, then the data range group, which writes its own element. This is
            // the same order Deserialize expects.
            base.Serialize(xw);
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.Datatype, "Datatype", "http://www.w3.org/2002/07/owl#");
            global::obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_DataRange);
        }
        
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            throw new global::System.Exception();
        }
        
        public static global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // Attribute keys are formed as namespace + ":" + localName, so the allowed ":base"
            // means an unqualified base. An unqualified lang gives ":lang" and passes, while an
            // unqualified foo gives ":foo" and throws. Namespace declarations and
            // XMLSchema-instance attributes are skipped.
            if (xr.MoveToFirstAttribute()) {
                global::System.Collections.Generic.HashSet<global::System.String> allowedAttrs1 = new global::System.Collections.Generic.HashSet<global::System.String>() {
                        ":base",
                        ":lang",
                        ":space"};
                for (;;) {
                    if (((@xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((@xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (@allowedAttrs1.Contains((@xr.NamespaceURI + (":" + @xr.LocalName))) == false)))) {
                        throw new global::obvaRel.Xsd.UnexpectedAttributeException(@xr);
                    }
                    if ((@xr.MoveToNextAttribute() == false)) {
                        break;
                    }
                }
            }
            global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType deserialized1 = new global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType();
            // Attributes are read only after the whole set has passed the check. Any that are
            // absent leave the field unset.
            if (@xr.MoveToAttribute("base", "")) {
                deserialized1.@base = (@xr.ReadContentAsString()+"");
            }
            if (@xr.MoveToAttribute("lang", "")) {
                deserialized1.lang = (@xr.ReadContentAsString()+"");
            }
            if (@xr.MoveToAttribute("space", "")) {
                deserialized1.space = (@xr.ReadContentAsString()+"");
            }
            // Returns the reader from the attributes to the element, so that IsEmptyElement and
            // Read act on the element itself.
            @xr.MoveToElement();
            if ((@xr.IsEmptyElement == false)) {
                global::System.Int32 depth1 = @xr.Depth;
                // Steps into the element's content before ObjectParsingStart, so the child checks
                // below see the first child node.
                @xr.Read();
                @xr.ObjectParsingStart(deserialized1);
                // The children are read in a fixed order: annotations, Datatype, then DataRange.
                // Each is optional at this stage, and a missing child keeps its constructor
                // default.
                if (global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.CanDeserialize(@xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) {
                    deserialized1.owl_axiomAnnotations = global::Owl2.http___www_w3_org_2002_07_owl_.axiomAnnotations_group.Deserialize(@xr);
                }
                if (global::Owl2.http___www_w3_org_2002_07_owl_.Datatype.CanDeserialize(@xr, "Datatype", "http://www.w3.org/2002/07/owl#")) {
                    deserialized1.Datatype = global::Owl2.http___www_w3_org_2002_07_owl_.Datatype.Deserialize(@xr);
                }
                if (global::Owl2.http___www_w3_org_2002_07_owl_.DataRange_group.CanDeserialize(@xr, "DataRange", "http://www.w3.org/2002/07/owl#")) {
                    deserialized1.owl_DataRange = global::Owl2.http___www_w3_org_2002_07_owl_.DataRange_group.Deserialize(@xr);
                }
                // Any child that is out of order or unknown is never consumed, so the reader is
                // still off the end tag and parsing fails here.
                if ((@xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    throw new global::obvaRel.Xsd.UnexpectedNodeException(@xr);
                }
            }
            else {
                // An empty element has no content to read, so the start hook is still raised
                // before the end hook.
                @xr.ObjectParsingStart(deserialized1);
            }
            @xr.ObjectParsingEnd(deserialized1);
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the next sibling.
            @xr.Read();
            return deserialized1;
        }
        
        public static global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType Deserialize(global::System.IO.Stream sr) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, new global::System.Xml.XmlReaderSettings() {
                        IgnoreWhitespace = true, 
                        IgnoreComments = true, 
                        XmlResolver = null, 
                        DtdProcessing = global::System.Xml.DtdProcessing.Ignore}, null)) {
                // Skips the XML declaration and whitespace so the reader rests on the root
                // element.
                @xr.MoveToContent();
                global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType r = default(global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType);
                try {
                    r = global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType.Deserialize(@xr);
                }
                catch (global::System.Exception ex) {
                    // Any failure is rethrown through ParsingException.ReThrow along with the
                    // reader, so the error carries its reader context.
                    throw global::obvaRel.Xsd.ParsingException.ReThrow(ex, @xr);
                }
                // Trailing content after the root element counts as an error, not something to
                // ignore.
                if ((@xr.EOF == false)) {
                    throw new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", @xr);
                }
                return r;
            }
        }
        
        public static global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType Deserialize(global::System.String s) {
            // The string is encoded as UTF-8 bytes into a memory stream and parsed by the Stream
            // overload.
            return global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType DeserializeFromFile(global::System.String path) {
            using (global::System.IO.FileStream sr = global::System.IO.File.OpenRead(path)) {
                return global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType.Deserialize(sr);
            }
        }
        
        public static async global::System.Threading.Tasks.Task<global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType> DeserializeFromFileAsync(global::System.String path) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                using (global::System.IO.FileStream file = global::System.IO.File.OpenRead(path)) {
                    // Only the file read is asynchronous. Parsing happens synchronously on the
                    // in-memory copy.
                    await file.CopyToAsync(ms);
                }
                // CopyToAsync leaves the stream at its end, so it must be rewound or the parser
                // would see no content.
                ms.Position = 0;
                return global::Owl2.http___www_w3_org_2002_07_owl_.DatatypeDefinitionType.Deserialize(ms);
            }
        }
        
        public static global::System.Boolean CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, global::System.String localName, global::System.String ns) {
            // Matches only an element start node whose namespace and local name both equal the
            // arguments.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        
        public override void Validate(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path=null, global::System.Boolean anonymous=true, global::System.Boolean calledFromDerived=false, global::System.Nullable<global::System.Int32> index=0) {
            // The base class is called with calledFromDerived true, the same flag this method uses
            // to skip the context hooks. The base also receives the path before it is extended.
            base.Validate(ctx, path: path, anonymous: anonymous, calledFromDerived: true, index: 0);
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path: path, anonymous: anonymous);
            }
            if (anonymous) {
                path = (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}DatatypeDefinition");
            }
            this.ValidateDatatype(ctx, path: path);
            this.ValidateOwl_DataRange(ctx, path: path);
            if ((calledFromDerived == false)) {
                // The final hook runs after both children have been validated, and only for the
                // outermost call.
                ctx.Validate(this, path: path, anonymous: anonymous);
            }
        }
        
        public void ValidateDatatype(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path=null) {
            if ((this.Datatype != null)) {
                // A present Datatype is validated under its own path segment with anonymous false,
                // so it does not add another segment of its own.
                this.Datatype.Validate(ctx, path: (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}Datatype"), anonymous: false, calledFromDerived: false, index: 0);
            }
            else {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}Datatype"), "Required"));
            }
        }
        
        public void ValidateOwl_DataRange(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path=null) {
            if ((this.owl_DataRange != null)) {
                // The segment includes the literal "owl:" prefix inside the braces form, matching
                // the property's label rather than the element name DataRange.
                this.owl_DataRange.Validate(ctx, path: (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}owl:DataRange"), anonymous: false, calledFromDerived: false, index: 0);
            }
            else {
                // This is reached only when the property was set to null, because the constructor
                // and Deserialize both leave a non-null group otherwise.
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}owl:DataRange"), "Required"));
            }
        }
    }
}
