/*
 * Stores a _skalaType record as sixteen string values: seven are written as XML attributes and
 * nine as child elements. Deserialize reads the attributes by name and then the child elements in
 * one fixed order. It records problems on the reader instead of stopping, and the stream overload
 * throws everything collected once parsing ends. Serialize writes attributes and elements in the
 * order Deserialize expects. Validate checks only that s4 and s5 are present and that typ,
 * s_hodn_o and t_hodn_o are in their allowed lists. CopyToAtomic assigns through the notifying
 * setters, so a destination's listeners see each changed value.
 */
#pragma warning disable 1591
#pragma warning disable 1029
#pragma warning disable 1573

namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.Xml;
    using System.Linq;
    using obvaRel.Xsd;
    using System.Numerics;
    using System.Xml.Schema;
    using obvaRel.Util;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Maps the schema type _skalaType and provides XML reading and writing, validation, tree
    /// conversion, change notification and cloning. All values are held as plain strings, and none
    /// is parsed when read.
    /// </summary>
    [Field(NodeUri = "http://tempuri.org/ds032002:_skalaType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class _skalaType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing fields for the sixteen values. Each is null until set, and null means absent:
        /// ToNode skips optional nulls and the validators treat null as missing rather than empty.
        /// </summary>
        protected string _s1;
        protected string _s2;
        protected string _s3;
        protected string _s4;
        protected string _s5;
        protected string _s6;
        protected string _s7;
        protected string _s8;
        protected string _interpret_g_z;
        protected string _formrm;
        protected string _typ;
        protected string _atribut;
        protected string _udalost;
        protected string _algoritmus;
        protected string _s_hodn_o;
        protected string _t_hodn_o;
        /// <summary>
        /// Reference to the containing object. It is set only through __Parent, raises no
        /// notification, and is neither copied by CopyToAtomic nor written by Serialize.
        /// </summary>
        private object __Parentd;
        
        /// <summary>Inicializace výchozích hodnot.</summary>
        public _skalaType() {
            // Runs the overridable InitDefaults hook. Because it is virtual, a derived override
            // runs before the derived constructor body.
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults entirely and leaves every field null.
        /// </summary>
        public _skalaType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Empty here, so both constructors give the same all-null state unless a derived class
        /// overrides this.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The delegate is copied to a local before invoking, so a handler removed between the null
        /// check and the call cannot cause a null dereference. Handler exceptions are traced and
        /// swallowed, so NotifyListener still runs after a failing handler. CallerMemberName
        /// supplies the name, so setting typ reports "typ".
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                var tmp = this.PropertyChanged; if (tmp != null) tmp(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the content of an already open element. Attributes go first, because an
        /// XmlWriter accepts attributes only before child content, then the nine elements follow in
        /// the order Deserialize reads them. Attributes have an empty namespace, while elements use
        /// the type's namespace.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.formrm, "formrm", "");
            XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
            XmlUtil.WriteAttribute(xw, this.atribut, "atribut", "");
            XmlUtil.WriteAttribute(xw, this.udalost, "udalost", "");
            XmlUtil.WriteAttribute(xw, this.algoritmus, "algoritmus", "");
            XmlUtil.WriteAttribute(xw, this.s_hodn_o, "s_hodn_o", "");
            XmlUtil.WriteAttribute(xw, this.t_hodn_o, "t_hodn_o", "");
            XmlUtil.WriteElement(xw, this.s1, "s1", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.s2, "s2", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.s3, "s3", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.s4, "s4", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.s5, "s5", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.s6, "s6", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.s7, "s7", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.s8, "s8", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.interpret_g_z, "interpret_g_z", "http://tempuri.org/ds032002");
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named _skalaType in the type's namespace. Call
        /// Serialize directly when the caller has already opened an element under another name.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_skalaType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the
        /// element. Bad input does not stop parsing: unknown attributes, failed reads and
        /// unexpected nodes are added to the reader's exception list, and the partly filled object
        /// is still returned.
        /// </summary>
        public static new _skalaType Deserialize(XmlReaderEx xr) {
            // kontrola neznámých attributů
            if (xr.MoveToFirstAttribute()) {
                // Each key is the namespace, a colon and the local name. The allowed attributes
                // carry no namespace, so each key starts with a bare colon, for example typ
                // becomes ":typ". Namespace declarations and schema-instance attributes are exempt
                // from the check below.
                var qNames = new HashSet<string>{":formrm", ":typ", ":atribut", ":udalost", ":algoritmus", ":s_hodn_o", ":t_hodn_o"};
                do {
                    if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") && !qNames.Contains(xr.NamespaceURI+":"+xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2543} );
                } while(xr.MoveToNextAttribute());
            }
            
            // Created with the default constructor, so InitDefaults runs first and any values read
            // from XML override its defaults.
            var o = new _skalaType();
            // zpracování atributů
            if (xr.MoveToAttribute("formrm", "")) xr.Try(()=> o.formrm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2556 );
            if (xr.MoveToAttribute("typ", "")) xr.Try(()=> o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2557 );
            if (xr.MoveToAttribute("atribut", "")) xr.Try(()=> o.atribut = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2567 );
            if (xr.MoveToAttribute("udalost", "")) xr.Try(()=> o.udalost = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2568 );
            if (xr.MoveToAttribute("algoritmus", "")) xr.Try(()=> o.algoritmus = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2569 );
            if (xr.MoveToAttribute("s_hodn_o", "")) xr.Try(()=> o.s_hodn_o = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2570 );
            if (xr.MoveToAttribute("t_hodn_o", "")) xr.Try(()=> o.t_hodn_o = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2585 );
            // Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
            // describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start tag. The matching end tag sits at the same depth, which the
                // recovery loop below uses as its stop condition.
                var __nodeDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // zpracování child-nodes
                xr.Read();
                // An element for which SkipNill returns true is not read, which leaves the
                // property null.
                if (xr.IsElement("s1", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(()=> o.s1 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2600);
                if (xr.IsElement("s2", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(()=> o.s2 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2601);
                if (xr.IsElement("s3", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(()=> o.s3 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2602);
                if (xr.IsElement("s4", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(()=> o.s4 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2603);
                if (xr.IsElement("s5", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(()=> o.s5 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2604);
                if (xr.IsElement("s6", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(()=> o.s6 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2605);
                if (xr.IsElement("s7", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(()=> o.s7 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2606);
                if (xr.IsElement("s8", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(()=> o.s8 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2607);
                if (xr.IsElement("interpret_g_z", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(()=> o.interpret_g_z = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2967);
                    
                // Anything left before the end tag is reported once. It is then skipped by reading
                // until the depth returns to the start tag's depth, which is the end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2543} );
                    while(xr.Read() && xr.Depth!=__nodeDepth);
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element itself. ObjectParsingStart has run
            // on both paths, so ObjectParsingEnd always pairs with it.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Errors are collected on the reader, including an exception thrown out of the parse.
        /// Content remaining after the element adds NotFullyParsedException. ThrowExceptionsIfAny
        /// runs before returning, so a result comes back only when that call does not throw.
        /// </summary>
        public static new _skalaType Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _skalaType o = null;
                try {
                    o = _skalaType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload, so the same
        /// error collection and throwing apply.
        /// </summary>
        public static new _skalaType Deserialize(String s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));}
        
        /// <summary>
        /// Opens the file for reading and disposes it after parsing, including when parsing throws.
        /// </summary>
        public static _skalaType DeserializeFromFile(String path) { using (var sr = System.IO.File.OpenRead(path)) return Deserialize(sr); }
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public async static System.Threading.Tasks.Task<_skalaType> DeserializeFromFileAsync(String path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (var fromStream = System.IO.File.OpenRead(path)) await fromStream.CopyToAsync(ms);
                // CopyToAsync leaves the position at the end, and without rewinding the parser
                // would see an empty stream.
                ms.Position = 0;
                return _skalaType.Deserialize(ms);
            }
        }

        /// <summary>Zjištění zda je zadaný element deserializovatelný daným objektem.</summary>
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element); }
        
        /// <summary>
        /// calledFromDerived lets a derived Validate reuse these checks without a second
        /// OnBeforeValidate or a second final ctx.Validate call. When anonymous is true, the
        /// incoming index is ignored and replaced by a per-name counter from the context, and the
        /// path gains a segment for the qualified skala name.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}skala");
                // The counter is zero-based, so for path "r" a returned 0 yields "r/", the
                // qualified name and "[1]". A null path gets no leading slash, and a null index
                // gets no brackets.
                path = (path == null ? "" : path + "/") + ("Q{http://tempuri.org/ds032002}skala" + (index==null ? "" : "["+(index + 1)+"]"));
            }
            // Element checks run before attribute checks, and violations reach the context in this
            // order.
            this.ValidateS1(ctx, path);
            this.ValidateS2(ctx, path);
            this.ValidateS3(ctx, path);
            this.ValidateS4(ctx, path);
            this.ValidateS5(ctx, path);
            this.ValidateS6(ctx, path);
            this.ValidateS7(ctx, path);
            this.ValidateS8(ctx, path);
            this.ValidateInterpret_g_z(ctx, path);
            this.ValidateFormrm(ctx, path);
            this.ValidateTyp(ctx, path);
            this.ValidateAtribut(ctx, path);
            this.ValidateUdalost(ctx, path);
            this.ValidateAlgoritmus(ctx, path);
            this.ValidateS_hodn_o(ctx, path);
            this.ValidateT_hodn_o(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Optional and unconstrained, like s2, s3, s6, s7, s8, interpret_g_z, formrm, atribut,
        /// udalost and algoritmus. Both null and any text pass.
        /// </summary>
        public void ValidateS1(ValidationContext ctx, string path = null) {
            if (this.s1 != null) {
            }
        }
        
        public void ValidateS2(ValidationContext ctx, string path = null) {
            if (this.s2 != null) {
            }
        }
        
        public void ValidateS3(ValidationContext ctx, string path = null) {
            if (this.s3 != null) {
            }
        }
        
        /// <summary>
        /// s4 is required: null adds a Required violation at the path plus the qualified s4 name,
        /// while an empty string counts as present. With a null path the violation path starts with
        /// a slash.
        /// </summary>
        public void ValidateS4(ValidationContext ctx, string path = null) {
            if (this.s4 == null) ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}s4", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2603});
        }
        
        /// <summary>
        /// Same rule as for s4, applied to s5.
        /// </summary>
        public void ValidateS5(ValidationContext ctx, string path = null) {
            if (this.s5 == null) ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}s5", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2604});
        }
        
        public void ValidateS6(ValidationContext ctx, string path = null) {
            if (this.s6 != null) {
            }
        }
        
        public void ValidateS7(ValidationContext ctx, string path = null) {
            if (this.s7 != null) {
            }
        }
        
        public void ValidateS8(ValidationContext ctx, string path = null) {
            if (this.s8 != null) {
            }
        }
        
        public void ValidateInterpret_g_z(ValidationContext ctx, string path = null) {
            if (this.interpret_g_z != null) {
            }
        }
        
        public void ValidateFormrm(ValidationContext ctx, string path = null) {
            if (this.formrm != null) {
            }
        }
        
        public void ValidateTyp(ValidationContext ctx, string path = null) {
            if (this.typ != null) {
                var enumeration = new [] {"N", "L", "I", "J"};
                if (!enumeration.Contains(this.typ ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Enumeration", "new []{\"N\", \"L\", \"I\", \"J\"}", this.typ, this.typ ){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2557});
            }
        }
        
        public void ValidateAtribut(ValidationContext ctx, string path = null) {
            if (this.atribut != null) {
            }
        }
        
        public void ValidateUdalost(ValidationContext ctx, string path = null) {
            if (this.udalost != null) {
            }
        }
        
        public void ValidateAlgoritmus(ValidationContext ctx, string path = null) {
            if (this.algoritmus != null) {
            }
        }
        
        /// <summary>
        /// Values are compared as text, not numbers. "+1" and "01" fail even though they equal
        /// listed numbers, and "5" fails because it is not among the nine listed values.
        /// </summary>
        public void ValidateS_hodn_o(ValidationContext ctx, string path = null) {
            if (this.s_hodn_o != null) {
                var enumeration = new [] {"-4", "-3", "-2", "-1", "0", "1", "2", "3", "4"};
                if (!enumeration.Contains(this.s_hodn_o ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@s_hodn_o]", "Enumeration", "new []{\"-4\", \"-3\", \"-2\", \"-1\", \"0\", \"1\", \"2\", \"3\", \"4\"}", this.s_hodn_o, this.s_hodn_o ){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2570});
            }
        }
        
        /// <summary>
        /// Same text comparison against the narrower list of seven values. For example, "-4" passes
        /// for s_hodn_o but fails here.
        /// </summary>
        public void ValidateT_hodn_o(ValidationContext ctx, string path = null) {
            if (this.t_hodn_o != null) {
                var enumeration = new [] {"-3", "-2", "-1", "0", "1", "2", "3"};
                if (!enumeration.Contains(this.t_hodn_o ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@t_hodn_o]", "Enumeration", "new []{\"-3\", \"-2\", \"-1\", \"0\", \"1\", \"2\", \"3\"}", this.t_hodn_o, this.t_hodn_o ){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2585});
            }
        }
        
        /// <summary>
        /// Each setter compares by string value, so assigning equal text raises no event. A real
        /// change stores the value first and then notifies.
        /// </summary>
        [Field(Label="s1", Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:s1", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string s1 {
            get { return this._s1; }
            set { if (value != this._s1) { this._s1 = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="s2", Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:s2", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string s2 {
            get { return this._s2; }
            set { if (value != this._s2) { this._s2 = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="s3", Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:s3", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string s3 {
            get { return this._s3; }
            set { if (value != this._s3) { this._s3 = value; this.NotifyPropertyChanged(); } }
        }
        
        /// <summary>
        /// The Field attribute marks s4 as required; ValidateS4 enforces the same rule, and ToNode
        /// always emits s4.
        /// </summary>
        [Field(Label="s4", Required=true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_skalaType:s4", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string s4 {
            get { return this._s4; }
            set { if (value != this._s4) { this._s4 = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="s5", Required=true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_skalaType:s5", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string s5 {
            get { return this._s5; }
            set { if (value != this._s5) { this._s5 = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="s6", Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:s6", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string s6 {
            get { return this._s6; }
            set { if (value != this._s6) { this._s6 = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="s7", Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:s7", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string s7 {
            get { return this._s7; }
            set { if (value != this._s7) { this._s7 = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="s8", Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:s8", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string s8 {
            get { return this._s8; }
            set { if (value != this._s8) { this._s8 = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="interpret_g_z", Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:interpret_g_z", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string interpret_g_z {
            get { return this._interpret_g_z; }
            set { if (value != this._interpret_g_z) { this._interpret_g_z = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="formrm", Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:formrm", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string formrm {
            get { return this._formrm; }
            set { if (value != this._formrm) { this._formrm = value; this.NotifyPropertyChanged(); } }
        }
        
        /// <summary>
        /// This Enumeration list repeats the one in ValidateTyp, and changing one without the other
        /// lets metadata and validation disagree. The setter itself accepts any string.
        /// </summary>
        [Field(Label="typ", Enumeration = new [] { "N" , "L" , "I" , "J"}, Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:typ", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string typ {
            get { return this._typ; }
            set { if (value != this._typ) { this._typ = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="atribut", Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:atribut", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string atribut {
            get { return this._atribut; }
            set { if (value != this._atribut) { this._atribut = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="udalost", Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:udalost", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string udalost {
            get { return this._udalost; }
            set { if (value != this._udalost) { this._udalost = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="algoritmus", Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:algoritmus", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string algoritmus {
            get { return this._algoritmus; }
            set { if (value != this._algoritmus) { this._algoritmus = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="s_hodn_o", Enumeration = new [] { "-4" , "-3" , "-2" , "-1" , "0" , "1" , "2" , "3" , "4"}, Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:s_hodn_o", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string s_hodn_o {
            get { return this._s_hodn_o; }
            set { if (value != this._s_hodn_o) { this._s_hodn_o = value; this.NotifyPropertyChanged(); } }
        }
        
        [Field(Label="t_hodn_o", Enumeration = new [] { "-3" , "-2" , "-1" , "0" , "1" , "2" , "3"}, Optional=true, NodeUri = "http://tempuri.org/ds032002:_skalaType:t_hodn_o", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public string t_hodn_o {
            get { return this._t_hodn_o; }
            set { if (value != this._t_hodn_o) { this._t_hodn_o = value; this.NotifyPropertyChanged(); } }
        }
        
        /// <summary>
        /// Excluded from XML serialization and from entity mapping. Its setter skips the equality
        /// check and raises no PropertyChanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri = "http://tempuri.org/ds032002:_skalaType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get { return this.__Parentd; }
            set { this.__Parentd = value; }
        }
        
        /// <summary>
        /// Converts into the other skalaType, parsing text into typed values. s1 to s8 go through
        /// number6_6semilog.DeserializeFromString, which also receives the existing destination
        /// value; s_hodn_o and t_hodn_o become BigInteger. All conversions share one try, so the
        /// first failure is added to ctx and later destination members stay unchanged.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType dest, MappingContext ctx) {
            try {
                if (this.s1 != null) dest.s1 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(this.s1, dest.s1, ctx, this);
                if (this.s2 != null) dest.s2 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(this.s2, dest.s2, ctx, this);
                if (this.s3 != null) dest.s3 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(this.s3, dest.s3, ctx, this);
                if (this.s4 != null) dest.s4 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(this.s4, dest.s4, ctx, this);
                if (this.s5 != null) dest.s5 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(this.s5, dest.s5, ctx, this);
                if (this.s6 != null) dest.s6 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(this.s6, dest.s6, ctx, this);
                if (this.s7 != null) dest.s7 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(this.s7, dest.s7, ctx, this);
                if (this.s8 != null) dest.s8 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(this.s8, dest.s8, ctx, this);
                // interpret_g_z, typ and algoritmus are assigned even when null, so a null here
                // clears what dest held, unlike the guarded conversions.
                dest.interpret_g_z = this.interpret_g_z;
                dest.typ = this.typ;
                if (this.atribut != null) dest.atribut = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType._atributType.DeserializeFromString(this.atribut, dest.atribut, ctx, this);
                // Wraps udalost as the single item of a new list, replacing any list dest already
                // held.
                dest.udalost = new BindingList<String>{this.udalost};
                dest.algoritmus = this.algoritmus;
                // For example, "-2" becomes BigInteger -2. If parsing throws, the catch below
                // records it and the copy ends.
                if (this.s_hodn_o != null) dest.s_hodn_o = TypeParser.ParseBigInteger(this.s_hodn_o);
                if (this.t_hodn_o != null) dest.t_hodn_o = TypeParser.ParseBigInteger(this.t_hodn_o);
            }
            catch (Exception ex) { ctx.AddException(ex); }
            return dest;
        }
        
        /// <summary>
        /// DestInstances acts as a visited set: if dest was already filled in this mapping pass, it
        /// is returned untouched, which stops repeated or cyclic copying. Otherwise the values are
        /// copied and AfterCopy is informed.
        /// </summary>
        public _skalaType CopyTo(_skalaType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh MappingContext so no earlier visited set blocks the copy. Strings are
        /// immutable, so sharing them leaves the clone independent, but __Parent is not carried
        /// over.
        /// </summary>
        public object Clone() { return this.CopyTo(new _skalaType(), new MappingContext());  }

        /// <summary>
        /// Assigns through the setters, so dest raises PropertyChanged for each value that differs.
        /// It bypasses the visited-set check, and __Parent is not copied.
        /// </summary>
        public _skalaType CopyToAtomic(_skalaType dest) {
            dest.s1 = this.s1;
            dest.s2 = this.s2;
            dest.s3 = this.s3;
            dest.s4 = this.s4;
            dest.s5 = this.s5;
            dest.s6 = this.s6;
            dest.s7 = this.s7;
            dest.s8 = this.s8;
            dest.interpret_g_z = this.interpret_g_z;
            dest.formrm = this.formrm;
            dest.typ = this.typ;
            dest.atribut = this.atribut;
            dest.udalost = this.udalost;
            dest.algoritmus = this.algoritmus;
            dest.s_hodn_o = this.s_hodn_o;
            dest.t_hodn_o = this.t_hodn_o;
            return dest;
        }
        
        public override String ToString() {
            // Null and empty values are both dropped, so positions cannot be recovered from the
            // result. For example, s4 "1", s5 "2" and typ "N" with all else null become "1, 2, N"
            // after Join with a comma-space separator.
            var atc = new [] {this.s1 ?? "", this.s2 ?? "", this.s3 ?? "", this.s4 ?? "", this.s5 ?? "", this.s6 ?? "", this.s7 ?? "", this.s8 ?? "", this.interpret_g_z ?? "", this.formrm ?? "", this.typ ?? "", this.atribut ?? "", this.udalost ?? "", this.algoritmus ?? "", this.s_hodn_o ?? "", this.t_hodn_o ?? ""}.Where(o => o != "");
            return atc.Join(", ");
        }
        
        /// <summary>
        /// Both parameters are optional and are created when null. If ctx already maps this
        /// instance, the existing node's children are added to _n instead of being rebuilt, so an
        /// object reached twice is expanded only once per context.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx==null) ctx = new MappingContextBase();
            if (_n==null) _n = new Node{Name="_skalaType"};
            Node n;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Attributes come first, then elements in schema order. Optional values appear only
            // when non-null, with MinOccurs 0.
            if (this.formrm != null) { _n.Add(new Node{Name="formrm", Label="formrm", Value=this.formrm ?? "", ValueObj=this.formrm, MinOccurs=0, MaxOccurs=1}); }
            if (this.typ != null) { _n.Add(new Node{Name="typ", Label="typ", Value=this.typ ?? "", ValueObj=this.typ, MinOccurs=0, MaxOccurs=1}); }
            if (this.atribut != null) { _n.Add(new Node{Name="atribut", Label="atribut", Value=this.atribut ?? "", ValueObj=this.atribut, MinOccurs=0, MaxOccurs=1}); }
            if (this.udalost != null) { _n.Add(new Node{Name="udalost", Label="udalost", Value=this.udalost ?? "", ValueObj=this.udalost, MinOccurs=0, MaxOccurs=1}); }
            if (this.algoritmus != null) { _n.Add(new Node{Name="algoritmus", Label="algoritmus", Value=this.algoritmus ?? "", ValueObj=this.algoritmus, MinOccurs=0, MaxOccurs=1}); }
            if (this.s_hodn_o != null) { _n.Add(new Node{Name="s_hodn_o", Label="s_hodn_o", Value=this.s_hodn_o ?? "", ValueObj=this.s_hodn_o, MinOccurs=0, MaxOccurs=1}); }
            if (this.t_hodn_o != null) { _n.Add(new Node{Name="t_hodn_o", Label="t_hodn_o", Value=this.t_hodn_o ?? "", ValueObj=this.t_hodn_o, MinOccurs=0, MaxOccurs=1}); }
            if (this.s1 != null) { _n.Add(new Node{Name="s1", Label="s1", Value=this.s1 ?? "", ValueObj=this.s1, MinOccurs=0, MaxOccurs=1}); }
            if (this.s2 != null) { _n.Add(new Node{Name="s2", Label="s2", Value=this.s2 ?? "", ValueObj=this.s2, MinOccurs=0, MaxOccurs=1}); }
            if (this.s3 != null) { _n.Add(new Node{Name="s3", Label="s3", Value=this.s3 ?? "", ValueObj=this.s3, MinOccurs=0, MaxOccurs=1}); }
            // s4 and s5 are always added with MinOccurs 1, even when null, in which case Value is
            // empty and ValueObj is null.
            _n.Add(new Node{Name="s4", Label="s4", Value=this.s4 ?? "", ValueObj=this.s4, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node{Name="s5", Label="s5", Value=this.s5 ?? "", ValueObj=this.s5, MinOccurs=1, MaxOccurs=1});
            if (this.s6 != null) { _n.Add(new Node{Name="s6", Label="s6", Value=this.s6 ?? "", ValueObj=this.s6, MinOccurs=0, MaxOccurs=1}); }
            if (this.s7 != null) { _n.Add(new Node{Name="s7", Label="s7", Value=this.s7 ?? "", ValueObj=this.s7, MinOccurs=0, MaxOccurs=1}); }
            if (this.s8 != null) { _n.Add(new Node{Name="s8", Label="s8", Value=this.s8 ?? "", ValueObj=this.s8, MinOccurs=0, MaxOccurs=1}); }
            if (this.interpret_g_z != null) { _n.Add(new Node{Name="interpret_g_z", Label="interpret_g_z", Value=this.interpret_g_z ?? "", ValueObj=this.interpret_g_z, MinOccurs=0, MaxOccurs=1}); }
            // Points the node back at this instance, so users of the tree can reach the source
            // object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 1029
#pragma warning restore 1573
