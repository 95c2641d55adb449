/*
 * Holds one record made of eighteen string XML attributes, an optional nested dat_du element and
 * an optional pozn text element, and carries it between XML, validation, deep copies and a display
 * tree. Deserialize(XmlReaderEx) reads the attributes first and then the two children, in the same
 * order Serialize writes them. It records unexpected attributes and nodes on the reader instead of
 * stopping, and the stream, string and file overloads raise everything collected at the end.
 * Validate extends a Q{namespace}name path and runs one check per member, reporting required and
 * enumeration breaches to the ValidationContext. The data property setters raise PropertyChanged
 * only when a value actually changes. CopyTo and ToNode use their context objects so that each
 * instance is visited only once.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    
    /// <summary>
    /// The FieldAttribute ties the type to its schema node. Each property below carries the same
    /// kind of attribute with its own label, Required/Optional flags and, where one exists, its
    /// enumeration list.
    /// </summary>
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_auzType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _auzType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. It is never changed in place; the event accessors
        /// publish a new delegate through Interlocked.CompareExchange.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// The optional child element. Assign it through the dat_du property so that the child's
        /// __Parent points back at this object.
        /// </summary>
        protected dat_du _dat_du;
        
        /// <summary>
        /// pozn is written and read as child element text. Every other string field below maps to
        /// an XML attribute of the same name.
        /// </summary>
        protected string _pozn;
        
        protected string _indikace;
        
        protected string _doklad;
        
        protected string _polozka;
        
        protected string _diag;
        
        protected string _kod_vykonu;
        
        protected string _lok_zubu;
        
        protected string _mnozstvi;
        
        protected string _cena;
        
        protected string _kod_lab;
        
        protected string _sr_cito;
        
        protected string _sr_kod_lek;
        
        protected string _sr_mnozstvi;
        
        protected string _sr_cena;
        
        protected string _sr_nahrady;
        
        protected string _cetnost;
        
        protected string _icp;
        
        protected string _odb;
        
        protected string _sr_lokalizace;
        
        /// <summary>
        /// Holds the containing object. It is not serialized, not copied by CopyTo and not part of
        /// change notification.
        /// </summary>
        private object parent;
        
        /// <summary>
        /// Runs InitDefaults. Clone and every Deserialize path build through this constructor, so
        /// they all start from the same defaults before values are copied or read in.
        /// </summary>
        public _auzType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves every field at its CLR default of null and skips InitDefaults
        /// entirely.
        /// </summary>
        public _auzType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here. A derived override is called from the base constructor before the derived
        /// constructor body runs, so it must not depend on fields that the derived constructor
        /// sets.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Lock-free subscribe and unsubscribe, so concurrent add/remove calls from several threads
        /// cannot lose a handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler h2 = this.propertyChangedHandler;
                PropertyChangedEventHandler h1;
                do  {
                    h1 = h2;
                    // Combine builds a new delegate. CompareExchange stores it only if no other
                    // thread replaced the handler since h1 was read; otherwise h2 receives the
                    // newer value and the loop retries with it.
                    PropertyChangedEventHandler h3 = ((PropertyChangedEventHandler)(System.Delegate.Combine(h1, value)));
                    h2 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, h3, h1);
                }
                while ((h2 != h1));
            }
            remove {
                PropertyChangedEventHandler h2 = this.propertyChangedHandler;
                PropertyChangedEventHandler h1;
                do  {
                    h1 = h2;
                    // Delegate.Remove returns h1 unchanged when value was never subscribed. The
                    // exchange then succeeds and nothing changes.
                    PropertyChangedEventHandler h3 = ((PropertyChangedEventHandler)(System.Delegate.Remove(h1, value)));
                    h2 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, h3, h1);
                }
                while ((h2 != h1));
            }
        }
        
        /// <summary>
        /// The setters pass the property name explicitly. CallerMemberName fills it in only when a
        /// caller omits the argument.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            // A subscriber that throws is written to Trace and swallowed. The setter that
            // triggered the notification still completes, and NotifyListener still runs.
            try {
                if ((this.propertyChangedHandler != null)) {
                    this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                 System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs whether there were no subscribers, some subscribers, or a subscriber that
            // threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes and child content into an element the caller has already opened,
        /// as SerializeAsElement does. XmlWriter accepts attributes only before any child content,
        /// so all attribute writes must stay ahead of dat_du and pozn.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.indikace, "indikace", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.doklad, "doklad", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.polozka, "polozka", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.diag, "diag", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kod_vykonu, "kod_vykonu", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.lok_zubu, "lok_zubu", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.mnozstvi, "mnozstvi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cena, "cena", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kod_lab, "kod_lab", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.sr_cito, "sr_cito", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.sr_kod_lek, "sr_kod_lek", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.sr_mnozstvi, "sr_mnozstvi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.sr_cena, "sr_cena", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.sr_nahrady, "sr_nahrady", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cetnost, "cetnost", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.icp, "icp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.odb, "odb", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.sr_lokalizace, "sr_lokalizace", "");
            // dat_du comes before pozn because Deserialize accepts the children only in that
            // order. Reversing them would produce XML that reads back with an
            // UnexpectedNodeException for dat_du.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw,  this.dat_du, "dat_du", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.pozn, "pozn", "http://tempuri.org/ds032002");
        }
        
        /// <summary>
        /// Emits the _auzType element in the ds032002 namespace around Serialize's output. To embed
        /// the object under a different element name, call Serialize between your own start and end
        /// element calls.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_auzType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element and leaves it on the node after the
        /// matching end tag, or after the empty element. Problems are recorded on the reader
        /// through AddException, and each attribute read goes through xr.Try with its schema
        /// location, so one pass can report many bad values.
        /// </summary>
        public static _auzType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys have the form namespace + ":" + local name. The allowed attributes are
                // unqualified, so their namespace is empty. For example, cena with no namespace
                // gives ":cena" and is accepted, while cena in namespace urn:x gives "urn:x:cena"
                // and is reported.
                HashSet<string> attributes = new HashSet<string>() {":indikace", ":doklad", ":polozka", ":diag", ":kod_vykonu", ":lok_zubu", ":mnozstvi", ":cena", ":kod_lab", ":sr_cito", ":sr_kod_lek", ":sr_mnozstvi", ":sr_cena", ":sr_nahrady", ":cetnost", ":icp", ":odb", ":sr_lokalizace"};
                do  {
                    // Namespace declarations and xsi attributes such as xsi:type or xsi:nil are
                    // skipped here rather than reported as unexpected.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                                && (attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName) == false)))) {
                        // Reports the attribute and keeps scanning, so several unknown attributes
                        // each get their own entry.
                        xr.AddException(new UnexpectedAttributeException(xr) { 
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                XsdLineNr = 1264
                            });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The object is created only after the attribute scan. Attributes absent from the XML
            // keep whatever InitDefaults set.
            _auzType o = new _auzType();
            // MoveToAttribute returns false when the attribute is absent, so a missing attribute
            // leaves the property unset here. Required ones are caught later by Validate, not
            // during reading.
            if (xr.MoveToAttribute("indikace", "")) {
                // The read is passed to xr.Try together with the attribute's schema location. A
                // read failure is therefore tied to that definition instead of ending the parse.
                xr.Try(delegate {
                            o.indikace = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1270);
            }
            if (xr.MoveToAttribute("doklad", "")) {
                xr.Try(delegate {
                            o.doklad = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1281);
            }
            if (xr.MoveToAttribute("polozka", "")) {
                xr.Try(delegate {
                            o.polozka = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1282);
            }
            if (xr.MoveToAttribute("diag", "")) {
                xr.Try(delegate {
                            o.diag = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1293);
            }
            if (xr.MoveToAttribute("kod_vykonu", "")) {
                xr.Try(delegate {
                            o.kod_vykonu = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1294);
            }
            if (xr.MoveToAttribute("lok_zubu", "")) {
                xr.Try(delegate {
                            o.lok_zubu = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1295);
            }
            if (xr.MoveToAttribute("mnozstvi", "")) {
                xr.Try(delegate {
                            o.mnozstvi = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1296);
            }
            if (xr.MoveToAttribute("cena", "")) {
                xr.Try(delegate {
                            o.cena = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1297);
            }
            if (xr.MoveToAttribute("kod_lab", "")) {
                xr.Try(delegate {
                            o.kod_lab = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1298);
            }
            if (xr.MoveToAttribute("sr_cito", "")) {
                xr.Try(delegate {
                            o.sr_cito = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1299);
            }
            if (xr.MoveToAttribute("sr_kod_lek", "")) {
                xr.Try(delegate {
                            o.sr_kod_lek = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1300);
            }
            if (xr.MoveToAttribute("sr_mnozstvi", "")) {
                xr.Try(delegate {
                            o.sr_mnozstvi = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1301);
            }
            if (xr.MoveToAttribute("sr_cena", "")) {
                xr.Try(delegate {
                            o.sr_cena = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1302);
            }
            if (xr.MoveToAttribute("sr_nahrady", "")) {
                xr.Try(delegate {
                            o.sr_nahrady = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1303);
            }
            if (xr.MoveToAttribute("cetnost", "")) {
                xr.Try(delegate {
                            o.cetnost = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1304);
            }
            if (xr.MoveToAttribute("icp", "")) {
                xr.Try(delegate {
                            o.icp = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1305);
            }
            if (xr.MoveToAttribute("odb", "")) {
                xr.Try(delegate {
                            o.odb = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1306);
            }
            if (xr.MoveToAttribute("sr_lokalizace", "")) {
                xr.Try(delegate {
                            o.sr_lokalizace = xr.ReadContentAsString();}
                        , "C:\\hg\\dasta4\\ds032002.xsd", 1307);
            }
            // After MoveToAttribute the reader sits on an attribute node, where IsEmptyElement is
            // always false. Returning to the element first makes the empty-element test below
            // meaningful.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // This is the depth of the start tag, and the matching end tag has the same depth.
                // For example, a start tag at depth 2 puts children at depth 3 and the end tag
                // back at depth 2; the recovery loop relies on this.
                int XmlTreeDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag to the first child, or to the end tag if the element
                // has no content.
                xr.Read();
                // dat_du is optional and is recognised only as the first child. Its Deserialize is
                // handed the reader positioned on that element.
                if (Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) {
                    o.dat_du = Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
                }
                // pozn is read only when it is the current element and SkipNill returns false.
                // ReadElementContentAsString then moves past pozn's end tag.
                if ((xr.IsElement("pozn", "http://tempuri.org/ds032002") && (xr.SkipNill() == false))) {
                    xr.Try(delegate {
                                o.pozn = xr.ReadElementContentAsString();}
                            , "C:\\hg\\dasta4\\ds032002.xsd", 2980);
                }
                // Anything still ahead of the end tag is reported once: an unknown element, a
                // repeated child, or pozn placed before dat_du. The loop then reads forward until
                // it reaches a node at the start tag's depth, which is this element's end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) { 
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                            XsdLineNr = 1264
                        });
                    while ((xr.Read() && (xr.Depth != XmlTreeDepth))) {
                    }
                }
            }
            else {
                // An empty element has no children and no separate end tag, so only the start is
                // signalled before the Read below steps past it.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or the empty element, leaving the reader on the next node for
            // the calling parser.
            xr.Read();
            // Both branches call ObjectParsingStart before this point, so every returned object
            // gets a matching start and end call.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Top-level entry point: the document's root element must be this element. path is
        /// forwarded to XmlReaderEx.Create.
        /// </summary>
        public static _auzType Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _auzType o = null;
                try {
                    o = _auzType.Deserialize(xr);
                    // If the reader has not reached the end once the root is consumed, a
                    // NotFullyParsedException is recorded.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                // o is returned only if this call returns. The decision about collected problems
                // therefore rests entirely with ThrowExceptionsIfAny.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload without a
        /// path.
        /// </summary>
        public static _auzType Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// The file stream stays open until parsing finishes and is disposed even if Deserialize
        /// throws.
        /// </summary>
        public static _auzType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously, so memory use grows with file size.
        /// </summary>
        public static async Task<_auzType> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the position at the end of the buffer. Without rewinding,
                    // the parser would see no content.
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// Returns true only when the reader is on an element start with exactly this local name
        /// and namespace. Attribute, text and end-tag nodes never match. This class uses the same
        /// kind of check, through dat_du.CanDeserialize, to detect its optional child.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns)
                        && ((xr.LocalName == localName)
                        && (xr.NodeType == System.Xml.XmlNodeType.Element))));
        }
        
        /// <summary>
        /// anonymous adds a counted step for this object to path, calledFromDerived suppresses the
        /// context hooks, and the index argument is overwritten whenever anonymous is true.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // When calledFromDerived is true, the before-hook and the final ctx.Validate are
            // skipped and left to the caller, so each hook runs once per object.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Each anonymous object gets its own path step, indexed by a per-name counter kept in
            // ctx. For example, with path "Q{ns}root" and a counter returning 0, the path becomes
            // "Q{ns}root/Q{ns}auz[1]", and a later call getting 1 yields [2]. A null path produces
            // no leading slash.
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}auz");
                path = (((path == null)
                            ? ""
                            : (path + "/")) 
                            + ("Q{http://tempuri.org/ds032002}auz" 
                            + ((index == null)
                            ? ""
                            : ("[" 
                            + ((index + 1) + "]")))));
            }
            // Each member check adds its violations to ctx independently and none stops the
            // others, so all problems in the object are reported in one pass.
            this.ValidateDat_du(ctx, path);
            this.ValidatePozn(ctx, path);
            this.ValidateIndikace(ctx, path);
            this.ValidateDoklad(ctx, path);
            this.ValidatePolozka(ctx, path);
            this.ValidateDiag(ctx, path);
            this.ValidateKod_vykonu(ctx, path);
            this.ValidateLok_zubu(ctx, path);
            this.ValidateMnozstvi(ctx, path);
            this.ValidateCena(ctx, path);
            this.ValidateKod_lab(ctx, path);
            this.ValidateSr_cito(ctx, path);
            this.ValidateSr_kod_lek(ctx, path);
            this.ValidateSr_mnozstvi(ctx, path);
            this.ValidateSr_cena(ctx, path);
            this.ValidateSr_nahrady(ctx, path);
            this.ValidateCetnost(ctx, path);
            this.ValidateIcp(ctx, path);
            this.ValidateOdb(ctx, path);
            this.ValidateSr_lokalizace(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateDat_du(ValidationContext ctx, string path = null) {
            // dat_du is validated as a named, non-anonymous child with index 0, so its step is
            // "Q{ns}dat_du" with no counter. A null dat_du is accepted.
            if ((this.dat_du != null)) {
                this.dat_du.Validate(ctx, (((path == null)
                                ? ""
                                : (path + "/")) + "Q{http://tempuri.org/ds032002}dat_du"), false, false, 0);
            }
        }
        
        public void ValidatePozn(ValidationContext ctx, string path = null) {
            if ((this.pozn != null)) {
                ;
            }
        }
        
        /// <summary>
        /// indikace is required and must be one of I, C, P, Z or X. The comparison is ordinal and
        /// case-sensitive, so "i" or " I" produces an Enumeration violation.
        /// </summary>
        public void ValidateIndikace(ValidationContext ctx, string path = null) {
            if ((this.indikace != null)) {
                string[] enums = new string[] {
                        "I",
                        "C",
                        "P",
                        "Z",
                        "X"};
                if ((enums.Contains(this.indikace ?? "") == false)) {
                    // The violation's path is the object path plus "[@indikace]", or just
                    // "[@indikace]" when path is null. The offending value is passed along for
                    // reporting.
                    ctx.AddViolation(new SchemaViolation((path + "[@indikace]"), "Enumeration", "new []{\"I\", \"C\", \"P\", \"Z\", \"X\"}", this.indikace, this.indikace) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                XsdLineNr = 1270
                            });
                }
            }
            else {
                // A missing attribute is reported as Required with no expected or actual value.
                ctx.AddViolation(new SchemaViolation((path + "[@indikace]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                            XsdLineNr = 1270
                        });
            }
        }
        
        public void ValidateDoklad(ValidationContext ctx, string path = null) {
            if ((this.doklad != null)) {
                ;
            }
        }
        
        /// <summary>
        /// polozka is required and must be V, 1, 2, 3 or 4. For example, "5" or "" is reported as
        /// an Enumeration violation, and null as Required.
        /// </summary>
        public void ValidatePolozka(ValidationContext ctx, string path = null) {
            if ((this.polozka != null)) {
                string[] enums = new string[] {
                        "V",
                        "1",
                        "2",
                        "3",
                        "4"};
                if ((enums.Contains(this.polozka ?? "") == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@polozka]"), "Enumeration", "new []{\"V\", \"1\", \"2\", \"3\", \"4\"}", this.polozka, this.polozka) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                XsdLineNr = 1282
                            });
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@polozka]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                            XsdLineNr = 1282
                        });
            }
        }
        
        public void ValidateDiag(ValidationContext ctx, string path = null) {
            if ((this.diag != null)) {
                ;
            }
        }
        
        /// <summary>
        /// kod_vykonu is checked only for presence. Any non-null string, including "", passes.
        /// </summary>
        public void ValidateKod_vykonu(ValidationContext ctx, string path = null) {
            if ((this.kod_vykonu != null)) {
                ;
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@kod_vykonu]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                            XsdLineNr = 1294
                        });
            }
        }
        
        public void ValidateLok_zubu(ValidationContext ctx, string path = null) {
            if ((this.lok_zubu != null)) {
                ;
            }
        }
        
        public void ValidateMnozstvi(ValidationContext ctx, string path = null) {
            if ((this.mnozstvi != null)) {
                ;
            }
        }
        
        public void ValidateCena(ValidationContext ctx, string path = null) {
            if ((this.cena != null)) {
                ;
            }
        }
        
        public void ValidateKod_lab(ValidationContext ctx, string path = null) {
            if ((this.kod_lab != null)) {
                ;
            }
        }
        
        public void ValidateSr_cito(ValidationContext ctx, string path = null) {
            if ((this.sr_cito != null)) {
                ;
            }
        }
        
        public void ValidateSr_kod_lek(ValidationContext ctx, string path = null) {
            if ((this.sr_kod_lek != null)) {
                ;
            }
        }
        
        public void ValidateSr_mnozstvi(ValidationContext ctx, string path = null) {
            if ((this.sr_mnozstvi != null)) {
                ;
            }
        }
        
        public void ValidateSr_cena(ValidationContext ctx, string path = null) {
            if ((this.sr_cena != null)) {
                ;
            }
        }
        
        public void ValidateSr_nahrady(ValidationContext ctx, string path = null) {
            if ((this.sr_nahrady != null)) {
                ;
            }
        }
        
        /// <summary>
        /// cetnost is checked only for presence, so an empty string satisfies it.
        /// </summary>
        public void ValidateCetnost(ValidationContext ctx, string path = null) {
            if ((this.cetnost != null)) {
                ;
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@cetnost]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                            XsdLineNr = 1304
                        });
            }
        }
        
        public void ValidateIcp(ValidationContext ctx, string path = null) {
            if ((this.icp != null)) {
                ;
            }
        }
        
        public void ValidateOdb(ValidationContext ctx, string path = null) {
            if ((this.odb != null)) {
                ;
            }
        }
        
        /// <summary>
        /// sr_lokalizace is optional, so null passes, but any value given must be exactly Z, B, L
        /// or P. For example, "z" is reported.
        /// </summary>
        public void ValidateSr_lokalizace(ValidationContext ctx, string path = null) {
            if ((this.sr_lokalizace != null)) {
                string[] enums = new string[] {
                        "Z",
                        "B",
                        "L",
                        "P"};
                if ((enums.Contains(this.sr_lokalizace ?? "") == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@sr_lokalizace]"), "Enumeration", "new []{\"Z\", \"B\", \"L\", \"P\"}", this.sr_lokalizace, this.sr_lokalizace) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", 
                                XsdLineNr = 1307
                            });
                }
            }
        }
        
        /// <summary>
        /// Optional child element. It is read and written after all attributes and before pozn.
        /// </summary>
        [FieldAttribute(Label="dat_du", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:dat_du", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public dat_du dat_du {
            get {
                return this._dat_du;
            }
            set {
                // Uses reference comparison: assigning the same instance does nothing, while a
                // distinct but equal instance replaces the field and raises PropertyChanged. A
                // non-null new value gets this object as its __Parent.
                if ((object.ReferenceEquals(value, this._dat_du) == false)) {
                    this._dat_du = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("dat_du");
                }
            }
        }
        
        [FieldAttribute(Label="pozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:pozn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string pozn {
            get {
                return this._pozn;
            }
            set {
                // String != compares by value, so assigning an equal string or null over null
                // raises no event. The same holds for every string setter below.
                if ((value != this._pozn)) {
                    this._pozn = value;
                    this.NotifyPropertyChanged("pozn");
                }
            }
        }
        
        /// <summary>
        /// The Enumeration list here duplicates the one in ValidateIndikace, so both must change
        /// together. The setter itself accepts any string; only Validate enforces the list.
        /// </summary>
        [FieldAttribute(Label="indikace", Enumeration=new string[] {
                "I",
                "C",
                "P",
                "Z",
                "X"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_auzType:indikace", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string indikace {
            get {
                return this._indikace;
            }
            set {
                if ((value != this._indikace)) {
                    this._indikace = value;
                    this.NotifyPropertyChanged("indikace");
                }
            }
        }
        
        [FieldAttribute(Label="doklad", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:doklad", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string doklad {
            get {
                return this._doklad;
            }
            set {
                if ((value != this._doklad)) {
                    this._doklad = value;
                    this.NotifyPropertyChanged("doklad");
                }
            }
        }
        
        /// <summary>
        /// Must stay in step with the list in ValidatePolozka. Required=true matches the Required
        /// violation reported there.
        /// </summary>
        [FieldAttribute(Label="polozka", Enumeration=new string[] {
                "V",
                "1",
                "2",
                "3",
                "4"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_auzType:polozka", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string polozka {
            get {
                return this._polozka;
            }
            set {
                if ((value != this._polozka)) {
                    this._polozka = value;
                    this.NotifyPropertyChanged("polozka");
                }
            }
        }
        
        [FieldAttribute(Label="diag", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:diag", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string diag {
            get {
                return this._diag;
            }
            set {
                if ((value != this._diag)) {
                    this._diag = value;
                    this.NotifyPropertyChanged("diag");
                }
            }
        }
        
        /// <summary>
        /// Required=true matches the presence check in ValidateKod_vykonu, and ToNode always emits
        /// this member with MinOccurs 1.
        /// </summary>
        [FieldAttribute(Label="kod_vykonu", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_auzType:kod_vykonu", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string kod_vykonu {
            get {
                return this._kod_vykonu;
            }
            set {
                if ((value != this._kod_vykonu)) {
                    this._kod_vykonu = value;
                    this.NotifyPropertyChanged("kod_vykonu");
                }
            }
        }
        
        [FieldAttribute(Label="lok_zubu", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:lok_zubu", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string lok_zubu {
            get {
                return this._lok_zubu;
            }
            set {
                if ((value != this._lok_zubu)) {
                    this._lok_zubu = value;
                    this.NotifyPropertyChanged("lok_zubu");
                }
            }
        }
        
        [FieldAttribute(Label="mnozstvi", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:mnozstvi", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string mnozstvi {
            get {
                return this._mnozstvi;
            }
            set {
                if ((value != this._mnozstvi)) {
                    this._mnozstvi = value;
                    this.NotifyPropertyChanged("mnozstvi");
                }
            }
        }
        
        [FieldAttribute(Label="cena", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:cena", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string cena {
            get {
                return this._cena;
            }
            set {
                if ((value != this._cena)) {
                    this._cena = value;
                    this.NotifyPropertyChanged("cena");
                }
            }
        }
        
        [FieldAttribute(Label="kod_lab", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:kod_lab", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string kod_lab {
            get {
                return this._kod_lab;
            }
            set {
                if ((value != this._kod_lab)) {
                    this._kod_lab = value;
                    this.NotifyPropertyChanged("kod_lab");
                }
            }
        }
        
        [FieldAttribute(Label="sr_cito", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:sr_cito", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_cito {
            get {
                return this._sr_cito;
            }
            set {
                if ((value != this._sr_cito)) {
                    this._sr_cito = value;
                    this.NotifyPropertyChanged("sr_cito");
                }
            }
        }
        
        [FieldAttribute(Label="sr_kod_lek", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:sr_kod_lek", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_kod_lek {
            get {
                return this._sr_kod_lek;
            }
            set {
                if ((value != this._sr_kod_lek)) {
                    this._sr_kod_lek = value;
                    this.NotifyPropertyChanged("sr_kod_lek");
                }
            }
        }
        
        [FieldAttribute(Label="sr_mnozstvi", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:sr_mnozstvi", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_mnozstvi {
            get {
                return this._sr_mnozstvi;
            }
            set {
                if ((value != this._sr_mnozstvi)) {
                    this._sr_mnozstvi = value;
                    this.NotifyPropertyChanged("sr_mnozstvi");
                }
            }
        }
        
        [FieldAttribute(Label="sr_cena", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:sr_cena", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_cena {
            get {
                return this._sr_cena;
            }
            set {
                if ((value != this._sr_cena)) {
                    this._sr_cena = value;
                    this.NotifyPropertyChanged("sr_cena");
                }
            }
        }
        
        [FieldAttribute(Label="sr_nahrady", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:sr_nahrady", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_nahrady {
            get {
                return this._sr_nahrady;
            }
            set {
                if ((value != this._sr_nahrady)) {
                    this._sr_nahrady = value;
                    this.NotifyPropertyChanged("sr_nahrady");
                }
            }
        }
        
        /// <summary>
        /// Required like kod_vykonu: Validate reports it when null, and ToNode always emits it,
        /// with an empty Value when unset.
        /// </summary>
        [FieldAttribute(Label="cetnost", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_auzType:cetnost", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string cetnost {
            get {
                return this._cetnost;
            }
            set {
                if ((value != this._cetnost)) {
                    this._cetnost = value;
                    this.NotifyPropertyChanged("cetnost");
                }
            }
        }
        
        [FieldAttribute(Label="icp", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:icp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string icp {
            get {
                return this._icp;
            }
            set {
                if ((value != this._icp)) {
                    this._icp = value;
                    this.NotifyPropertyChanged("icp");
                }
            }
        }
        
        [FieldAttribute(Label="odb", Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:odb", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string odb {
            get {
                return this._odb;
            }
            set {
                if ((value != this._odb)) {
                    this._odb = value;
                    this.NotifyPropertyChanged("odb");
                }
            }
        }
        
        /// <summary>
        /// Optional but enumerated. The list must match the one in ValidateSr_lokalizace.
        /// </summary>
        [FieldAttribute(Label="sr_lokalizace", Enumeration=new string[] {
                "Z",
                "B",
                "L",
                "P"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_auzType:sr_lokalizace", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_lokalizace {
            get {
                return this._sr_lokalizace;
            }
            set {
                if ((value != this._sr_lokalizace)) {
                    this._sr_lokalizace = value;
                    this.NotifyPropertyChanged("sr_lokalizace");
                }
            }
        }
        
        /// <summary>
        /// Excluded from XML by XmlIgnore and from database mapping by NotMapped. The dat_du setter
        /// of a containing object assigns this link; its own setter raises no PropertyChanged.
        /// </summary>
        [NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_auzType:__Parent")]
        [XmlIgnore()]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        
        /// <summary>
        /// ctx.DestInstances works as a visited set. If dest was already added under this context,
        /// it is returned untouched, which stops repeated or endless copying when the same objects
        /// are reached again. The string members are copied before dat_du, and AfterCopy runs only
        /// after the child is done.
        /// </summary>
        public _auzType CopyTo(_auzType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.dat_du != null)) {
                // The destination child comes from ctx.GetInstance and is filled by a recursive
                // CopyTo with the same context. Assigning it through the property sets the copy's
                // __Parent to dest.
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
            }
            else {
                // A null source child clears dest.dat_du rather than leaving whatever dest held.
                dest.dat_du = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Deep copy into a newly constructed object with a fresh context. The clone's __Parent
        /// stays null because CopyTo never copies it.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _auzType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the string members, through their setters, so dest raises PropertyChanged
        /// for each value that differs. dat_du and __Parent are left alone, and strings are
        /// immutable, so sharing the references is enough.
        /// </summary>
        public _auzType CopyToAtomic(_auzType dest) {
            dest.pozn = this.pozn;
            dest.indikace = this.indikace;
            dest.doklad = this.doklad;
            dest.polozka = this.polozka;
            dest.diag = this.diag;
            dest.kod_vykonu = this.kod_vykonu;
            dest.lok_zubu = this.lok_zubu;
            dest.mnozstvi = this.mnozstvi;
            dest.cena = this.cena;
            dest.kod_lab = this.kod_lab;
            dest.sr_cito = this.sr_cito;
            dest.sr_kod_lek = this.sr_kod_lek;
            dest.sr_mnozstvi = this.sr_mnozstvi;
            dest.sr_cena = this.sr_cena;
            dest.sr_nahrady = this.sr_nahrady;
            dest.cetnost = this.cetnost;
            dest.icp = this.icp;
            dest.odb = this.odb;
            dest.sr_lokalizace = this.sr_lokalizace;
            return dest;
        }
        
        public override string ToString() {
            // dat_du + "" gives "" for null and its ToString otherwise. The remaining members fall
            // back to "" when null.
            string[] a = {
                (this.dat_du + ""), 
                (this.pozn ?? ""), 
                (this.indikace ?? ""), 
                (this.doklad ?? ""), 
                (this.polozka ?? ""), 
                (this.diag ?? ""), 
                (this.kod_vykonu ?? ""), 
                (this.lok_zubu ?? ""), 
                (this.mnozstvi ?? ""), 
                (this.cena ?? ""), 
                (this.kod_lab ?? ""), 
                (this.sr_cito ?? ""), 
                (this.sr_kod_lek ?? ""), 
                (this.sr_mnozstvi ?? ""), 
                (this.sr_cena ?? ""), 
                (this.sr_nahrady ?? ""), 
                (this.cetnost ?? ""), 
                (this.icp ?? ""), 
                (this.odb ?? ""), 
                (this.sr_lokalizace ?? "")};
            // Empty entries are dropped before joining with ", ", so a member set to "" cannot be
            // told apart from null. For example, indikace "I", polozka "V", kod_vykonu "12" and
            // cetnost "1" with everything else null give "I, V, 12, 1".
            return a.Where(delegate (string o) {
                        return (o != "");
                    }).Join(", ");
        }
        
        /// <summary>
        /// Builds or fills a display node named _auzType. A default MappingContextBase is created
        /// when ctx is omitted.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node {
                        Name = "_auzType"
                    };
            }
            // An object already mapped in this context copies the children of its earlier node
            // instead of rebuilding them, so shared or cyclic references do not expand again.
            if (ctx.TryGetNode(this, out  Node tn)) {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            // Registered before any children are added, so a reference back to this object from
            // inside dat_du finds it through TryGetNode.
            ctx.AddNode(this, _n);
            // Required members (indikace, polozka, kod_vykonu, cetnost) are always added with
            // MinOccurs 1, even when null. In that case Value is "" and ValueObj is null.
            _n.Add(new Node { 
                        Name = "indikace", 
                        Label = "indikace", 
                        Value = (indikace ?? ""), 
                        ValueObj = indikace, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // Optional members are added only when non-null, with MinOccurs 0. Children follow the
            // serialization order: attributes first, then dat_du, then pozn.
            if ((this.doklad != null)) {
                _n.Add(new Node { 
                            Name = "doklad", 
                            Label = "doklad", 
                            Value = (doklad ?? ""), 
                            ValueObj = doklad, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            _n.Add(new Node { 
                        Name = "polozka", 
                        Label = "polozka", 
                        Value = (polozka ?? ""), 
                        ValueObj = polozka, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            if ((this.diag != null)) {
                _n.Add(new Node { 
                            Name = "diag", 
                            Label = "diag", 
                            Value = (diag ?? ""), 
                            ValueObj = diag, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            _n.Add(new Node { 
                        Name = "kod_vykonu", 
                        Label = "kod_vykonu", 
                        Value = (kod_vykonu ?? ""), 
                        ValueObj = kod_vykonu, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            if ((this.lok_zubu != null)) {
                _n.Add(new Node { 
                            Name = "lok_zubu", 
                            Label = "lok_zubu", 
                            Value = (lok_zubu ?? ""), 
                            ValueObj = lok_zubu, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.mnozstvi != null)) {
                _n.Add(new Node { 
                            Name = "mnozstvi", 
                            Label = "mnozstvi", 
                            Value = (mnozstvi ?? ""), 
                            ValueObj = mnozstvi, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.cena != null)) {
                _n.Add(new Node { 
                            Name = "cena", 
                            Label = "cena", 
                            Value = (cena ?? ""), 
                            ValueObj = cena, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.kod_lab != null)) {
                _n.Add(new Node { 
                            Name = "kod_lab", 
                            Label = "kod_lab", 
                            Value = (kod_lab ?? ""), 
                            ValueObj = kod_lab, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.sr_cito != null)) {
                _n.Add(new Node { 
                            Name = "sr_cito", 
                            Label = "sr_cito", 
                            Value = (sr_cito ?? ""), 
                            ValueObj = sr_cito, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.sr_kod_lek != null)) {
                _n.Add(new Node { 
                            Name = "sr_kod_lek", 
                            Label = "sr_kod_lek", 
                            Value = (sr_kod_lek ?? ""), 
                            ValueObj = sr_kod_lek, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.sr_mnozstvi != null)) {
                _n.Add(new Node { 
                            Name = "sr_mnozstvi", 
                            Label = "sr_mnozstvi", 
                            Value = (sr_mnozstvi ?? ""), 
                            ValueObj = sr_mnozstvi, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.sr_cena != null)) {
                _n.Add(new Node { 
                            Name = "sr_cena", 
                            Label = "sr_cena", 
                            Value = (sr_cena ?? ""), 
                            ValueObj = sr_cena, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.sr_nahrady != null)) {
                _n.Add(new Node { 
                            Name = "sr_nahrady", 
                            Label = "sr_nahrady", 
                            Value = (sr_nahrady ?? ""), 
                            ValueObj = sr_nahrady, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            _n.Add(new Node { 
                        Name = "cetnost", 
                        Label = "cetnost", 
                        Value = (cetnost ?? ""), 
                        ValueObj = cetnost, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            if ((this.icp != null)) {
                _n.Add(new Node { 
                            Name = "icp", 
                            Label = "icp", 
                            Value = (icp ?? ""), 
                            ValueObj = icp, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.odb != null)) {
                _n.Add(new Node { 
                            Name = "odb", 
                            Label = "odb", 
                            Value = (odb ?? ""), 
                            ValueObj = odb, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.sr_lokalizace != null)) {
                _n.Add(new Node { 
                            Name = "sr_lokalizace", 
                            Label = "sr_lokalizace", 
                            Value = (sr_lokalizace ?? ""), 
                            ValueObj = sr_lokalizace, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            // The child's own ToNode fills a node preset with this member's name and occurrence
            // limits, sharing ctx so repeated instances are collapsed.
            if ((this.dat_du != null)) {
                _n.Add(this.dat_du.ToNode(new Node { 
                                Name = "dat_du", 
                                Label = "dat_du", 
                                ValueObj = this.dat_du, 
                                MinOccurs = 0, 
                                MaxOccurs = 1}, ctx));
            }
            if ((this.pozn != null)) {
                _n.Add(new Node { 
                            Name = "pozn", 
                            Label = "pozn", 
                            Value = (pozn ?? ""), 
                            ValueObj = pozn, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            // Set last, after all children are attached, so the node refers back to this object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
