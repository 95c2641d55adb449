/*
 * Maps one XML element to an object with thirteen scalar attributes and a repeated VETA child
 * collection, and moves that data between XML, a validation context, lists of document actions and
 * a Node tree. Deserialize reads every attribute first and then the VETA elements, while Serialize
 * writes them back in the same order. Validate builds an element path and checks each member's
 * presence and length against the rules in the Field attributes. GetActions diffs two instances
 * into DocumentActions and ProcessDocumentAction applies such actions, and both match VETA items
 * by a key built from kod, plati_od and plati_do. Property setters raise notifications only when a
 * value actually changes, and the VETA setter makes this object the __Parent of each item.
 */
namespace Dasta4.Uzis {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using obvaRel.Util;
    using Dasta4;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    
    
    /// <summary>
    /// Both the type and its members use the empty namespace. CanDeserialize and the attribute
    /// reads in Deserialize also look names up in the empty namespace, so nodes that carry a
    /// namespace URI will not be matched.
    /// </summary>
    [Field(NodeUri="_ciselnikVykonyKlinDenominatoruUzisType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    [DataContract(Name="_ciselnikVykonyKlinDenominatoruUzisType", Namespace="")]
    public class _ciselnikVykonyKlinDenominatoruUzisType : INativeSerializable, IValidatable, IVersioned<_ciselnikVykonyKlinDenominatoruUzisType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
        
        /// <summary>
        /// The VETA list is created before InitDefaults runs, so a new instance accepts Add calls
        /// right away and serializes with zero VETA children. Because the list is assigned through
        /// the property, its ListChanged handler is attached and later additions get their __Parent
        /// set.
        /// </summary>
        public _ciselnikVykonyKlinDenominatoruUzisType() {
            this.VETA = new BindingList<ciselnikVykonyKlinDenominatoruUzisVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// This overload leaves VETA null and runs InitDefaults only when asked. GetActions builds
        /// one with false as an empty baseline, so every field set on the real instance compares as
        /// different from it.
        /// </summary>
        public _ciselnikVykonyKlinDenominatoruUzisType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty virtual hook. The parameterless constructor always calls it, and the bool
        /// constructor calls it only when initDefaults is true, so an override can seed default
        /// field values in either case.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setting nazev raises a change
        /// named "nazev". An exception thrown by a subscriber is caught and written to Trace, which
        /// stops a faulty handler from aborting the setter that already stored the new value.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                Trace.WriteLine(e.ToString());
            }
            // This call sits outside the try block, so it still runs with the same property name
            // when a PropertyChanged subscriber has thrown.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Backing field for AccessControl. It stays null until that getter first runs and creates
        /// it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Backing field for AccessControlPrev, created lazily by its getter in the same way as
        /// _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Writes only attributes and child elements into an element the caller has already opened,
        /// which SerializeAsElement does. XmlWriter needs all attributes before any child content,
        /// so the thirteen attributes come first and the VETA loop comes last. The nullable date
        /// and time values are turned into text by XmlConvertAtomic.ToString before they are
        /// written.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            System.Xml.XmlWriter PARAM_xw = xw;
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, this.cis_klic, "cis_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, this.uzis_verze, "uzis_verze", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, this.zkratka, "zkratka", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.u_plati_od), "u_plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, this.nazev, "nazev", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, this.popis, "popis", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, this.popis_eng, "popis_eng", "");
            obvaRel.Util.XmlUtil.WriteAttribute(PARAM_xw, this.spravce, "spravce", "");
            // A null VETA and an empty list both produce no VETA children. Each item is written
            // through its own INativeSerializable implementation as an element named VETA in the
            // empty namespace.
            if ((this.VETA != null)) {
                foreach (obvaRel.Util.INativeSerializable si in this.VETA) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(PARAM_xw, si, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Opens an element named after the type in the empty namespace, fills it through Serialize
        /// and closes it. Deserialize expects exactly this shape back.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement(@"_ciselnikVykonyKlinDenominatoruUzisType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be positioned on this type's start element. An attribute that is absent
        /// leaves its property null, and Validate later reports it as Required instead of the parse
        /// failing. Each value is read inside PARAM_xr.Try, which receives the assignment as a
        /// lambda along with location arguments.
        /// </summary>
        public static _ciselnikVykonyKlinDenominatoruUzisType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            obvaRel.Xsd.XmlReaderEx PARAM_xr = xr;
            _ciselnikVykonyKlinDenominatoruUzisType _ciselnikVykonyKlinDenominatoruUzisType = new _ciselnikVykonyKlinDenominatoruUzisType();
            // Process attributes
            if (PARAM_xr.MoveToAttribute("dat_gen", "")) {
                // Read field
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.dat_gen = new obvaRel.Xsd.AtomicTypes.Date?(obvaRel.Xsd.AtomicTypes.Date.Parse(PARAM_xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            }
            // cas_gen is parsed into a nullable Time the same way dat_gen is parsed into a
            // nullable Date. A text that does not parse fails inside the Try call and does not
            // stop the remaining attributes from being read.
            if (PARAM_xr.MoveToAttribute("cas_gen", "")) {
                // Read field
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.cas_gen = new obvaRel.Xsd.AtomicTypes.Time?(obvaRel.Xsd.AtomicTypes.Time.Parse(PARAM_xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            }
            // String attributes are stored exactly as ReadContentAsString returns them. An
            // attribute written as ver_nclp="" therefore becomes an empty string rather than null,
            // and ValidateVer_nclp reports it as MinLength rather than Required.
            if (PARAM_xr.MoveToAttribute("ver_nclp", "")) {
                // Read field
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.ver_nclp = PARAM_xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            }
            if (PARAM_xr.MoveToAttribute("ver_ds", "")) {
                // Read field
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.ver_ds = PARAM_xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            }
            if (PARAM_xr.MoveToAttribute("uzivatel", "")) {
                // Read field
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.uzivatel = PARAM_xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            }
            if (PARAM_xr.MoveToAttribute("cis_klic", "")) {
                // Read field
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.cis_klic = PARAM_xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            }
            if (PARAM_xr.MoveToAttribute("uzis_verze", "")) {
                // Read field
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.uzis_verze = PARAM_xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            }
            if (PARAM_xr.MoveToAttribute("zkratka", "")) {
                // Read field
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.zkratka = PARAM_xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            }
            if (PARAM_xr.MoveToAttribute("u_plati_od", "")) {
                // Read attribute
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.u_plati_od = new obvaRel.Xsd.AtomicTypes.Date?(obvaRel.Xsd.AtomicTypes.Date.Parse(PARAM_xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            }
            if (PARAM_xr.MoveToAttribute("nazev", "")) {
                // Read attribute
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.nazev = PARAM_xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            }
            if (PARAM_xr.MoveToAttribute("popis", "")) {
                // Read attribute
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.popis = PARAM_xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            }
            if (PARAM_xr.MoveToAttribute("popis_eng", "")) {
                // Read field
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.popis_eng = PARAM_xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            }
            if (PARAM_xr.MoveToAttribute("spravce", "")) {
                // Read field
                PARAM_xr.Try(() => _ciselnikVykonyKlinDenominatoruUzisType.spravce = PARAM_xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            }
            // After the attribute reads the reader sits on the last attribute visited. Moving back
            // to the element makes IsEmptyElement and Depth describe the element itself.
            PARAM_xr.MoveToElement();
            // A self-closing element such as <x .../> has no children and no separate end tag. In
            // that case the child loop and the skip loop are bypassed, and VETA keeps the empty
            // list created by the constructor.
            bool isEmpty = PARAM_xr.IsEmptyElement;
            if ((isEmpty == false)) {
                // The element's depth is saved so the skip loop further down can tell when the
                // reader has come back to this element's end tag.
                int outerDepth = PARAM_xr.Depth;
                // Report that parsing of object started
                PARAM_xr.ObjectParsingStart(_ciselnikVykonyKlinDenominatoruUzisType);
                // Steps from the start tag to the first child node, where the VETA loop begins
                // testing with CanDeserialize.
                PARAM_xr.Read();
                // Collection
                BindingList<ciselnikVykonyKlinDenominatoruUzisVetaType> VETAList = new BindingList<ciselnikVykonyKlinDenominatoruUzisVetaType>();
                // While on desired element
                while (ciselnikVykonyKlinDenominatoruUzisVetaType.CanDeserialize(PARAM_xr, @"VETA", "")) {
                    // Deserialize
                    VETAList.Add(ciselnikVykonyKlinDenominatoruUzisVetaType.Deserialize(PARAM_xr));
                }
                // Assigned through the property so every parsed item gets this object as __Parent
                // and the ListChanged handler is attached. When no VETA element was found, this
                // still sets an empty list, never null.
                _ciselnikVykonyKlinDenominatoruUzisType.VETA = VETAList;
                // If the reader is not on the end tag once the VETA items are consumed, something
                // unexpected follows them. Reading then continues until the depth equals
                // outerDepth again. For example, with this element at depth 2, an unknown <X> at
                // depth 3 is passed over until the closing tag at depth 2 is reached.
                if ((PARAM_xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((PARAM_xr.Read() 
                                && (PARAM_xr.Depth != outerDepth))) {
                    }
                }
            }
            else {
                // Report that parsing of object started
                PARAM_xr.ObjectParsingStart(_ciselnikVykonyKlinDenominatoruUzisType);
            }
            // Moves past the end tag, or past the self-closing element, so the caller's reader is
            // left on whatever follows. ObjectParsingEnd is reported only after that step.
            PARAM_xr.Read();
            PARAM_xr.ObjectParsingEnd(_ciselnikVykonyKlinDenominatoruUzisType);
            return _ciselnikVykonyKlinDenominatoruUzisType;
        }
        
        /// <summary>
        /// Deserializes object from a stream st. If something goes wrong 
        /// exceptions are throwed. When path parameter is set to not null 
        /// then more info on exceptions is returned via XsdValidationExceptions.
        /// </summary>
        public static _ciselnikVykonyKlinDenominatoruUzisType Deserialize(System.IO.Stream sr, string path = null) {
            // The reader is created with the caller's path so that exceptions can carry extra
            // information, as described in the summary above. It is disposed when the method
            // returns or throws.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                // Starts as null, so a parse that throws before assignment leaves nothing to
                // return. In that case ThrowExceptionsIfAny reports the recorded failure instead.
                _ciselnikVykonyKlinDenominatoruUzisType _ciselnikVykonyKlinDenominatoruUzisType = null;
                // Failures are collected on the reader instead of being thrown straight away, so a
                // parse error and a not-fully-parsed condition can both be reported by the single
                // ThrowExceptionsIfAny call.
                try {
                    // Deserialize from xml
                    _ciselnikVykonyKlinDenominatoruUzisType = _ciselnikVykonyKlinDenominatoruUzisType.Deserialize(xr);
                    // If xml was not completely read
                    if ((xr.EOF == false)) {
                        // The object has already been read, but EOF is false, which means input
                        // remains after the root element. That leftover input is recorded as a
                        // NotFullyParsedException rather than being ignored.
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    // Any exception from the parse is added to the same collection as the
                    // validation-style exceptions gathered by the reader.
                    xr.AddException(e);
                }
                // Raises the collected exceptions if there are any, in which case the partly
                // filled object is never returned to the caller. With none recorded, the fully
                // read object is returned.
                xr.ThrowExceptionsIfAny();
                return _ciselnikVykonyKlinDenominatoruUzisType;
            }
        }
        
        /// <summary>
        /// Deserializes object from a string s. If something goes wrong 
        /// exceptions are throwed. 
        /// </summary>
        public static _ciselnikVykonyKlinDenominatoruUzisType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload with no
            // path, so the extra exception information tied to a path is not requested.
            return _ciselnikVykonyKlinDenominatoruUzisType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes object from a file. If something goes wrong 
        /// exceptions are throwed.
        /// </summary>
        public static _ciselnikVykonyKlinDenominatoruUzisType DeserializeFromFile(string path) {
            // The file stays open for the whole synchronous parse and is closed when the using
            // block ends, including when Deserialize throws.
            using (FileStream fs = File.OpenRead(path)) {
                return _ciselnikVykonyKlinDenominatoruUzisType.Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Asynchronously deserializes object from a file. If something goes wrong exceptions are throwed.
        /// </summary>
        public static async Task<_ciselnikVykonyKlinDenominatoruUzisType> DeserializeFromFileAsync(string path) {
            // Create memory stream
            using (MemoryStream ms = new MemoryStream()) {
                // Open file
                using (FileStream fs = File.OpenRead(path)) {
                    // Copy contents to memory stream
                    await fs.CopyToAsync(ms);
                    // Seek to begin
                    ms.Position = 0;
                    // Deserialize object
                    return Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// Tests whether XmlReader is positioned on an element that could be deserialized to the current object.
        /// </summary>
        /// <returns></returns>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three conditions must hold: same namespace URI, same local name, and the reader
            // on an element node. Both comparisons are ordinal and case-sensitive, so "veta" does
            // not match "VETA". An end tag or whitespace node returns false, which ends the VETA
            // reading loop.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// When calledFromDerived is false, the call is bracketed by ctx.OnBeforeValidate and
        /// ctx.Validate. A derived type that passes true takes on those two calls itself. When
        /// anonymous is false, the given path is used unchanged; this is how VETA items receive
        /// their own indexed paths.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // Check if element or type was validated in context
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Building path of element
            if (anonymous) {
                // Current number of element occurence
                index = ctx.GetCountOfElementAndIncrement("ciselnikVykonyKlinDenominatoruUzis");
                string nodename = "ciselnikVykonyKlinDenominatoruUzis";
                // The index comes from a counter in the context and is shown one-based. For
                // example, with path "root" and a counter value of 0, the path becomes
                // "root/ciselnikVykonyKlinDenominatoruUzis[1]". With a null path it becomes
                // "ciselnikVykonyKlinDenominatoruUzis[1]".
                path = (path == null ? "" : (path + "/")) + nodename + (index.HasValue ? ("[" + (index + 1) + "]") : "");
            }
            // Validate members
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            this.ValidateUzis_verze(ctx, path);
            this.ValidateZkratka(ctx, path);
            this.ValidateU_plati_od(ctx, path);
            this.ValidateNazev(ctx, path);
            this.ValidatePopis(ctx, path);
            this.ValidatePopis_eng(ctx, path);
            this.ValidateSpravce(ctx, path);
            // Perform additional validation
            if ((calledFromDerived == false)) {
                // The context's own validation runs only after every member check above has added
                // its violations.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>Validation - VETA</summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // At least one item is required. A null list and an empty list both add a single
            // Required violation at path + "/VETA", for example "a/VETA" when path is "a". The
            // Enumerable.Count call walks the list to get its size.
            if (((this.VETA != null) 
                        && (Enumerable.Count(this.VETA) > 0))) {
                int index = 0;
                foreach (obvaRel.Xsd.IValidatable x in this.VETA) {
                    // Each item is validated with anonymous set to false and a one-based path, for
                    // example "a/VETA[1]" for the first item. The index argument is passed
                    // zero-based, so the first item gets 0.
                    x.Validate(ctx, ((path == null ? "" : (path + "/")) + ("VETA" + ("[" + ((index + 1) + "]")))), false, false, index);
                    index = (index + 1);
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/VETA"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = new int?(1120)});
            }
        }
        
        /// <summary>Validation - Dat_gen</summary>
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Only presence is checked here. Any parsed Date is accepted, and there is no range
            // rule.
            if (this.dat_gen.HasValue) {
            }
            else {
                // Attribute violations use an XPath-like suffix, so a path of "x" gives
                // "x[@dat_gen]". A null path yields just "[@dat_gen]".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = new int?(123)});
            }
        }
        
        /// <summary>Validation - Cas_gen</summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Like dat_gen, only presence is checked for cas_gen. A null value adds Required at
            // path + "[@cas_gen]".
            if (this.cas_gen.HasValue) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = new int?(124)});
            }
        }
        
        /// <summary>Validation - Ver_nclp</summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // if set, check rest of constraints
            if ((this.ver_nclp != null)) {
                // ver_nclp must be 1 to 8 characters long, inclusive. For example, "123456789" has
                // length 9 and adds a MaxLength violation carrying the limit "8", the actual
                // length 9 and the value. An empty string adds MinLength instead, and both checks
                // cannot fire for the same value.
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(125)});
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(125)});
                }
            }
            else {
                // null is treated differently from an empty string. The attribute is required, so
                // a missing ver_nclp adds a Required violation, while "" adds MinLength.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = new int?(125)});
            }
        }
        
        /// <summary>Validation - Ver_ds</summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // if set, check rest of constraints
            if ((this.ver_ds != null)) {
                // ver_ds follows the same rule as ver_nclp: it is required and must be 1 to 8
                // characters long.
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(126)});
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(126)});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = new int?(126)});
            }
        }
        
        /// <summary>Validation - Uzivatel</summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // if set, check rest of constraints
            if ((this.uzivatel != null)) {
                // uzivatel is optional, which matches Optional=true in its Field attribute. A null
                // value adds no violation, and only a value that is present is held to 1 to 50
                // characters.
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(127)});
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(127)});
                }
            }
        }
        
        /// <summary>Validation - Cis_klic</summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // if set, check rest of constraints
            if ((this.cis_klic != null)) {
                // cis_klic is optional as well. A null value passes, and a value that is present
                // must be 1 to 50 characters long.
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(128)});
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(128)});
                }
            }
        }
        
        /// <summary>Validation - Uzis_verze</summary>
        public void ValidateUzis_verze(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // if set, check rest of constraints
            if ((this.uzis_verze != null)) {
                // uzis_verze is required and must be 1 to 20 characters long. A value 21
                // characters long adds MaxLength with the limit "20".
                if ((this.uzis_verze.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzis_verze]"), "MinLength", "1", this.uzis_verze.Length, this.uzis_verze) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(129)});
                }
                if ((this.uzis_verze.Length > 20)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzis_verze]"), "MaxLength", "20", this.uzis_verze.Length, this.uzis_verze) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(129)});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzis_verze]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = new int?(129)});
            }
        }
        
        /// <summary>Validation - Zkratka</summary>
        public void ValidateZkratka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // if set, check rest of constraints
            if ((this.zkratka != null)) {
                // zkratka is optional, so null passes. A value that is present must be 1 to 8
                // characters long.
                if ((this.zkratka.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zkratka]"), "MinLength", "1", this.zkratka.Length, this.zkratka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(134)});
                }
                if ((this.zkratka.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zkratka]"), "MaxLength", "8", this.zkratka.Length, this.zkratka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(134)});
                }
            }
        }
        
        /// <summary>Validation - U_plati_od</summary>
        public void ValidateU_plati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // u_plati_od gets only a presence check. A null value adds Required, and any parsed
            // Date is accepted.
            if (this.u_plati_od.HasValue) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@u_plati_od]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = new int?(139)});
            }
        }
        
        /// <summary>Validation - Nazev</summary>
        public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // if set, check rest of constraints
            if ((this.nazev != null)) {
                // nazev is required and must be 1 to 50 characters long. An empty string adds
                // MinLength and null adds Required.
                if ((this.nazev.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev]"), "MinLength", "1", this.nazev.Length, this.nazev) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(144)});
                }
                if ((this.nazev.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev]"), "MaxLength", "50", this.nazev.Length, this.nazev) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(144)});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = new int?(144)});
            }
        }
        
        /// <summary>Validation - Popis</summary>
        public void ValidatePopis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // if set, check rest of constraints
            if ((this.popis != null)) {
                // popis is required and must be 1 to 255 characters long, the widest limit among
                // this type's string fields.
                if ((this.popis.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "MinLength", "1", this.popis.Length, this.popis) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(149)});
                }
                if ((this.popis.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "MaxLength", "255", this.popis.Length, this.popis) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(149)});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = new int?(149)});
            }
        }
        
        /// <summary>Validation - Popis_eng</summary>
        public void ValidatePopis_eng(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // if set, check rest of constraints
            if ((this.popis_eng != null)) {
                // popis_eng is optional, so null passes. A value that is present shares popis's
                // limit of 1 to 255 characters.
                if ((this.popis_eng.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis_eng]"), "MinLength", "1", this.popis_eng.Length, this.popis_eng) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(154)});
                }
                if ((this.popis_eng.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis_eng]"), "MaxLength", "255", this.popis_eng.Length, this.popis_eng) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(154)});
                }
            }
        }
        
        /// <summary>Validation - Spravce</summary>
        public void ValidateSpravce(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // if set, check rest of constraints
            if ((this.spravce != null)) {
                // spravce is required and must be 1 to 20 characters long. null adds Required.
                if ((this.spravce.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spravce]"), "MinLength", "1", this.spravce.Length, this.spravce) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(159)});
                }
                if ((this.spravce.Length > 20)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spravce]"), "MaxLength", "20", this.spravce.Length, this.spravce) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = new int?(159)});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spravce]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = new int?(159)});
            }
        }
        
        /// <summary>
        /// MinOccurs=1 matches the Required check in ValidateVETA. MaxOccurs equals int.MaxValue,
        /// the same upper bound that ToNode gives each VETA child node.
        /// </summary>
        [Field(Label="VETA", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="VETA")]
        [XmlElement(ElementName="VETA")]
        public BindingList<ciselnikVykonyKlinDenominatoruUzisVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Lists are compared by reference. Assigning the list that is already held does
                // nothing, so no second ListChanged handler is attached and no notification is
                // raised.
                if ((value != this._VETA)) {
                    this._VETA = value;
                    // BINDINGLIST
                    if ((value != null)) {
                        // Items that are already in the new list become children of this object
                        // before the handler is attached. Items added later are parented by the
                        // handler instead.
                        foreach (ciselnikVykonyKlinDenominatoruUzisVetaType listItem in value) {
                            listItem.__Parent = this;
                        }
                        // The handler reacts to every kind of list change, including adds,
                        // removals and item changes, by passing "VETA" to NotifyListener. It does
                        // not raise the PropertyChanged event, which fires only when the whole
                        // list is replaced. The lambda captures value, which is the same list as
                        // this.VETA at the moment of attachment.
                        this.VETA.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded) {
                                // If item added
                                if (value[e.NewIndex] != null) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Fires for any replacement, including setting VETA to null. CallerMemberName
                    // supplies "VETA" as the property name.
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Protected backing field. Writing to it directly bypasses the property, so items are not
        /// parented, no ListChanged handler is attached and no notification is raised.
        /// </summary>
        protected BindingList<ciselnikVykonyKlinDenominatoruUzisVetaType> _VETA;
        
        [Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="dat_gen")]
        public obvaRel.Xsd.AtomicTypes.Date? dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // The nullable comparison is lifted. A change from null to a date, or from a date
                // to null, counts as a change, while assigning an equal date raises nothing.
                if ((value != this._dat_gen)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;
        
        [Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="cas_gen")]
        public obvaRel.Xsd.AtomicTypes.Time? cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if ((value != this._cas_gen)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;
        
        [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="ver_nclp")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName="ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                // Strings are compared by value with ordinal equality, so assigning an equal
                // string raises nothing. Every string property below follows the same pattern,
                // with a null value allowed.
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _ver_nclp;
        
        [Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="ver_ds")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName="ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((value != this._ver_ds)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _ver_ds;
        
        /// <summary>
        /// The MaxLength(50) data annotation repeats the upper limit that ValidateUzivatel checks.
        /// The validation in this type relies on its own Validate methods and never reads these
        /// annotations.
        /// </summary>
        [Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="uzivatel")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName="uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((value != this._uzivatel)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _uzivatel;
        
        [Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="cis_klic")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName="cis_klic")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((value != this._cis_klic)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _cis_klic;
        
        /// <summary>
        /// The Description text from this attribute is also copied into the uzis_verze node that
        /// ToNode builds.
        /// </summary>
        [Field(Label="uzis_verze", Description="rokcilovectvrtleti 201520", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:uzis_verze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="uzis_verze")]
        [MaxLength(20)]
        [XmlAttribute(AttributeName="uzis_verze")]
        public string uzis_verze {
            get {
                return this._uzis_verze;
            }
            set {
                if ((value != this._uzis_verze)) {
                    this._uzis_verze = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _uzis_verze;
        
        [Field(Label="zkratka", Description="Původní název číselníku do 8 znaků", MinLength=1, MaxLength=8, Optional=true, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:zkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="zkratka")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName="zkratka")]
        public string zkratka {
            get {
                return this._zkratka;
            }
            set {
                if ((value != this._zkratka)) {
                    this._zkratka = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _zkratka;
        
        [Field(Label="u_plati_od", Description="první den čtvrtletí", Required=true, Optional=false, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:u_plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="u_plati_od")]
        public obvaRel.Xsd.AtomicTypes.Date? u_plati_od {
            get {
                return this._u_plati_od;
            }
            set {
                if ((value != this._u_plati_od)) {
                    this._u_plati_od = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected obvaRel.Xsd.AtomicTypes.Date? _u_plati_od;
        
        [Field(Label="nazev", Description="Název číselníku v JTP", MinLength=1, MaxLength=50, Required=true, Optional=false, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="nazev")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName="nazev")]
        public string nazev {
            get {
                return this._nazev;
            }
            set {
                if ((value != this._nazev)) {
                    this._nazev = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _nazev;
        
        [Field(Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="popis")]
        [MaxLength(255)]
        [XmlAttribute(AttributeName="popis")]
        public string popis {
            get {
                return this._popis;
            }
            set {
                if ((value != this._popis)) {
                    this._popis = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _popis;
        
        [Field(Label="popis_eng", Description="Volitelně popis v angličtině", MinLength=1, MaxLength=255, Optional=true, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:popis_eng", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [MaxLength(255)]
        [DataMember(Name="popis_eng")]
        [XmlAttribute(AttributeName="popis_eng")]
        public string popis_eng {
            get {
                return this._popis_eng;
            }
            set {
                if ((value != this._popis_eng)) {
                    this._popis_eng = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _popis_eng;
        
        [Field(Label="spravce", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:spravce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataMember(Name="spravce")]
        [MaxLength(20)]
        [XmlAttribute(AttributeName="spravce")]
        public string spravce {
            get {
                return this._spravce;
            }
            set {
                if ((value != this._spravce)) {
                    this._spravce = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _spravce;
        
        /// <summary>
        /// Plain holder for a BlockType. XmlIgnore and NotMapped keep it out of XmlSerializer
        /// output and out of Entity Framework mapping, and Serialize never writes it either.
        /// </summary>
        [NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this.block;
            }
            set {
                this.block = value;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;
        
        [NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read, and the property has no setter. Callers therefore always
            // receive a non-null instance and change it in place.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Lazily created in the same way as AccessControl, but kept in its own separate field,
            // so the two properties never share one instance.
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Dispatches on action.Path. A null path becomes "" and matches no branch, and any unknown
        /// path is also ignored without error. A scalar path overwrites that property through its
        /// setter, which raises the usual change notification.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = (action.Path ?? "");
            if ((path == "VETA")) {
                // The action kind is compared with exact, case-sensitive strings: "insert",
                // "update" and "delete". Any other kind on the VETA path does nothing.
                if ((action.ActionKind == "insert")) {
                    // Collection item inserted
                    this.VETA.AddRange(UtilIVersioned.GetValues<ciselnikVykonyKlinDenominatoruUzisVetaType>(action));
                }
                else if ((action.ActionKind == "update")) {
                    // An item is located by a key of kod, plati_od and plati_do joined by single
                    // spaces. For example, kod "A1" with both dates null gives "A1  ", because a
                    // null part contributes an empty string. The same key function is used in
                    // GetActions, so actions produced there find their items here. Delete uses the
                    // key to fetch the item and then calls Remove on the list.
                    UtilIVersioned.ApplyChanges<ciselnikVykonyKlinDenominatoruUzisVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, (x) => ((x.kod + (" " + (x.plati_od + (" " + x.plati_do)))) .ToString())));
                }
                else if ((action.ActionKind == "delete")) {
                    // Retrieve value
                    ciselnikVykonyKlinDenominatoruUzisVetaType value = this.VETA.GetValue(action.Key, (x) => ((x.kod 
                                        + (" " 
                                        + (x.plati_od 
                                        + (" " + x.plati_do))))
                                .ToString()));
                    // Remove
                    this.VETA.Remove(value);
                }
            }
            else if ((path == "dat_gen")) {
                // The two date fields and cas_gen take the unwrapped value from the action's first
                // choice. The string fields assign StringValue directly, so a null StringValue
                // clears that field.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if ((path == "cas_gen")) {
                cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else if ((path == "cis_klic")) {
                cis_klic = action.Value._choice_0.StringValue;
            }
            else if ((path == "ver_nclp")) {
                ver_nclp = action.Value._choice_0.StringValue;
            }
            else if ((path == "ver_ds")) {
                ver_ds = action.Value._choice_0.StringValue;
            }
            else if ((path == "uzivatel")) {
                uzivatel = action.Value._choice_0.StringValue;
            }
            else if ((path == "uzis_verze")) {
                uzis_verze = action.Value._choice_0.StringValue;
            }
            else if ((path == "u_plati_od")) {
                u_plati_od = action.Value._choice_0.DateValue.Value;
            }
            else if ((path == "zkratka")) {
                zkratka = action.Value._choice_0.StringValue;
            }
            else if ((path == "nazev")) {
                nazev = action.Value._choice_0.StringValue;
            }
            else if ((path == "popis")) {
                popis = action.Value._choice_0.StringValue;
            }
            else if ((path == "popis_eng")) {
                popis_eng = action.Value._choice_0.StringValue;
            }
            else if ((path == "spravce")) {
                spravce = action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        /// Entry point for callers holding an untyped value. A non-null object of another type
        /// throws InvalidCastException, and null is passed on unchanged, which starts the create
        /// path.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((_ciselnikVykonyKlinDenominatoruUzisType)(newVersion)));
        }
        
        /// <summary>
        /// Compares this instance, as the old version, with newVersion and returns the actions that
        /// turn one into the other. Updates are listed in a fixed order: the VETA changes first,
        /// then each scalar in turn.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _ciselnikVykonyKlinDenominatoruUzisType newVersion) {
            List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _ciselnikVykonyKlinDenominatoruUzisType oldVersion = this;
            // With no new version, this object is treated as newly created. A create action is
            // followed by a diff against an empty baseline built without defaults. For example, if
            // only nazev = "X" is set, the result is the create action, the VETA collection
            // handling, and an update of nazev from null to "X".
            if ((newVersion == null)) {
                oldVersion = new _ciselnikVykonyKlinDenominatoruUzisType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // The same kod, plati_od and plati_do key as in ProcessDocumentAction pairs up items
            // across the two versions. Two items with an equal key cannot be told apart by this
            // function.
            actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, (x) => ((x.kod 
                            + (" " 
                            + (x.plati_od 
                            + (" " + x.plati_do))))
                    .ToString()));
            // Each scalar is compared with !=, which is by value for strings and lifted for the
            // nullable dates. Only fields that actually differ produce an update, and each update
            // carries both the old and the new value.
            if ((oldVersion.dat_gen != newVersion.dat_gen)) {
                actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            }
            if ((oldVersion.cas_gen != newVersion.cas_gen)) {
                actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            }
            if ((oldVersion.ver_nclp != newVersion.ver_nclp)) {
                actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            }
            if ((oldVersion.ver_ds != newVersion.ver_ds)) {
                actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            }
            if ((oldVersion.uzivatel != newVersion.uzivatel)) {
                actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            }
            if ((oldVersion.cis_klic != newVersion.cis_klic)) {
                actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            }
            if ((oldVersion.uzis_verze != newVersion.uzis_verze)) {
                actions.AddUpdate("uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
            }
            if ((oldVersion.zkratka != newVersion.zkratka)) {
                actions.AddUpdate("zkratka", oldVersion.zkratka, newVersion.zkratka);
            }
            if ((oldVersion.u_plati_od != newVersion.u_plati_od)) {
                actions.AddUpdate("u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
            }
            if ((oldVersion.nazev != newVersion.nazev)) {
                actions.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
            }
            if ((oldVersion.popis != newVersion.popis)) {
                actions.AddUpdate("popis", oldVersion.popis, newVersion.popis);
            }
            if ((oldVersion.popis_eng != newVersion.popis_eng)) {
                actions.AddUpdate("popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
            }
            if ((oldVersion.spravce != newVersion.spravce)) {
                actions.AddUpdate("spravce", oldVersion.spravce, newVersion.spravce);
            }
            return actions;
        }
        
        // START FIELD ATTRIBUTE
        /// <summary>
        ///  Get value of field __Parent
        /// </summary>
        [NotMapped()]
        [Field(Required=true, Optional=false, NodeUri="_ciselnikVykonyKlinDenominatoruUzisType:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlIgnore()]
        [XmlElement(ElementName="__Parent")]
        public object __Parent {
            // For this object the value is set from outside. The VETA setter and its ListChanged
            // handler set the same property on each child item to point to their container.
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        
        /// <summary>
        /// Untyped reference to the owning object. It is never written by Serialize, and ToNode
        /// does not map it either.
        /// </summary>
        private object parent;
        
        // OVERRIDEN TOSTRING
        public override string ToString() {
            // Fields are listed in Serialize order. Null strings become "" and are then dropped,
            // and nullable dates with no value also give "" and are dropped. For example, with
            // only nazev "A" and spravce "B" set and an empty VETA, the result is "A, B".
            string[] source = new string[] {
                    ((VETA == null) ? "" : VETA.Select(o => Convert.ToString(o)).Join(", ")),
                    dat_gen.ToString(),
                    cas_gen.ToString(),
                    (ver_nclp ?? ""),
                    (ver_ds ?? ""),
                    (uzivatel ?? ""),
                    (cis_klic ?? ""),
                    (uzis_verze ?? ""),
                    (zkratka ?? ""),
                    u_plati_od.ToString(),
                    (nazev ?? ""),
                    (popis ?? ""),
                    (popis_eng ?? ""),
                    (spravce ?? "")};
            // Return concatenated values of fields .ToString()
            return source.Where(o => (o != "")).Join(", ");
        }
        
        // TONODE
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // A fresh mapping context is created only at the top of a tree. The same ctx object is
            // passed to every VETA child, so objects mapped earlier are recognized across the
            // whole tree.
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            // When the caller gives no node, a root node named after the type is created. Callers
            // that pass their own node, such as the VETA loop below, keep their chosen name, label
            // and index.
            if ((_n == null)) {
                _n = new Node {
                    Name = "_ciselnikVykonyKlinDenominatoruUzisType"};
            }
            Node head;
            // If this instance has already been mapped in ctx, the children of the earlier node
            // are copied in and the mapping is not rebuilt. This also ends the recursion when the
            // same object is reached again.
            if (ctx.TryGetNode(this, out head)) {
                _n.AddChildrenFromTypeNode(head);
                return _n;
            }
            // The node is registered before any child is added, so a re-entry during the VETA
            // mapping finds it through TryGetNode.
            ctx.AddNode(this, _n);
            // Required fields are always added with MinOccurs 1, even when they are null. A null
            // Date gives an empty Value text while ValueObj stays null.
            _n.Add(new Node {
                        Name = "dat_gen",
                        Label = "dat_gen",
                        Value = dat_gen.ToString(),
                        ValueObj = dat_gen,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new Node {
                        Name = "cas_gen",
                        Label = "cas_gen",
                        Value = cas_gen.ToString(),
                        ValueObj = cas_gen,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new Node {
                        Name = "ver_nclp",
                        Label = "ver_nclp",
                        Value = (ver_nclp ?? ""),
                        ValueObj = ver_nclp,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new Node {
                        Name = "ver_ds",
                        Label = "ver_ds",
                        Value = (ver_ds ?? ""),
                        ValueObj = ver_ds,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // Optional fields are added only when they are non-null and get MinOccurs 0. The ?? ""
            // inside therefore never takes effect.
            if ((this.uzivatel != null)) {
                _n.Add(new Node {
                            Name = "uzivatel",
                            Label = "uzivatel",
                            Value = (uzivatel ?? ""),
                            ValueObj = uzivatel,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.cis_klic != null)) {
                _n.Add(new Node {
                            Name = "cis_klic",
                            Label = "cis_klic",
                            Value = (cis_klic ?? ""),
                            ValueObj = cis_klic,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            _n.Add(new Node {
                        Name = "uzis_verze",
                        Label = "uzis_verze",
                        Description = "rokcilovectvrtleti 201520",
                        Value = (uzis_verze ?? ""),
                        ValueObj = uzis_verze,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.zkratka != null)) {
                _n.Add(new Node {
                            Name = "zkratka",
                            Label = "zkratka",
                            Description = "Původní název číselníku do 8 znaků",
                            Value = (zkratka ?? ""),
                            ValueObj = zkratka,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            _n.Add(new Node {
                        Name = "u_plati_od",
                        Label = "u_plati_od",
                        Description = "první den čtvrtletí",
                        Value = u_plati_od.ToString(),
                        ValueObj = u_plati_od,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new Node {
                        Name = "nazev",
                        Label = "nazev",
                        Description = "Název číselníku v JTP",
                        Value = (nazev ?? ""),
                        ValueObj = nazev,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new Node {
                        Name = "popis",
                        Label = "popis",
                        Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení",
                        Value = (popis ?? ""),
                        ValueObj = popis,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.popis_eng != null)) {
                _n.Add(new Node {
                            Name = "popis_eng",
                            Label = "popis_eng",
                            Description = "Volitelně popis v angličtině",
                            Value = (popis_eng ?? ""),
                            ValueObj = popis_eng,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            _n.Add(new Node {
                        Name = "spravce",
                        Label = "spravce",
                        Value = (spravce ?? ""),
                        ValueObj = spravce,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // VETA children are appended after all the attributes, which is the reverse of
            // Validate's order. OfType<ITree> skips null entries, so VETAIndex counts only the
            // items that were actually mapped, starting at 0.
            if ((this.VETA != null)) {
                int VETAIndex = 0;
                // Each child receives a pre-built node named VETA together with the shared ctx.
                // That child's own ToNode then fills the node and returns it, and the returned
                // node is added under this one.
                foreach (ITree x in this.VETA.OfType<ITree>()) {
                    _n.Add(x.ToNode(new Node {
                                        Name = "VETA",
                                        Label = "VETA",
                                        ValueObj = x,
                                        Index = VETAIndex,
                                        MinOccurs = 1,
                                        MaxOccurs = int.MaxValue}, ctx));
                    VETAIndex = (VETAIndex + 1);
                }
            }
            // Set at the end, this replaces any ValueObj the caller placed on a node that was
            // passed in. The cached branch above returns earlier and does not set it.
            _n.ValueObj = this;
            return _n;
        }
    }
}
