/*
 * Represents one registration request message: four string fields, an optional date and an
 * optional nested _seznamOdbornostiType list. It converts the message to and from XML in the
 * request namespace. Serialize and Deserialize use the same fixed element order. The stream,
 * string and file overloads wrap the reader-level Deserialize, collect its errors and raise them
 * at the end. Validate walks the fields in that same order, records length and Required violations
 * in a ValidationContext, and gives the nested list its own path. CopyTo, Clone, ToString and
 * ToNode produce copies, a short text and a display tree. The data property setters raise change
 * notifications only when the value really changes.
 */
using System.Linq;

namespace CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1 {
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceTyp", XsdFile="C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd")]
    public partial class registracePojistenceTyp : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged, global::obvaRel.Xsd.ITree, global::System.ICloneable {
        
        /// <summary>
        /// Null in these fields marks a value that was not set or not read. ToNode leaves out the
        /// optional ones when they are null.
        /// </summary>
        protected string _idZpravy;
        protected string _subjektKonzumenta;
        protected string _duvodVolani;
        protected string _cisloPojistence;
        /// <summary>
        /// Nullable, so an absent kDatu element stays distinct from any real date.
        /// </summary>
        protected global::obvaRel.Xsd.AtomicTypes.Date? _kDatu;
        /// <summary>
        /// Holds the nested list object. The property setter links it back here through its
        /// __Parent.
        /// </summary>
        protected global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType _seznamOdbornosti;
        
        /// <summary>
        /// Runs the virtual InitDefaults, which is empty here, so a derived type can set its own
        /// defaults.
        /// </summary>
        public registracePojistenceTyp() {
            this.InitDefaults();
        }
        
