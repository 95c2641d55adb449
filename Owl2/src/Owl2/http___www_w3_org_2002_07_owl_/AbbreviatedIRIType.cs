/*
 * Maps two OWL 2 XML schema constructs to bindable objects: an abbreviated IRI carried as element
 * text with optional base, lang and space attributes, and an annotation subject holding one of an
 * IRI, an abbreviated IRI or an anonymous individual. Both classes share one pattern: setters
 * raise PropertyChanged only on a real change, and Serialize writes attributes before content. The
 * static Deserialize builds a new instance from the reader's current element, and Validate checks
 * the members and records SchemaViolation entries in a ValidationContext under an XPath-like path.
 * The stream, string and file overloads all lead into the reader-based Deserialize and require the
 * whole input to be consumed.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
using obvaRel.Util;
using obvaRel.Xsd;
using Owl2;
using Owl2.http___www_w3_org_2002_07_owl_;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

/// <summary>
/// Text-valued element type: the IRI string is the element's content and three optional attributes
/// go with it. The space attribute starts as "preserve", so an instance built or parsed without
/// that attribute still reports "preserve".
/// </summary>
[FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:AbbreviatedIRIType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
public class AbbreviatedIRIType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged {
    private string ___base;
    
    private string __lang;
    
    private string __space;
    
    /// <summary>
    /// Element text, not an attribute, and the only member the schema marks as required.
    /// </summary>
    private string __Value;
    
    [FieldAttribute(Description="See http://www.w3.org/TR/xmlbase/ for information about this attribute.", Label="xml:base", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:AbbreviatedIRIType:base")]
    public string @base {
        get {
            return this.___base;
        }
        set {
            // String != compares by value, so assigning an equal string raises no PropertyChanged;
            // every setter below uses the same guard.
            if ((value != this.___base)) {
                this.___base = value;
                this.NotifyPropertyChanged("base");
            }
        }
    }
    
    [FieldAttribute(Description="In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label="xml:lang", Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:AbbreviatedIRIType:lang")]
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
    
    /// <summary>
    /// Limited to "default" or "preserve" by the schema. The setter accepts any string, and only
    /// ValidateSpace reports an out-of-range value.
    /// </summary>
    [FieldAttribute(Default="preserve", Label="xml:space", Enumeration=new string[] {
            "default",
            "preserve"}, Optional=true, NodeUri="http://www.w3.org/2002/07/owl#:AbbreviatedIRIType:space")]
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
    
    [FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AbbreviatedIRIType:Value")]
    public string Value {
        get {
            return this.__Value;
        }
        set {
            if ((value != this.__Value)) {
                this.__Value = value;
                this.NotifyPropertyChanged("Value");
            }
        }
    }
    
    /// <summary>
    /// Copies the four strings into dest and returns dest, so a caller can write x.CopyTo(new
    /// AbbreviatedIRIType()). Strings are immutable, so sharing them does not tie the two objects'
    /// state together.
    /// </summary>
    public AbbreviatedIRIType CopyTo(AbbreviatedIRIType dest) {
        dest.@base = this.@base;
        dest.lang = this.lang;
        dest.space = this.space;
        dest.Value = this.Value;
        return dest;
    }
    
    /// <summary>
    /// Null members become empty strings and are then filtered out, so only members with text reach
    /// LinqUtil.Join, with ", " as the separator.
    /// </summary>
    public override string ToString() {
        return LinqUtil.Join(new []{
                this.@base ?? "",
                this.lang ?? "",
                this.space ?? "",
                this.Value ?? ""}.Where(o => o != ""), ", ");
    }
    
    /// <summary>
    /// Setting space here raises PropertyChanged before any handler can be attached, so no listener
    /// ever sees this first assignment.
    /// </summary>
    public AbbreviatedIRIType() {
        this.space = "preserve";
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// CallerMemberName supplies the calling member's name when no argument is given; the setters
    /// pass their names explicitly.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
        if ((this.PropertyChanged != null)) {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Writes the attributes first and the text value last, because XmlWriter needs attributes
    /// before content. space is left out when it equals the default "preserve"; any other value,
    /// null included, reaches WriteAttribute.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
        xw.WriteAttribute(this.@base, "base", "");
        xw.WriteAttribute(this.lang, "lang", "");
        if ((this.space ?? "") != "preserve") {
            xw.WriteAttribute(this.space, "space", "");
        }
        xw.WriteValue(this.Value);
    }

    public virtual void SerializeAsElement(XmlWriter xw) {
        throw new Exception();
    }
    
    /// <summary>
    /// Expects the reader on the element's start tag. The first pass throws
    /// UnexpectedAttributeException for any attribute that is not a namespace declaration, not an
    /// xsi attribute, and not base, lang or space without a namespace. The lookup key is namespace
    /// + ":" + local name, so a no-namespace base becomes ":base".
    /// </summary>
    public static AbbreviatedIRIType Deserialize(XmlReaderEx xr) {
        if (xr.MoveToFirstAttribute()) {
            var known_attrs = new HashSet<string>() {
                    ":base",
                    ":lang",
                    ":space"};
            // The do-while first checks the attribute already selected by MoveToFirstAttribute and
            // then each following attribute.
            do {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                            && (known_attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName) == false)))) {
                    throw new UnexpectedAttributeException(xr);
                }
            }
            while (xr.MoveToNextAttribute());
        }
        // Attribute values are read only after the scan passes, so a rejected attribute never
        // produces a half-filled object.
        AbbreviatedIRIType ____res = new AbbreviatedIRIType();
        if (xr.MoveToAttribute("base", "")) {
            ____res.@base = xr.ReadContentAsString();
        }
        if (xr.MoveToAttribute("lang", "")) {
            ____res.lang = xr.ReadContentAsString();
        }
        if (xr.MoveToAttribute("space", "")) {
            ____res.space = xr.ReadContentAsString();
        }
        // Returns from the attribute axis to the element, so IsEmptyElement and Depth describe the
        // element itself.
        xr.MoveToElement();
        if ((xr.IsEmptyElement == false)) {
            int ____cur_depth = xr.Depth;
            // Steps onto the first child node. ReadContentAsString then gathers the text and stops
            // at the next non-text node, which must be this element's end tag or
            // UnexpectedNodeException is thrown. For <AbbreviatedIRI>ex:a</AbbreviatedIRI>, Value
            // becomes "ex:a".
            xr.Read();
            xr.ObjectParsingStart(____res);
            ____res.Value = xr.ReadContentAsString();
            if ((xr.NodeType != XmlNodeType.EndElement)) {
                throw new UnexpectedNodeException(xr);
            }
        }
        else {
            // An empty element leaves Value null, which ValidateValue later reports as a Required
            // violation.
            xr.ObjectParsingStart(____res);
        }
        xr.ObjectParsingEnd(____res);
        // Moves past the end tag, or past the empty element, so the caller's reader sits on
        // whatever follows.
        xr.Read();
        return ____res;
    }
    
    public static AbbreviatedIRIType Deserialize(Stream sr) {
        // With XmlResolver null and DtdProcessing.Ignore, the parser neither fetches external
        // resources nor processes a DTD. Whitespace and comments are skipped before the
        // reader-based overload sees any nodes.
        using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                XmlResolver = null,
                DtdProcessing = DtdProcessing.Ignore}, null)) {
            // Skips the XML declaration and other leading nodes so the reader lands on the root
            // element that Deserialize(XmlReaderEx) expects.
            xr.MoveToContent();
            AbbreviatedIRIType ____xres = null;
            try {
                ____xres = AbbreviatedIRIType.Deserialize(xr);
            }
            catch (Exception ex) {
                // Any failure is passed with the reader to ParsingException.ReThrow, and whatever
                // that returns is thrown.
                throw ParsingException.ReThrow(ex, xr);
            }
            // The input must end right after the parsed element; anything left over makes the call
            // fail with NotFullyParsedException.
            if ((xr.EOF == false)) {
                throw new NotFullyParsedException("XML file wasn\'t fully parsed.", xr);
            }
            return ____xres;
        }
    }
    
    public static AbbreviatedIRIType Deserialize(string s) {
        // Encodes the string as UTF-8 bytes so the stream overload can decode it as XML.
        return AbbreviatedIRIType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    
    public static AbbreviatedIRIType DeserializeFromFile(string path) {
        using (FileStream fs = File.OpenRead(path)) {
            return AbbreviatedIRIType.Deserialize(fs);
        }
    }
    
    /// <summary>
    /// Copies the whole file into memory asynchronously, closes the file, rewinds the buffer to
    /// position 0, and then parses synchronously from memory. Without the rewind the reader would
    /// start at the end of the buffer and find no content.
    /// </summary>
    public static async Task<AbbreviatedIRIType> DeserializeFromFileAsync(string path) {
        using (MemoryStream ms = new MemoryStream()) {
            using (FileStream fs = File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
            }
            ms.Position = 0;
            return AbbreviatedIRIType.Deserialize(ms);
        }
    }
    
    /// <summary>
    /// True only when the reader sits on an element start whose local name and namespace both match
    /// the given ones.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return ((xr.NamespaceURI == ns) 
                    && ((xr.LocalName == localName) 
                    && (xr.NodeType == XmlNodeType.Element)));
    }
    
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if ((calledFromDerived == false)) {
            ctx.OnBeforeValidate(this, path, anonymous);
        }
        if (anonymous) {
            path = ((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}AbbreviatedIRI";
        }
        this.Validate_base(ctx, path);
        this.ValidateLang(ctx, path);
        this.ValidateSpace(ctx, path);
        this.ValidateValue(ctx, path);
        if ((calledFromDerived == false)) {
            ctx.Validate(this, path, anonymous);
        }
    }
    
    public void Validate_base(ValidationContext ctx, string path = null) {
        if ((@base != null)) {
        }
    }
    
    public void ValidateLang(ValidationContext ctx, string path = null) {
        if ((lang != null)) {
        }
    }
    
    public void ValidateSpace(ValidationContext ctx, string path = null) {
        if ((space != null)) {
            string[] enumeration = new string[] {
                    "default",
                    "preserve"};
            if ((enumeration.Contains((space ?? "")) == false)) {
                ctx.AddViolation(new SchemaViolation((path + "[@space]"), "Enumeration", "new []{\"default\", \"preserve\"}", space, space));
            }
        }
    }
    
    public void ValidateValue(ValidationContext ctx, string path = null) {
        if ((Value != null)) {
        }
        else {
            ctx.AddViolation(new SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}Value"), "Required"));
        }
    }
}
}
namespace Owl2.http___www_w3_org_2002_07_owl_ {
using obvaRel.Util;
using obvaRel.Xsd;
using Owl2;
using Owl2.http___www_w3_org_2002_07_owl_;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

/// <summary>
/// Wrapper for a schema group with one mandatory choice. It owns a single __choiceType_0 that the
/// constructor creates, so _choice_0 stays non-null unless a caller assigns null.
/// </summary>
[FieldAttribute(NodeUri = "http://www.w3.org/2002/07/owl#:AnnotationSubject", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
public class AnnotationSubject_group : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged {
    private __choiceType_0 ___choice_0;
    
    [FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationSubject:_choice_0")]
    public __choiceType_0 _choice_0 {
        get {
            return this.___choice_0;
        }
        set {
            if ((value != this.___choice_0)) {
                this.___choice_0 = value;
                this.NotifyPropertyChanged("_choice_0");
            }
        }
    }
    
    /// <summary>
    /// Deep copy: the choice is copied into a new __choiceType_0 instead of being shared, so edits
    /// to the copy do not reach the source. A null source choice leaves dest unchanged.
    /// </summary>
    public AnnotationSubject_group CopyTo(AnnotationSubject_group dest) {
        if ((this._choice_0 != null)) {
            dest._choice_0 = this._choice_0.CopyTo(new __choiceType_0());
        }
        return dest;
    }
    
    /// <summary>
    /// string.Concat turns the choice's ToString result into a string, and a null result becomes
    /// "", which the filter then drops.
    /// </summary>
    public override string ToString() {
        return LinqUtil.Join(new []{
                string.Concat(this._choice_0)}.Where(o => o != ""), ", ");
    }
    
    public AnnotationSubject_group() {
        this._choice_0 = new __choiceType_0();
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
        if ((this.PropertyChanged != null)) {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// The group writes no element of its own; output is handed to WriteOpaqueSerializableElement
    /// together with the choice.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
        xw.WriteOpaqueSerializableElement(this._choice_0);
    }

    public virtual void SerializeAsElement(XmlWriter xw) {
        throw new Exception();
    }
    
    /// <summary>
    /// Consumes no tag for the group itself. If the current element is one of the choice's
    /// alternatives, the choice parses it. Otherwise the empty choice made by the constructor is
    /// kept, and Validate later reports it as NonEmptyChoiceRequired.
    /// </summary>
    public static AnnotationSubject_group Deserialize(XmlReaderEx xr) {
        AnnotationSubject_group ____res = new AnnotationSubject_group();
        xr.MoveToElement();
        xr.ObjectParsingStart(____res);
        if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#")) {
            ____res._choice_0 = __choiceType_0.Deserialize(xr);
        }
        xr.ObjectParsingEnd(____res);
        return ____res;
    }
    
    /// <summary>
    /// localName and ns are not consulted. The group has no element name, so the answer depends
    /// only on whether the current element is an IRI, AbbreviatedIRI or AnonymousIndividual in the
    /// OWL namespace.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#");
    }
    
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if ((calledFromDerived == false)) {
            ctx.OnBeforeValidate(this, path, anonymous);
        }
        this.Validate_choice_0(ctx, path);
        if ((calledFromDerived == false)) {
            ctx.Validate(this, path, anonymous);
        }
    }
    
    /// <summary>
    /// Passes the path unchanged with anonymous true, so the choice's own violations appear at the
    /// group's path.
    /// </summary>
    public void Validate_choice_0(ValidationContext ctx, string path = null) {
        if ((_choice_0 != null)) {
            _choice_0.Validate(ctx, path, true, false, 0);
        }
        else {
            ctx.AddViolation(new SchemaViolation((path + "/Q{http://www.w3.org/2002/07/owl#}_choice_0"), "Required"));
        }
    }
    
    /// <summary>
    /// The three alternative fields are independent, but ToString, Deserialize and Validate all
    /// give precedence to IRI, then AbbreviatedIRI, then AnonymousIndividual.
    /// </summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:AnnotationSubject:_choice_0")]
    public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged {
        private IRI __IRI;
        
        private AbbreviatedIRI __AbbreviatedIRI;
        
        private AnonymousIndividual __AnonymousIndividual;
        
        [FieldAttribute(Label="owl:IRI", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationSubject:_choice_0:IRI")]
        public IRI IRI {
            get {
                return this.__IRI;
            }
            set {
                if ((value != this.__IRI)) {
                    this.__IRI = value;
                    this.NotifyPropertyChanged("IRI");
                }
            }
        }
        
        [FieldAttribute(Label="owl:AbbreviatedIRI", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationSubject:_choice_0:AbbreviatedIRI")]
        public AbbreviatedIRI AbbreviatedIRI {
            get {
                return this.__AbbreviatedIRI;
            }
            set {
                if ((value != this.__AbbreviatedIRI)) {
                    this.__AbbreviatedIRI = value;
                    this.NotifyPropertyChanged("AbbreviatedIRI");
                }
            }
        }
        
        [FieldAttribute(Label="owl:AnonymousIndividual", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:AnnotationSubject:_choice_0:AnonymousIndividual")]
        public AnonymousIndividual AnonymousIndividual {
            get {
                return this.__AnonymousIndividual;
            }
            set {
                if ((value != this.__AnonymousIndividual)) {
                    this.__AnonymousIndividual = value;
                    this.NotifyPropertyChanged("AnonymousIndividual");
                }
            }
        }
        
        /// <summary>
        /// Each non-null alternative is copied into a new instance; a null alternative leaves
        /// whatever dest already held.
        /// </summary>
        public __choiceType_0 CopyTo(__choiceType_0 dest) {
            if ((this.IRI != null)) {
                dest.IRI = this.IRI.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.IRI());
            }
            if ((this.AbbreviatedIRI != null)) {
                dest.AbbreviatedIRI = this.AbbreviatedIRI.CopyTo(new AbbreviatedIRI());
            }
            if ((this.AnonymousIndividual != null)) {
                dest.AnonymousIndividual = this.AnonymousIndividual.CopyTo(new AnonymousIndividual());
            }
            return dest;
        }
        
        /// <summary>
        /// Returns the text of the first alternative that is set, in precedence order, or null when
        /// none is set.
        /// </summary>
        public override string ToString() {
            if ((this.IRI != null)) {
                return this.IRI.ToString();
            }
            else {
                if ((this.AbbreviatedIRI != null)) {
                    return this.AbbreviatedIRI.ToString();
                }
                else {
                    if ((this.AnonymousIndividual != null)) {
                        return this.AnonymousIndividual.ToString();
                    }
                    else {
                        return null;
                    }
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Each alternative is handed to WriteSerializableElement with its OWL element name, in the
        /// order IRI, AbbreviatedIRI, AnonymousIndividual.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteSerializableElement(this.IRI, "IRI", "http://www.w3.org/2002/07/owl#");
            xw.WriteSerializableElement(this.AbbreviatedIRI, "AbbreviatedIRI", "http://www.w3.org/2002/07/owl#");
            xw.WriteSerializableElement(this.AnonymousIndividual, "AnonymousIndividual", "http://www.w3.org/2002/07/owl#");
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            throw new Exception();
        }
        
        /// <summary>
        /// Tries the alternatives in order and returns as soon as one is parsed, so at most one is
        /// filled. For an &lt;AbbreviatedIRI&gt; element the IRI test fails, the AbbreviatedIRI
        /// branch parses it, and the method returns with the other two null. The final
        /// ObjectParsingEnd runs only when no alternative matched.
        /// </summary>
        public static __choiceType_0 Deserialize(XmlReaderEx xr) {
            __choiceType_0 ____res = new __choiceType_0();
            xr.MoveToElement();
            xr.ObjectParsingStart(____res);
            if (IRI.CanDeserialize(xr, "IRI", "http://www.w3.org/2002/07/owl#")) {
                ____res.IRI = IRI.Deserialize(xr);
            }
            if ((____res.IRI != null)) {
                return ____res;
            }
            if (AbbreviatedIRI.CanDeserialize(xr, "AbbreviatedIRI", "http://www.w3.org/2002/07/owl#")) {
                ____res.AbbreviatedIRI = AbbreviatedIRI.Deserialize(xr);
            }
            if ((____res.AbbreviatedIRI != null)) {
                return ____res;
            }
            if (AnonymousIndividual.CanDeserialize(xr, "AnonymousIndividual", "http://www.w3.org/2002/07/owl#")) {
                ____res.AnonymousIndividual = AnonymousIndividual.Deserialize(xr);
            }
            if ((____res.AnonymousIndividual != null)) {
                return ____res;
            }
            xr.ObjectParsingEnd(____res);
            return ____res;
        }
        
        /// <summary>
        /// Matches when the reader is on any of the three alternative elements; localName and ns
        /// are not consulted.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((IRI.CanDeserialize(xr, "IRI", "http://www.w3.org/2002/07/owl#") 
                        || AbbreviatedIRI.CanDeserialize(xr, "AbbreviatedIRI", "http://www.w3.org/2002/07/owl#")) 
                        || AnonymousIndividual.CanDeserialize(xr, "AnonymousIndividual", "http://www.w3.org/2002/07/owl#"));
        }
        
        /// <summary>
        /// Validates only the first non-null alternative, adding its element step and a 1-based
        /// position: index 0 gives "[1]", a null index gives no suffix, and the checked addition
        /// throws OverflowException at int.MaxValue. When nothing is set, a NonEmptyChoiceRequired
        /// violation is recorded at the choice's path.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if ((this.IRI != null)) {
                this.IRI.Validate(ctx, (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}IRI" + (index.HasValue ? ("[" + checked(index + 1) + "]") : "")), false, false, 0);
            }
            else {
                if ((this.AbbreviatedIRI != null)) {
                    this.AbbreviatedIRI.Validate(ctx, (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}AbbreviatedIRI" + (index.HasValue ? ("[" + checked(index + 1) + "]") : "")), false, false, 0);
                }
                else {
                    if ((this.AnonymousIndividual != null)) {
                        this.AnonymousIndividual.Validate(ctx, (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}AnonymousIndividual" + (index.HasValue ? ("[" + checked(index + 1) + "]") : "")), false, false, 0);
                    }
                    else {
                        ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));
                    }
                }
            }
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Each of these per-alternative helpers validates one member with no position suffix and
        /// adds no violation when that member is null; Validate does not call them.
        /// </summary>
        public void ValidateIRI(ValidationContext ctx, string path = null) {
            if ((this.IRI != null)) {
                this.IRI.Validate(ctx, (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}IRI"), false, false, 0);
            }
        }
        
        public void ValidateAbbreviatedIRI(ValidationContext ctx, string path = null) {
            if ((this.AbbreviatedIRI != null)) {
                this.AbbreviatedIRI.Validate(ctx, (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}AbbreviatedIRI"), false, false, 0);
            }
        }
        
        public void ValidateAnonymousIndividual(ValidationContext ctx, string path = null) {
            if ((this.AnonymousIndividual != null)) {
                this.AnonymousIndividual.Validate(ctx, (((path == null) ? "" : (path + "/")) + "Q{http://www.w3.org/2002/07/owl#}AnonymousIndividual"), false, false, 0);
            }
        }
    }
}
}
