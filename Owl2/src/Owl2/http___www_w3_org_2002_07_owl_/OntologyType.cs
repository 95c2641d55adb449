/*
 * Holds an OWL ontology element as an object and moves it between XML and memory. Parsing enters
 * through Deserialize(Stream) or its string and file wrappers. These build a configured reader and
 * call Deserialize(XmlReaderEx), which reads five attributes and then the child elements in a
 * fixed order: prefixes, imports, an optional annotations group, then axioms. Serialize writes the
 * same attributes and children back in that order, and CopyTo deep-copies the child collections.
 * Validate walks every child with a path string and checks space against its two allowed values.
 * Each property setter raises PropertyChanged only when the new value differs from the stored one.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
    
    
    /// <summary>
    /// The collection fields start as empty lists, and the constructor sets space to "preserve",
    /// the same value declared as Default on the space property.
    /// </summary>
    [obvaRel.Util.Field(NodeUri="http://www.w3.org/2002/07/owl#:OntologyType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
    public class OntologyType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Starts as an empty list, so a new instance has no prefixes rather than null; a setter
        /// can still store null, which is why CopyTo, ToString, Serialize and the Validate methods
        /// check for null before enumerating.
        /// </summary>
        private System.ComponentModel.BindingList<Prefix> __Prefix = new System.ComponentModel.BindingList<Prefix>();
        
        private System.ComponentModel.BindingList<Import> __Import = new System.ComponentModel.BindingList<Import>();
        
        /// <summary>
        /// The only single-valued child; it stays null unless parsing finds an ontologyAnnotations
        /// element or a caller sets it.
        /// </summary>
        private ontologyAnnotations_group __owl_ontologyAnnotations;
        
        private System.ComponentModel.BindingList<Axiom_group> __owl_Axiom = new System.ComponentModel.BindingList<Axiom_group>();
        
        private string __ontologyIRI;
        
        private string __versionIRI;
        
        private string ___base;
        
        private string __lang;
        
        private string __space;
        
        [obvaRel.Util.Field(Label="owl:Prefix", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:OntologyType:Prefix")]
        public System.ComponentModel.BindingList<Prefix> Prefix {
            get {
                return this.__Prefix;
            }
            set {
                // For a BindingList, != compares references, so reassigning the same instance
                // raises nothing while a different list with equal contents does; adding items to
                // the current list raises only the list's own ListChanged, not PropertyChanged.
                if ((value != this.__Prefix)) {
                    this.__Prefix = value;
                    this.NotifyPropertyChanged("Prefix");
                }
            }
        }
        
        [obvaRel.Util.Field(Label="owl:Import", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:OntologyType:Import")]
        public System.ComponentModel.BindingList<Import> Import {
            get {
                return this.__Import;
            }
            set {
                if ((value != this.__Import)) {
                    this.__Import = value;
                    this.NotifyPropertyChanged("Import");
                }
            }
        }
        
        [obvaRel.Util.Field(Label="owl:ontologyAnnotations", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:OntologyType:owl:ontologyAnnotations")]
        public ontologyAnnotations_group owl_ontologyAnnotations {
            get {
                return this.__owl_ontologyAnnotations;
            }
            set {
                if ((value != this.__owl_ontologyAnnotations)) {
                    this.__owl_ontologyAnnotations = value;
                    this.NotifyPropertyChanged("owl_ontologyAnnotations");
                }
            }
        }
        
        [obvaRel.Util.Field(Label="owl:Axiom", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:OntologyType:owl:Axiom")]
        public System.ComponentModel.BindingList<Axiom_group> owl_Axiom {
            get {
                return this.__owl_Axiom;
            }
            set {
                if ((value != this.__owl_Axiom)) {
                    this.__owl_Axiom = value;
                    this.NotifyPropertyChanged("owl_Axiom");
                }
            }
        }
        
        [obvaRel.Util.Field(Label="ontologyIRI", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:OntologyType:ontologyIRI")]
        public string ontologyIRI {
            get {
                return this.__ontologyIRI;
            }
            set {
                // For strings, != compares by value, so assigning an equal string raises no
                // PropertyChanged.
                if ((value != this.__ontologyIRI)) {
                    this.__ontologyIRI = value;
                    this.NotifyPropertyChanged("ontologyIRI");
                }
            }
        }
        
        [obvaRel.Util.Field(Label="versionIRI", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:OntologyType:versionIRI")]
        public string versionIRI {
            get {
                return this.__versionIRI;
            }
            set {
                if ((value != this.__versionIRI)) {
                    this.__versionIRI = value;
                    this.NotifyPropertyChanged("versionIRI");
                }
            }
        }
        
        [obvaRel.Util.Field(Description="See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label="xml:base", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:OntologyType:base")]
        public string @base {
            get {
                return this.___base;
            }
            set {
                if ((value != this.___base)) {
                    this.___base = value;
                    // The event carries "base" because the @ only escapes the C# keyword and is
                    // not part of the member's name.
                    this.NotifyPropertyChanged("base");
                }
            }
        }
        
        [obvaRel.Util.Field(Description="In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label="xml:lang", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:OntologyType:lang")]
        public string lang {
            get {
                return this.__lang;
            }
            set {
                if ((value != this.__lang)) {
                    this.__lang = value;
                    this.NotifyPropertyChanged("lang");
                }
            }
        }
        
        [obvaRel.Util.Field(Default="preserve", Label="xml:space", Enumeration=new string[] {
                "default",
                "preserve"}, Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:OntologyType:space")]
        public string space {
            get {
                return this.__space;
            }
            set {
                if ((value != this.__space)) {
                    this.__space = value;
                    this.NotifyPropertyChanged("space");
                }
            }
        }
        
        /// <summary>
        /// Each child is copied through its own CopyTo into a fresh instance, so later edits to the
        /// source's lists or items don't reach dest; strings are shared, which is harmless since
        /// they are immutable. A null source list leaves dest's existing list as it was instead of
        /// clearing it. Returns dest so a caller can write x.CopyTo(new OntologyType()).
        /// </summary>
        public OntologyType CopyTo(OntologyType dest) {
            if ((this.Prefix != null)) {
                // A newly built list is always a different reference, so dest raises
                // PropertyChanged for each list copied here.
                dest.Prefix = obvaRel.Util.LinqUtil.ToBindingList<Prefix>(System.Linq.Enumerable.Select(this.Prefix, (Prefix o) => o.CopyTo(new Prefix())));
            }
            if ((this.Import != null)) {
                dest.Import = obvaRel.Util.LinqUtil.ToBindingList<Import>(System.Linq.Enumerable.Select(this.Import, (Import o) => o.CopyTo(new Import())));
            }
            if ((this.owl_ontologyAnnotations != null)) {
                dest.owl_ontologyAnnotations = this.owl_ontologyAnnotations.CopyTo(new ontologyAnnotations_group());
            }
            if ((this.owl_Axiom != null)) {
                dest.owl_Axiom = obvaRel.Util.LinqUtil.ToBindingList<Axiom_group>(System.Linq.Enumerable.Select(this.owl_Axiom, (Axiom_group o) => o.CopyTo(new Axiom_group())));
            }
            // These go through the setters, so dest raises events only for values that actually
            // change.
            dest.ontologyIRI = this.ontologyIRI;
            dest.versionIRI = this.versionIRI;
            dest.@base = this.@base;
            dest.lang = this.lang;
            dest.space = this.space;
            return dest;
        }
        
        /// <summary>
        /// Each part becomes a string, and null items turn into "" through string.Concat. Of the
        /// attribute parts, ontologyIRI "x", versionIRI, base and lang null, and space "preserve"
        /// contribute "x" and "preserve"; the nulls become "".
        /// </summary>
        public override string ToString() {
            string[] parts = new string[] {
                    ((this.Prefix == null) ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.Prefix, (Prefix o) => string.Concat(o)), ", ")),
                    ((this.Import == null) ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.Import, (Import o) => string.Concat(o)), ", ")),
                    string.Concat(owl_ontologyAnnotations),
                    ((this.owl_Axiom == null) ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.owl_Axiom, (Axiom_group o) => string.Concat(o)), ", ")),
                    (this.ontologyIRI ?? ""),
                    (this.versionIRI ?? ""),
                    (this.@base ?? ""),
                    (this.lang ?? ""),
                    (this.space ?? "")};
            // Dropping empty parts keeps missing values from leaving ", , " gaps between the
            // present ones.
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(parts, (string o) => (o != "")), ", ");
        }

        /// <summary>
        /// Expects the reader on the ontology element's start tag and leaves it on the node after
        /// that element ends. The first pass over the attributes only rejects unknown ones; the
        /// known ones are then read by name.
        /// </summary>
        public static OntologyType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                System.Collections.Generic.HashSet<string> allowedAttributes = new System.Collections.Generic.HashSet<string>();
                allowedAttributes.Add(":ontologyIRI");
                allowedAttributes.Add(":versionIRI");
                allowedAttributes.Add(":base");
                allowedAttributes.Add(":lang");
                allowedAttributes.Add(":space");
                do {
                    // An attribute passes if it is a namespace declaration, is in the XML Schema
                    // instance namespace, or its namespace plus ":" plus local name is in the set.
                    // An unprefixed ontologyIRI yields ":ontologyIRI" and passes; anything else
                    // throws UnexpectedAttributeException.
                    if ((((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !(allowedAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))))) {
                        throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            OntologyType result = new OntologyType();
            // An empty namespace matches only unprefixed attributes; an absent one leaves the
            // property at its constructor value, so space stays "preserve" when the attribute is
            // missing.
            if (xr.MoveToAttribute("ontologyIRI", "")) {
                result.ontologyIRI = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("versionIRI", "")) {
                result.versionIRI = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("base", "")) {
                result.@base = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("lang", "")) {
                result.lang = xr.ReadContentAsString();
            }
            if (xr.MoveToAttribute("space", "")) {
                result.space = xr.ReadContentAsString();
            }
            // Returns from the attributes to the element node so that IsEmptyElement describes the
            // element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int depth = xr.Depth;
                // Steps to the first child. Each loop below consumes one run of matching children,
                // so children must come in order: all Prefix, then all Import, then at most one
                // ontologyAnnotations, then axioms. A Prefix placed after an Import is left unread
                // and fails the end check.
                xr.Read();
                xr.ObjectParsingStart(result);
                System.ComponentModel.BindingList<Prefix> __Prefix_local = new System.ComponentModel.BindingList<Prefix>();
                // CanDeserialize only looks at the current node; each child's Deserialize consumes
                // its element and leaves the reader on the next sibling, so the loop condition is
                // tested afresh.
                while(Owl2.http___www_w3_org_2002_07_owl_.Prefix.CanDeserialize(xr, "Prefix", "http://www.w3.org/2002/07/owl#")) {
                    __Prefix_local.Add(Owl2.http___www_w3_org_2002_07_owl_.Prefix.Deserialize(xr));
                }
                // Replaced with a freshly built list even when no Prefix children were found, so
                // the result holds an empty list rather than null.
                result.Prefix = __Prefix_local;
                System.ComponentModel.BindingList<Import> __Import_local = new System.ComponentModel.BindingList<Import>();
                while(Owl2.http___www_w3_org_2002_07_owl_.Import.CanDeserialize(xr, "Import", "http://www.w3.org/2002/07/owl#")) {
                    __Import_local.Add(Owl2.http___www_w3_org_2002_07_owl_.Import.Deserialize(xr));
                }
                result.Import = __Import_local;
                if (ontologyAnnotations_group.CanDeserialize(xr, "ontologyAnnotations", "http://www.w3.org/2002/07/owl#")) {
                    result.owl_ontologyAnnotations = ontologyAnnotations_group.Deserialize(xr);
                }
                System.ComponentModel.BindingList<Axiom_group> __owl_Axiom_local = new System.ComponentModel.BindingList<Axiom_group>();
                // Axioms come last; any child none of these loops accepted is still under the
                // reader when the check below runs.
                while(Axiom_group.CanDeserialize(xr, "Axiom", "http://www.w3.org/2002/07/owl#")) {
                    __owl_Axiom_local.Add(Axiom_group.Deserialize(xr));
                }
                result.owl_Axiom = __owl_Axiom_local;
                // A leftover child or text node means the content broke the expected order, so
                // parsing fails with UnexpectedNodeException instead of skipping it.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
                }
            }
            else {
                // An empty element has no children and needs no Read here; Prefix, Import and
                // owl_Axiom keep the empty lists from their field initializers.
                xr.ObjectParsingStart(result);
            }
            xr.ObjectParsingEnd(result);
            // Consumes the end tag, or the empty element itself, leaving the reader on the next
            // sibling for a caller's loop.
            xr.Read();
            return result;
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory, then parsed
        /// synchronously from the buffer, so memory use grows with file size.
        /// </summary>
        public static async System.Threading.Tasks.Task<OntologyType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream _ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream _fs = System.IO.File.OpenRead(path)) {
                    await _fs.CopyToAsync(_ms);
                    // CopyToAsync leaves the buffer at its end; without rewinding, the parser
                    // would see no input.
                    _ms.Position = 0;
                    return OntologyType.Deserialize(_ms);
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public OntologyType() {
            // Goes through the setter, but no handler can be attached yet, so no event reaches
            // anyone.
            this.space = "preserve";
        }
        
        /// <summary>
        /// CallerMemberName fills propertyName only when no argument is given; every call in this
        /// class passes the name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Writes no start or end tag itself, so the caller must already have opened the element.
        /// Attributes come first, then children in the order Deserialize reads them.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ontologyIRI, "ontologyIRI", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.versionIRI, "versionIRI", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.@base, "base", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.lang, "lang", "");
            // space is written only when it isn't "preserve". "default" is written, while
            // "preserve" is omitted and comes back through the constructor on reading, so a round
            // trip keeps the value.
            if ((((this.space ?? "") + "") != "preserve")) {
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.space, "space", "");
            }
            if ((this.Prefix != null)) {
                foreach (Prefix o_local in this.Prefix) {
                    obvaRel.Util.INativeSerializable o = o_local;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "Prefix", "http://www.w3.org/2002/07/owl#");
                }
            }
            if ((this.Import != null)) {
                foreach (Import o_local in this.Import) {
                    obvaRel.Util.INativeSerializable o = o_local;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "Import", "http://www.w3.org/2002/07/owl#");
                }
            }
            // Annotations and axioms go through the opaque writer with no element name, unlike
            // Prefix and Import, which are written under the given names.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_ontologyAnnotations);
            if ((this.owl_Axiom != null)) {
                foreach (Axiom_group o_local in this.owl_Axiom) {
                    obvaRel.Util.INativeSerializable o = o_local;
                    obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, o);
                }
            }
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            throw new System.Exception();
        }
        
        /// <summary>
        /// Whitespace and comments are dropped so the child loops see only elements and end tags;
        /// with no resolver and DTDs ignored, no DTD or external entity is loaded.
        /// </summary>
        public static OntologyType Deserialize(System.IO.Stream sr) {
            System.Xml.XmlReaderSettings xmlReaderSettings = new System.Xml.XmlReaderSettings();
            xmlReaderSettings.IgnoreWhitespace = true;
            xmlReaderSettings.IgnoreComments = true;
            xmlReaderSettings.XmlResolver = null;
            xmlReaderSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
            obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, xmlReaderSettings, null);
            try {
                // Skips the declaration and other non-content nodes to reach the root element,
                // where Deserialize(XmlReaderEx) must start.
                xr.MoveToContent();
                OntologyType result = default(OntologyType);
                try {
                    result = OntologyType.Deserialize(xr);
                }
                catch (System.Exception e) {
                    // Any failure during parsing is handed with the reader to
                    // ParsingException.ReThrow, and what it returns is thrown.
                    throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
                }
                // After the root element is consumed the reader must be at end of input; if it
                // isn't, the parse fails with NotFullyParsedException rather than ignoring the
                // rest.
                if (!xr.EOF) {
                    throw new obvaRel.Xsd.NotFullyParsedException(("XML file wasn\'t fully parsed."), xr);
                }
                return result;
            }
            finally {
                if (xr != null) {
                    ((System.IDisposable)(xr)).Dispose();
                }
            }
        }
        
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload.
        /// </summary>
        public static OntologyType Deserialize(string s) {
            return OntologyType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Parses straight from the file stream, which is closed when parsing returns or throws.
        /// </summary>
        public static OntologyType DeserializeFromFile(string path) {
            using (System.IO.FileStream _fs = System.IO.File.OpenRead(path)) {
                return OntologyType.Deserialize(_fs);
            }
        }
        
        /// <summary>
        /// Moves the reader nowhere: true only for a start element with exactly this namespace and
        /// local name, so an end tag or text ends the caller's loop.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element))));
        }

        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx
                , string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                path = (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}Ontology");
            }
            this.ValidatePrefix(ctx, path);
            this.ValidateImport(ctx, path);
            this.ValidateOwl_ontologyAnnotations(ctx, path);
            this.ValidateOwl_Axiom(ctx, path);
            this.ValidateOntologyIRI(ctx, path);
            this.ValidateVersionIRI(ctx, path);
            this.Validate_base(ctx, path);
            this.ValidateLang(ctx, path);
            this.ValidateSpace(ctx, path);
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidatePrefix(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.Prefix != null) 
                        && (this.Prefix.Count > 0))) {
                int index = 0;
                foreach (Prefix o_loopVar in this.Prefix) {
                    o_loopVar.Validate(ctx, ((((path == null) ? "" : (path + "/")) 
                                    + ("Q{http://www.w3.org/2002/07/owl#}Prefix[" 
                                    + (checked((index + 1)) + "]")))), false, false, index);
                    index = checked((index + 1));
                }
            }
        }
        
        /// <summary>
        /// Same scheme as ValidatePrefix with Import steps; a null or empty list validates nothing.
        /// </summary>
        public void ValidateImport(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.Import != null) 
                        && (this.Import.Count > 0))) {
                int index = 0;
                foreach (Import o_loopVar in this.Import) {
                    o_loopVar.Validate(ctx, ((((path == null) ? "" : (path + "/")) 
                                    + ("Q{http://www.w3.org/2002/07/owl#}Import[" 
                                    + (checked((index + 1)) + "]")))), false, false, index);
                    index = checked((index + 1));
                }
            }
        }
        
        public void ValidateOwl_ontologyAnnotations(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.owl_ontologyAnnotations != null)) {
                this.owl_ontologyAnnotations.Validate(ctx, ((((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}owl:ontologyAnnotations")), false, false, 0);
            }
        }
        
        /// <summary>
        /// Numbered like prefixes: under "Q{…}Ontology", the first axiom is validated at
        /// "Q{…}Ontology/Q{…}owl:Axiom[1]" with index 0.
        /// </summary>
        public void ValidateOwl_Axiom(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.owl_Axiom != null) 
                        && (this.owl_Axiom.Count > 0))) {
                int index = 0;
                foreach (Axiom_group o_loopVar in this.owl_Axiom) {
                    o_loopVar.Validate(ctx, ((((path == null) ? "" : (path + "/")) 
                                    + ("Q{http://www.w3.org/2002/07/owl#}owl:Axiom[" 
                                    + (checked((index + 1)) + "]")))), false, false, index);
                    index = checked((index + 1));
                }
            }
        }
        
        public void ValidateOntologyIRI(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ontologyIRI != null)) {
            }
        }
        
        public void ValidateVersionIRI(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.versionIRI != null)) {
            }
        }
        
        public void Validate_base(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.@base != null)) {
            }
        }
        
        public void ValidateLang(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.lang != null)) {
            }
        }
        
        public void ValidateSpace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.space != null)) {
                string[] enumerationVariable = new string[] {
                        "default",
                        "preserve"};
                if ((!(System.Linq.Enumerable.Contains(enumerationVariable, (space ?? ""))) 
                            && (space != null))) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@space]"), "Enumeration", "new []{\"default\", \"preserve\"}", space, space));
                }
            }
        }
    }
}