        public registracePojistenceTyp(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        
        public virtual void InitDefaults() {
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName supplies the property name. Exceptions thrown by subscribers are caught
        /// and traced so that a setter never fails because of a handler, and the tree listener is
        /// notified even when there are no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            if (this.PropertyChanged != null) {
                try {
                    this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                } 
                catch (global::System.Exception ex) { 
                    global::System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
            }
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes the child elements in the same order that Deserialize checks for them, so a
        /// change to the order must be made in both places. No wrapper element is written here.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // Write elements of this object
            var v_idZpravy = this.idZpravy;
            global::obvaRel.Util.XmlUtil.WriteElement(xw, v_idZpravy, "idZpravy", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
            var v_subjektKonzumenta = this.subjektKonzumenta;
            global::obvaRel.Util.XmlUtil.WriteElement(xw, v_subjektKonzumenta, "subjektKonzumenta", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
            var v_duvodVolani = this.duvodVolani;
            global::obvaRel.Util.XmlUtil.WriteElement(xw, v_duvodVolani, "duvodVolani", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
            var v_cisloPojistence = this.cisloPojistence;
            global::obvaRel.Util.XmlUtil.WriteElement(xw, v_cisloPojistence, "cisloPojistence", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
            var v_kDatu = this.kDatu;
            // A set date is turned into text by XmlConvertAtomic before writing. An unset date
            // passes null on to WriteElement.
            global::obvaRel.Util.XmlUtil.WriteElement(xw, v_kDatu == null ? null : (object)global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(v_kDatu), "kDatu", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
            var v_seznamOdbornosti = this.seznamOdbornosti;
            // The nested list is written under the element name seznamOdbornosti, not under its
            // type name.
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, v_seznamOdbornosti, "seznamOdbornosti", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
        }
        
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("registracePojistenceTyp", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Each optional element is tested once, in schema order. An element that appears out of
        /// order is not matched by any later check and is dropped by the skip loop. For example, if
        /// kDatu comes before cisloPojistence, kDatu is read first. The reader then sits on
        /// cisloPojistence, whose check has already passed, so that element is skipped,
        /// cisloPojistence stays null, and Validate reports it as Required.
        /// </summary>
        public static global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            var o = new global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp();
            if (!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();  // Move from <myClass> to first child element or </myClass>.
                
                if (xr.IsElement("idZpravy", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) {
                    xr.Try(() => o.idZpravy = xr.ReadElementContentAsString());
                }
                
                if (xr.IsElement("subjektKonzumenta", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) {
                    xr.Try(() => o.subjektKonzumenta = xr.ReadElementContentAsString());
                }
                
                if (xr.IsElement("duvodVolani", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) {
                    xr.Try(() => o.duvodVolani = xr.ReadElementContentAsString());
                }
                
                if (xr.IsElement("cisloPojistence", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) {
                    xr.Try(() => o.cisloPojistence = xr.ReadElementContentAsString());
                }
                
                if (xr.IsElement("kDatu", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) {
                    // The element text is parsed by Date.Parse and stored as a nullable date.
                    xr.Try(() => o.kDatu = (global::obvaRel.Xsd.AtomicTypes.Date?)global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadElementContentAsString()));
                }
                
                // The nested Deserialize leaves the reader past the seznamOdbornosti end tag,
                // ready for whatever follows.
                if (_seznamOdbornostiType.CanDeserialize(xr, "seznamOdbornosti", @"http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) o.seznamOdbornosti = _seznamOdbornostiType.Deserialize(xr);

                // Discards any unread children by reading until the depth drops back to that of
                // this element's start tag, which is its end tag.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                  while (xr.Read() && xr.Depth != depth) ;
                }
            }
            else xr.ObjectParsingStart(o); // empty element has attributes!
            // Moves past this element's end tag or self-closing tag.
            xr.Read();  // Step over end element or empty element.            
            
          xr.ObjectParsingEnd(o);
          return o;
        }
        
      
        /// <summary>
        /// Deserializes XML document to .NET object.
        /// </summary>
        /// <param name="path">Path to XML document (file) to deserialize.</param>
        /// <returns>Deserialized object.</returns>
        public static global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp Deserialize(global::System.IO.Stream sr, string path = null) {
            // Wraps the stream in the extended reader. The reader is disposed when parsing ends,
            // whether or not it succeeded.
            using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp o = null;
                try {
                    o = Deserialize(xr);
                    // Content left after the root element is recorded as a NotFullyParsedException
                    // instead of being ignored.
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (global::System.Exception ex) {
                    // A parsing exception is collected together with any earlier ones rather than
                    // thrown right away, so all of them come out together in the next step.
                    xr.AddException(ex);
                }
                // If Deserialize threw, o is still null at this point.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Deserializes XML document to .NET object. Throws exceptions if any error occured.
        /// </summary>
        /// <param name="s">XML document to deserialize.</param>
        /// <returns>Deserialized object.</returns>
        public static global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp Deserialize(string s) {
          // The string is encoded as UTF-8 bytes and parsed from an in-memory stream through the
          // stream overload.
          using (var ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) {
            return Deserialize(ms);
          }
        }
        
        /// <summary>
        /// Deserializes XML file to .NET object. Throws exceptions if any error occured.
        /// </summary>
        /// <param name="path">Path to XML document (file) to deserialize.</param>
        /// <returns>Deserialized object.</returns>
        public static global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp DeserializeFromFile(string path) {
            // Opens the file read-only and closes it once parsing ends.
            using (var sr = global::System.IO.File.OpenRead(path)) {
              return Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Deserializes XML file to .NET object. Throws exceptions if any error occured.
        /// </summary>
        /// <param name="path">Path to XML document (file) to deserialize.</param>
        /// <returns>Deserialized object.</returns>
        public static async global::System.Threading.Tasks.Task<global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp> DeserializeFromFileAsync(string path) {
            // The whole file is first copied into memory asynchronously and then parsed
            // synchronously, so memory use grows with the file's size.
            using (var sr = new System.IO.MemoryStream()) // Async file reading is fake !! Therefore read whole file in background and do sync parsing then.
            using (var fr = System.IO.File.OpenRead(path)) {
                await fr.CopyToAsync(sr);
                // Rewinds the memory stream after the copy. Without this the reader would start at
                // the end and find no content.
                sr.Position = 0;
                return Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Returns true if specified element and namespace can be deserialized as this type.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // Both context hooks run only when this call was not made from a derived type's
            // Validate.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            // Compute anonymous path.
            if (anonymous) {
                // Takes the next index from a counter that ctx keeps for this element name. With a
                // null path, the first call gives Q{…}registracePojistencePZSB2B[1] and the second
                // gives [2], so several anonymous messages get distinct paths.
                index = ctx.GetCountOfElementAndIncrement(@"Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}registracePojistencePZSB2B");
                path = (path == null ? "" : (path + "/")) + @"Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}registracePojistencePZSB2B" + (index == null ? "" : ("[" + (index + 1) + "]"));
            }
            
            // Validate elements
            this.ValidateIdZpravy(ctx, path);
            this.ValidateSubjektKonzumenta(ctx, path);
            this.ValidateDuvodVolani(ctx, path);
            this.ValidateCisloPojistence(ctx, path);
            this.ValidateKDatu(ctx, path);
            this.ValidateSeznamOdbornosti(ctx, path);
            
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        
        /// <summary>
        /// idZpravy is optional, so null passes. A value of 129 characters is reported as MaxLength
        /// with limit 128 and actual value 129. The length is counted in .NET string characters.
        /// </summary>
        public void ValidateIdZpravy(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            var v = this.idZpravy;
            if (v != null) {
                if (v.Length > 128) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}idZpravy", "MaxLength", "128", v.Length, v) { XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd", XsdLineNr = 20 });
            }
        }
        
        /// <summary>
        /// Optional. Null passes, and a value over 256 characters is reported as MaxLength.
        /// </summary>
        public void ValidateSubjektKonzumenta(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            var v = this.subjektKonzumenta;
            if (v != null) {
                if (v.Length > 256) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}subjektKonzumenta", "MaxLength", "256", v.Length, v) { XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd", XsdLineNr = 20 });
            }
        }
        
        /// <summary>
        /// Optional. Null passes, and a value over 256 characters is reported as MaxLength.
        /// </summary>
        public void ValidateDuvodVolani(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            var v = this.duvodVolani;
            if (v != null) {
                if (v.Length > 256) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}duvodVolani", "MaxLength", "256", v.Length, v) { XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd", XsdLineNr = 20 });
            }
        }
        
        /// <summary>
        /// cisloPojistence is required and must be 9 or 10 characters long. Null gives Required,
        /// "12345678" (8 characters) gives MinLength, and an 11-character value gives MaxLength. A
        /// length of 9 or 10 passes.
        /// </summary>
        public void ValidateCisloPojistence(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            var v = this.cisloPojistence;
            if (v != null) {
                if (v.Length < 9) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}cisloPojistence", "MinLength", "9", v.Length, v) { XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd", XsdLineNr = 20 });
                if (v.Length > 10) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}cisloPojistence", "MaxLength", "10", v.Length, v) { XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd", XsdLineNr = 20 });
            }
            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}cisloPojistence", "Required") { XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd", XsdLineNr = 20 });
        }
        
        public void ValidateKDatu(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.kDatu.HasValue) {
            }
        }
        
        /// <summary>
        /// A missing list is allowed and gives no violation, so the list's own Required check fires
        /// only when the wrapper exists but holds no codes. The child is validated with anonymous
        /// set to false, so it uses the path built here as given.
        /// </summary>
        public void ValidateSeznamOdbornosti(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            var v = this.seznamOdbornosti;
            if (v != null) {
                v.Validate(ctx, (path == null ? "" : (path + "/")) + @"Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}seznamOdbornosti", false, false, 0);
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.MaxLength(128)]
        [global::obvaRel.Util.FieldAttribute(Label="idZpravy", Description="Unikátní identifikátor volání služby", MaxLength=128, Optional=true, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceTyp:idZpravy")]
        public string idZpravy {
            get {
                return this._idZpravy;
            }
            set {
                if (value != this._idZpravy) {
                    this._idZpravy = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.MaxLength(256)]
        [global::obvaRel.Util.FieldAttribute(Label="subjektKonzumenta", Description="Subjekt konzumující službu", MaxLength=256, Optional=true, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceTyp:subjektKonzumenta")]
        public string subjektKonzumenta {
            get {
                return this._subjektKonzumenta;
            }
            set {
                if (value != this._subjektKonzumenta) {
                    this._subjektKonzumenta = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.MaxLength(256)]
        [global::obvaRel.Util.FieldAttribute(Label="duvodVolani", Description="Popis důvodu volání služby (účel použití)", MaxLength=256, Optional=true, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceTyp:duvodVolani")]
        public string duvodVolani {
            get {
                return this._duvodVolani;
            }
            set {
                if (value != this._duvodVolani) {
                    this._duvodVolani = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.MaxLength(10)]
        [global::obvaRel.Util.FieldAttribute(Label="cisloPojistence", Description=" Cislo pojistence, ktereho se registrace tyka ", MinLength=9, MaxLength=10, Required=true, Optional=false, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceTyp:cisloPojistence")]
        public string cisloPojistence {
            get {
                return this._cisloPojistence;
            }
            set {
                if (value != this._cisloPojistence) {
                    this._cisloPojistence = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional date. Its setter raises an event only when the values differ.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="kDatu", Optional=true, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceTyp:kDatu")]
        public global::obvaRel.Xsd.AtomicTypes.Date? kDatu {
            get {
                return this._kDatu;
            }
            set {
                global::obvaRel.Xsd.AtomicTypes.Date? t = value;
                global::obvaRel.Xsd.AtomicTypes.Date? t2 = this._kDatu;
                // The two values count as equal when both are null, or when both are set and
                // compare equal. For example, null to null and one date to the same date both skip
                // the notification, while null to a date fires it.
                if (!(t.HasValue == t2.HasValue && (!t.HasValue || t.GetValueOrDefault() == t2.GetValueOrDefault()))) {
                    this._kDatu = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// The nested list object. Setting it also sets the new child's __Parent to this message.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="seznamOdbornosti", Description=" Seznam odbornosti pro registraci. Pokud nebude element seznamOdbornosti existovat, pak dojde k vraceni dat ke vsem dohledanym odbornostem. ", Optional=true, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceTyp:seznamOdbornosti")]
        public global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType seznamOdbornosti {
            get {
                return this._seznamOdbornosti;
            }
            set {
                if (value != this._seznamOdbornosti) {
                    this._seznamOdbornosti = value;
                    // Gives the child a link back to this message. A null value is stored without
                    // any link.
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Copies the scalar fields first. The nested list is then copied into whatever instance
        /// ctx.GetInstance supplies for the source child, so a shared child can map to a single
        /// copy. A null child clears dest's list, and the bindings that were waiting on this object
        /// run last.
        /// </summary>
        public global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp CopyTo(global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            if (this.seznamOdbornosti != null) dest.seznamOdbornosti = this.seznamOdbornosti.CopyTo(ctx.GetInstance<global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp._seznamOdbornostiType>(this.seznamOdbornosti), ctx); else dest.seznamOdbornosti = null;

            // Let context execute delayed bindings, binding to this object.
            ctx.AfterCopy(this, dest);

            return dest;
        }
        
        public object Clone() {
            // A fresh MappingContext is used for each clone, so separate clones share no child
            // instances.
            return this.CopyTo(new registracePojistenceTyp(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the scalar fields, assigning strings and date values directly.
        /// seznamOdbornosti is left to CopyTo. Each assignment goes through dest's setters, so dest
        /// raises change events.
        /// </summary>
        public global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp CopyToAtomic(global::CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp dest) {
            dest.idZpravy = this.idZpravy;
            dest.subjektKonzumenta = this.subjektKonzumenta;
            dest.duvodVolani = this.duvodVolani;
            dest.cisloPojistence = this.cisloPojistence;
            dest.kDatu = this.kDatu;
            return dest;
        }
        
        /// <summary>
        /// Excluded from XmlSerializer and from Entity Framework mapping by its attributes. This
        /// message sets no parent of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:registracePojistenceTyp:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get; set; }

        public override string ToString() {
            // Joins the non-empty parts with ", ". A null kDatu turns into "", and string.Concat
            // gives the list's ToString, or "" for no list. For example, idZpravy "A" and
            // cisloPojistence "123456789", with everything else unset, give "A, 123456789".
            return global::obvaRel.Util.LinqUtil.Join((global::System.Collections.IEnumerable)new string[] { this.idZpravy ?? "", this.subjektKonzumenta ?? "", this.duvodVolani ?? "", this.cisloPojistence ?? "", this.kDatu.ToString(), string.Concat(this.seznamOdbornosti)}.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Builds the display tree, sharing ctx with the child so that objects already mapped are
        /// reused.
        /// </summary>
        public global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();

            global::obvaRel.Xsd.Node _ret;
            // An object already in ctx returns its existing node, so it is not built twice.
            if (ctx.TryGetNode(this, out _ret)) return _ret;
            
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "registracePojistenceTyp" };
            if (this.idZpravy != null) _n.Add(new obvaRel.Xsd.Node { Name = "idZpravy", Label = "idZpravy", Description = "Unikátní identifikátor volání služby", Value = this.idZpravy ?? "", ValueObj = this.idZpravy, MinOccurs = 0, MaxOccurs = 1 });
            if (this.subjektKonzumenta != null) _n.Add(new obvaRel.Xsd.Node { Name = "subjektKonzumenta", Label = "subjektKonzumenta", Description = "Subjekt konzumující službu", Value = this.subjektKonzumenta ?? "", ValueObj = this.subjektKonzumenta, MinOccurs = 0, MaxOccurs = 1 });
            if (this.duvodVolani != null) _n.Add(new obvaRel.Xsd.Node { Name = "duvodVolani", Label = "duvodVolani", Description = "Popis důvodu volání služby (účel použití)", Value = this.duvodVolani ?? "", ValueObj = this.duvodVolani, MinOccurs = 0, MaxOccurs = 1 });
            // The cisloPojistence node is added even when the value is null, because the element
            // is required. In that case it shows "".
            _n.Add(new obvaRel.Xsd.Node { Name = "cisloPojistence", Label = "cisloPojistence", Description = "Cislo pojistence, ktereho se registrace tyka", Value = this.cisloPojistence ?? "", ValueObj = this.cisloPojistence, MinOccurs = 1, MaxOccurs = 1 });
            if (this.kDatu != null) _n.Add(new obvaRel.Xsd.Node { Name = "kDatu", Label = "kDatu", Value = this.kDatu.ToString(), ValueObj = this.kDatu, MinOccurs = 0, MaxOccurs = 1 });
            // The child fills a node that is preset with the property's name and label, using the
            // same ctx, and that node is attached only when a list is present.
            if (this.seznamOdbornosti != null) _n.Add(this.seznamOdbornosti.ToNode(new obvaRel.Xsd.Node { Name = "seznamOdbornosti", Label = "seznamOdbornosti", Description = "Seznam odbornosti pro registraci. Pokud nebude element seznamOdbornosti existovat, pak dojde k vraceni dat ke vsem dohledanym odbornostem.", ValueObj = this.seznamOdbornosti, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            _n.ValueObj = this;

            // Registers this node under this object in ctx and returns what AddNode returns.
            return ctx.AddNode(this, _n);
        }
    }
}
