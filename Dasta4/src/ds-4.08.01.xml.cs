/*
 * Holds one record type with a VETA list of lmhcnVetaType items and nine scalar attributes, and
 * the code to read it from XML, write it back, validate it against length and required rules, diff
 * and patch it, deep-copy it and map it to a generic node tree. Deserialize reads attributes first
 * and then VETA children through XmlReaderEx, recording problems in the reader instead of stopping
 * at the first one, and Serialize writes the same attributes and children in the same order.
 * Property setters raise change events only when the value really changes, and the VETA setter
 * points every item's __Parent back at this object, so lists assigned by Deserialize and CopyTo
 * end up linked. GetActions and ProcessDocumentAction use the same path strings: the first lists
 * differences against a newer version as actions, with VETA items matched by klic, and the second
 * applies such actions to an instance.
 */
#pragma warning disable 108, 114
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
    
    /// <summary>
    /// Every public member carries a Field attribute with its node name and schema file, and the
    /// class implements the serialization, validation, versioning, action, tree,
    /// change-notification and cloning interfaces that the methods below fulfil.
    /// </summary>
    [obvaRel.Util.Field(NodeUri="_lmhcnType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataContract(Name="_lmhcnType", Namespace="")]
    public class _lmhcnType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_lmhcnType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Deserialize and Clone use this constructor, so a new instance always starts with an
        /// empty VETA list rather than null, and then gets InitDefaults.
        /// </summary>
        public _lmhcnType() {
            this.VETA = new System.ComponentModel.BindingList<lmhcnVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves VETA null; GetActions relies on
        /// this with initDefaults false to get a blank baseline to diff against.
        /// </summary>
        public _lmhcnType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here; being virtual and called from the constructors, an override in a derived
        /// type runs before that type's own constructor body.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A handler that throws is only traced, so one failing subscriber cannot break the setter
        /// that raised the event.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((PropertyChanged != null)) {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs after the event whether or not a handler threw, so the listener hears of every
            // change.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes and child elements, not the enclosing tag, so the caller must
        /// have opened the element; attributes come first because an XmlWriter cannot add
        /// attributes once child content has started. A null VETA writes no children.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            if ((this.VETA != null)) {
                foreach (obvaRel.Util.INativeSerializable o in this.VETA) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in an element named _lmhcnType with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_lmhcnType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag of the element and leaves it on the node after the
        /// element's end, which lets parent readers call this in a loop.
        /// </summary>
        public static _lmhcnType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            _lmhcnType i = new _lmhcnType();
            // A missing attribute simply leaves the property null here; the Required rules for
            // dat_gen, cas_gen, ver_nclp and ver_ds are enforced later by Validate, not while
            // reading.
            if (xr.MoveToAttribute("dat_gen", "")) {
                // The parse runs inside xr.Try together with the schema path and the same number
                // ValidateDat_gen reports as XsdLineNr, so a bad value is reported against that
                // schema entry.
                xr.Try(delegate() {
                            i.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }
                        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(delegate() {
                            i.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
                        }
                        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(delegate() {
                            i.ver_nclp = xr.ReadContentAsString();
                        }
                        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(delegate() {
                            i.ver_ds = xr.ReadContentAsString();
                        }
                        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(delegate() {
                            i.uzivatel = xr.ReadContentAsString();
                        }
                        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(delegate() {
                            i.cis_klic = xr.ReadContentAsString();
                        }
                        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(delegate() {
                            i.e_vsid = xr.ReadContentAsString();
                        }
                        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(delegate() {
                            i.e_vsname = xr.ReadContentAsString();
                        }
                        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(delegate() {
                            i.e_vsverid = xr.ReadContentAsString();
                        }
                        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            }
            // MoveToAttribute left the reader on an attribute node; IsEmptyElement, Depth and Read
            // below must act on the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of the element's own start tag, used below to find its matching end tag
                // when unexpected content has to be skipped.
                int depth = xr.Depth;
                xr.ObjectParsingStart(i);
                // Steps from the start tag to its first child node.
                xr.Read();
                // Replaces the constructor's list even when no VETA child follows, and assigning
                // through the setter gives each parsed item its __Parent.
                System.ComponentModel.BindingList<lmhcnVetaType> VETA_coll = new System.ComponentModel.BindingList<lmhcnVetaType>();
                while (lmhcnVetaType.CanDeserialize(xr, "VETA", "")) {
                    VETA_coll.Add(lmhcnVetaType.Deserialize(xr));
                }
                i.VETA = VETA_coll;
                // Anything other than the end tag at this point is content the schema does not
                // allow here; it is recorded as an error and the loop reads on until the depth
                // returns to the element's own, which is its end tag. Example: element at depth 1
                // with an unknown child at depth 2 stops on the end tag at depth 1.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    obvaRel.Xsd.UnexpectedNodeException xex__ = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    xex__.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";
                    xex__.XsdLineNr = 283;
                    xr.AddException(xex__);
                    while (((xr.Read() 
                                && (xr.Depth != depth)))) {
                    }
                }
            }
            else {
                // An empty element has no children, so VETA keeps the empty list from the
                // constructor.
                xr.ObjectParsingStart(i);
            }
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the following node before ObjectParsingEnd is signalled.
            xr.Read();
            xr.ObjectParsingEnd(i);
            return i;
        }
        
        /// <summary>
        /// Entry point for a whole document: parse errors, a thrown exception and trailing content
        /// are all gathered in the reader and raised together by ThrowExceptionsIfAny before the
        /// result is returned.
        /// </summary>
        public static _lmhcnType Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _lmhcnType res = null;
                try {
                    res = Deserialize(xr);
                    // The root record was read but the reader has not reached the end, so content
                    // after it would otherwise be dropped without notice.
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    // Turning a thrown exception into a recorded one lets it be reported alongside
                    // the errors already collected.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        /// <summary>
        /// The text is encoded as UTF-8 bytes before parsing, so any encoding named in the XML
        /// declaration is read against those bytes.
        /// </summary>
        public static _lmhcnType Deserialize(string s) {
            return _lmhcnType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static _lmhcnType DeserializeFromFile(string path) {
            using (System.IO.FileStream xr = System.IO.File.OpenRead(path)) {
                return _lmhcnType.Deserialize(xr, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
        /// synchronously, with the buffer rewound to position 0 first.
        /// </summary>
        public async static System.Threading.Tasks.Task<_lmhcnType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return _lmhcnType.Deserialize(ms, null);
            }
        }
        
        /// <summary>
        /// True only when the reader is on a start tag with the given local name and namespace; the
        /// VETA loop in Deserialize uses lmhcnVetaType's version of this as its stop condition.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// calledFromDerived suppresses the before and final context hooks so a derived type's
        /// Validate can call this one without running them twice. With anonymous true the path and
        /// index are rebuilt from a counter in the context.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                // The context counter numbers every anonymous lmhcn; the path uses index plus one,
                // so a returned 0 under parent path "root" gives "root/lmhcn[1]", and a null path
                // gives "lmhcn[1]".
                index = ctx.GetCountOfElementAndIncrement("lmhcn");
                path = ((path == null) ? "" : (path + "/")) + "lmhcn" + (index.HasValue ? ("[" + (index.HasValue ? index.GetValueOrDefault() + 1 : default( int? ))) + "]" : "");
            }
            // VETA items are checked before the attributes, so their violations come first in the
            // context.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            this.ValidateE_vsid(ctx, path);
            this.ValidateE_vsname(ctx, path);
            this.ValidateE_vsverid(ctx, path);
            // The final context check runs only for the outermost call, after every member check
            // has added its violations.
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Items get 1-based paths and their 0-based position as index, with anonymous false so
        /// they keep these paths. Example: path "lmhcn[1]" gives "lmhcn[1]/VETA[1]",
        /// "lmhcn[1]/VETA[2]" and so on; a null path gives "VETA[1]".
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.VETA != null) 
                        && (System.Linq.Enumerable.Count<lmhcnVetaType>(this.VETA) > 0))) {
                int i = 0;
                foreach (lmhcnVetaType x in this.VETA) {
                    x.Validate(ctx, ((((path == null) ? "" : (path + "/")) + "VETA") + "[") + (i + 1) + "]", false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_gen.HasValue == false)) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dat_gen]"), "Required")
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 869});
            }
        }
        
        /// <summary>
        /// Same required rule as dat_gen, applied to cas_gen.
        /// </summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.cas_gen.HasValue == false)) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cas_gen]"), "Required")
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 870});
            }
        }
        
        /// <summary>
        /// Required and 1 to 8 characters: null gives Required, "" gives MinLength with actual
        /// length 0, and a 9-character value gives MaxLength with actual length 9. A value of
        /// length 1 to 8 adds nothing.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 871});
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 871});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "Required")
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 871});
            }
        }
        
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 872});
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 872});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "Required")
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 872});
            }
        }
        
        /// <summary>
        /// Optional: null adds nothing, while a present value must be 1 to 50 characters, so "" is
        /// still a MinLength violation.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 873});
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 873});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 50 characters when present, the same rule as uzivatel.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 874});
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 874});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 80 characters when present; an 81-character value gives one MaxLength
        /// violation.
        /// </summary>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.e_vsid != null)) {
                if ((this.e_vsid.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsid]"), "MinLength", "1", this.e_vsid.Length, this.e_vsid)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 875});
                }
                if ((this.e_vsid.Length > 80)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsid]"), "MaxLength", "80", this.e_vsid.Length, this.e_vsid)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 875});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 80 characters when present, the same rule as e_vsid.
        /// </summary>
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.e_vsname != null)) {
                if ((this.e_vsname.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsname]"), "MinLength", "1", this.e_vsname.Length, this.e_vsname)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 876});
                }
                if ((this.e_vsname.Length > 80)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsname]"), "MaxLength", "80", this.e_vsname.Length, this.e_vsname)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 876});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 80 characters when present, the same rule as e_vsid.
        /// </summary>
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.e_vsverid != null)) {
                if ((this.e_vsverid.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsverid]"), "MinLength", "1", this.e_vsverid.Length, this.e_vsverid)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 877});
                }
                if ((this.e_vsverid.Length > 80)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@e_vsverid]"), "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 877});
                }
            }
        }
        
        /// <summary>
        /// Plain storage with no change notification, excluded from XML serialization and from
        /// mapping.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType BlockField;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this.BlockField;
            }
            set {
                this.BlockField = value;
            }
        }
        
        /// <summary>
        /// Created on first read, so callers never get null; it is not written by Serialize or
        /// copied by CopyTo.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Created on first read and kept separate from AccessControl, so changing one never
        /// changes the other.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Dispatches on action.Path by comparing characters, grouped by first letter; a path that
        /// matches no branch, or an unknown ActionKind on VETA, is ignored. Scalar paths assign the
        /// value whatever the ActionKind, and go through the setters so change events fire.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes "", which matches no branch, so the action has no effect.
            string _querypath = (action.Path ?? "");
            /* Path: VETA */ if ((((_querypath.Length == 4) 
                        && ((_querypath[0] == 'V') 
                        && ((_querypath[1] == 'E') 
                        && ((_querypath[2] == 'T') 
                        && (_querypath[3] == 'A')))))
                        && (_querypath.Length >= 4))) {
                // Insert appends the action's values; update and delete first find the existing
                // item whose klic equals action.Key, with a null klic compared as "".
                if ((action.ActionKind == "insert")) {
                    this.VETA.AddRange(action.GetValues<lmhcnVetaType>());
                }
                else if ((action.ActionKind == "update")) {
                    // The matched item's own child blocks are patched in place, so the item stays
                    // in the list.
                    action.ChildBlocks.ApplyChanges<lmhcnVetaType>(this.VETA.GetValue<lmhcnVetaType, string>(action.Key, (x => (x.klic ?? ""))));
                }
                else if ((action.ActionKind == "delete")) {
                    this.VETA.Remove(this.VETA.GetValue<lmhcnVetaType, string>(action.Key, (x => (x.klic ?? ""))));
                }
            }
            /* Path: dat_gen */ else if ((((_querypath.Length == 7) 
                        && ((_querypath[0] == 'd') 
                        && ((_querypath[1] == 'a') 
                        && ((_querypath[2] == 't') 
                        && ((_querypath[3] == '_') 
                        && ((_querypath[4] == 'g') 
                        && ((_querypath[5] == 'e') 
                        && (_querypath[6] == 'n'))))))))
                        && (_querypath.Length >= 7))) {
                // Reads the date value from the action's value; the property becomes whatever that
                // value holds.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            /* Path: cas_gen, cis_klic */ else if (((_querypath.Length >= 1) 
                        && (_querypath[0] == 'c'))) {
                // Both cas_gen and cis_klic start with 'c', so the length tells them apart: 7
                // characters selects cas_gen and 8 selects cis_klic. Any other 'c' path does
                // nothing.
                if ((((_querypath.Length == 7) 
                            && ((_querypath[1] == 'a') 
                            && ((_querypath[2] == 's') 
                            && ((_querypath[3] == '_') 
                            && ((_querypath[4] == 'g') 
                            && ((_querypath[5] == 'e') 
                            && (_querypath[6] == 'n')))))))
                            && (_querypath.Length >= 7))) {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (((_querypath.Length == 8) 
                            && ((_querypath[1] == 'i') 
                            && ((_querypath[2] == 's') 
                            && ((_querypath[3] == '_') 
                            && ((_querypath[4] == 'k') 
                            && ((_querypath[5] == 'l') 
                            && ((_querypath[6] == 'i') 
                            && (_querypath[7] == 'c'))))))))) {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            /* Path: ver_nclp, ver_ds */ else if ((((_querypath.Length >= 4) 
                        && ((_querypath[0] == 'v') 
                        && ((_querypath[1] == 'e') 
                        && ((_querypath[2] == 'r') 
                        && (_querypath[3] == '_')))))
                        && (_querypath.Length >= 4))) {
                // After the shared "ver_" prefix, length 8 with "nclp" selects ver_nclp and length
                // 6 with "ds" selects ver_ds.
                if ((((_querypath.Length == 8) 
                            && ((_querypath[4] == 'n') 
                            && ((_querypath[5] == 'c') 
                            && ((_querypath[6] == 'l') 
                            && (_querypath[7] == 'p')))))
                            && (_querypath.Length >= 8))) {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (((_querypath.Length == 6) 
                            && ((_querypath[4] == 'd') 
                            && (_querypath[5] == 's')))) {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            /* Path: uzivatel */ else if ((((_querypath.Length == 8) 
                        && ((_querypath[0] == 'u') 
                        && ((_querypath[1] == 'z') 
                        && ((_querypath[2] == 'i') 
                        && ((_querypath[3] == 'v') 
                        && ((_querypath[4] == 'a') 
                        && ((_querypath[5] == 't') 
                        && (_querypath[6] == 'e')))))))) 
                        && (_querypath[7] == 'l'))) {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
            /* Path: e_vsid, e_vsname, e_vsverid */ else if ((((_querypath.Length >= 4) 
                        && ((_querypath[0] == 'e') 
                        && ((_querypath[1] == '_') 
                        && ((_querypath[2] == 'v') 
                        && (_querypath[3] == 's')))))
                        && (_querypath.Length >= 4))) {
                // After the shared "e_vs" prefix, the length picks the property: 6 for e_vsid, 8
                // for e_vsname, 9 for e_vsverid.
                if ((((_querypath.Length == 6) 
                            && ((_querypath[4] == 'i') 
                            && (_querypath[5] == 'd')))
                            && (_querypath.Length >= 6))) {
                    this.e_vsid = action.Value._choice_0.StringValue;
                }
                else if ((((_querypath.Length == 8) 
                            && ((_querypath[4] == 'n') 
                            && ((_querypath[5] == 'a') 
                            && ((_querypath[6] == 'm') 
                            && (_querypath[7] == 'e')))))
                            && (_querypath.Length >= 8))) {
                    this.e_vsname = action.Value._choice_0.StringValue;
                }
                else if ((((_querypath.Length == 9) 
                            && ((_querypath[4] == 'v') 
                            && ((_querypath[5] == 'e') 
                            && ((_querypath[6] == 'r') 
                            && ((_querypath[7] == 'i') 
                            && (_querypath[8] == 'd')))))) 
                            && (_querypath.Length >= 9))) {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point for the versioning interface; a newVersion of another type makes the
        /// cast throw InvalidCastException, while null is passed on.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((_lmhcnType)(newVersion)));
        }
        
        /// <summary>
        /// Lists the actions that turn this instance into newVersion: VETA changes first, then one
        /// update per scalar that differs, in declaration order.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _lmhcnType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> ret = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _lmhcnType _this = this;
            // A null newVersion means this object is new: a create action is emitted, then this is
            // diffed against a blank instance so every set field also yields an update.
            if ((newVersion == null)) {
                _this = new _lmhcnType(false);
                newVersion = this;
                ret.AddCreateAction(this);
                ret.AddRange(_this.GetActions(ctx, newVersion));
                return ret;
            }
            /* VETA - Object */ ret.AddObjectCollectionUpdate<lmhcnVetaType, string>(ctx, "VETA", _this.VETA, newVersion.VETA, x => (x.klic ?? ""));
            // Nullable values compare by value through lifted operators and strings by content, so
            // equal contents in different instances produce no update.
            if ((_this.dat_gen != newVersion.dat_gen)) {
                ret.AddUpdate("dat_gen", _this.dat_gen, newVersion.dat_gen);
            }
            if ((_this.cas_gen != newVersion.cas_gen)) {
                ret.AddUpdate("cas_gen", _this.cas_gen, newVersion.cas_gen);
            }
            if ((_this.ver_nclp != newVersion.ver_nclp)) {
                ret.AddUpdate("ver_nclp", _this.ver_nclp, newVersion.ver_nclp);
            }
            if ((_this.ver_ds != newVersion.ver_ds)) {
                ret.AddUpdate("ver_ds", _this.ver_ds, newVersion.ver_ds);
            }
            if ((_this.uzivatel != newVersion.uzivatel)) {
                ret.AddUpdate("uzivatel", _this.uzivatel, newVersion.uzivatel);
            }
            if ((_this.cis_klic != newVersion.cis_klic)) {
                ret.AddUpdate("cis_klic", _this.cis_klic, newVersion.cis_klic);
            }
            if ((_this.e_vsid != newVersion.e_vsid)) {
                ret.AddUpdate("e_vsid", _this.e_vsid, newVersion.e_vsid);
            }
            if ((_this.e_vsname != newVersion.e_vsname)) {
                ret.AddUpdate("e_vsname", _this.e_vsname, newVersion.e_vsname);
            }
            if ((_this.e_vsverid != newVersion.e_vsverid)) {
                ret.AddUpdate("e_vsverid", _this.e_vsverid, newVersion.e_vsverid);
            }
            return ret;
        }
        
        /// <summary>
        /// Backing store for VETA; subclasses can reach it directly, which bypasses the parent
        /// linking done by the setter.
        /// </summary>
        protected System.ComponentModel.BindingList<lmhcnVetaType> _VETA;
        [System.Runtime.Serialization.DataMember(Name="VETA")]
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [obvaRel.Util.Field(NodeUri="_lmhcnType:VETA", Label="VETA", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.ComponentModel.BindingList<lmhcnVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Reference comparison: assigning the same list again does nothing, while a
                // different list with equal contents is still treated as a change.
                if ((this._VETA != value)) {
                    this._VETA = value;
                    if ((value != null)) {
                        // Existing items in the assigned list get their __Parent here; items added
                        // later are handled by the ListChanged handler below.
                        foreach (lmhcnVetaType child in value) {
                            child.__Parent = this;
                        }
                        // The handler is attached to the newly assigned list, sets __Parent on
                        // each non-null added item, and tells the listener about any list change,
                        // not only additions.
                        this.VETA.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                                    if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                                && (value[e.NewIndex] != null))) {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                    this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                                };
                    }
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        /// <summary>
        /// Stays null until read from XML or set; Validate reports that state as a missing required
        /// value.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        [System.Runtime.Serialization.DataMember(Name="dat_gen")]
        [obvaRel.Util.Field(NodeUri="_lmhcnType:dat_gen", Label="dat_gen", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Comparison is lifted over Nullable, so null to a value, a value to null and
                // value to another value all notify, while setting the same value does not.
                if ((this._dat_gen != value)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        [System.Runtime.Serialization.DataMember(Name="cas_gen")]
        [obvaRel.Util.Field(NodeUri="_lmhcnType:cas_gen", Label="cas_gen", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if ((this._cas_gen != value)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        /// <summary>
        /// The MaxLength and Field attributes repeat the 1 to 8 rule that ValidateVer_nclp
        /// enforces; changing one without the other makes them disagree.
        /// </summary>
        protected string _ver_nclp;
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMember(Name="ver_nclp")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        [obvaRel.Util.Field(NodeUri="_lmhcnType:ver_nclp", MinLength=1, MaxLength=8, Label="ver_nclp", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                if ((this._ver_nclp != value)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        /// <summary>
        /// Carries the same 1 to 8 length rule as ver_nclp, enforced by ValidateVer_ds.
        /// </summary>
        protected string _ver_ds;
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMember(Name="ver_ds")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        [obvaRel.Util.Field(NodeUri="_lmhcnType:ver_ds", MinLength=1, MaxLength=8, Label="ver_ds", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((this._ver_ds != value)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        /// <summary>
        /// Optional, so null is valid; the 1 to 50 rule applies only when a value is present.
        /// </summary>
        protected string _uzivatel;
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMember(Name="uzivatel")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        [obvaRel.Util.Field(NodeUri="_lmhcnType:uzivatel", MinLength=1, MaxLength=50, Label="uzivatel", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((this._uzivatel != value)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        /// <summary>
        /// Optional with the same 1 to 50 rule as uzivatel.
        /// </summary>
        protected string _cis_klic;
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMember(Name="cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [obvaRel.Util.Field(NodeUri="_lmhcnType:cis_klic", MinLength=1, MaxLength=50, Label="cis_klic", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((this._cis_klic != value)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 80 characters when present; the same holds for e_vsname and e_vsverid
        /// below.
        /// </summary>
        protected string _e_vsid;
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Runtime.Serialization.DataMember(Name="e_vsid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
        [obvaRel.Util.Field(NodeUri="_lmhcnType:e_vsid", MinLength=1, MaxLength=80, Label="e_vsid", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if ((this._e_vsid != value)) {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }
        
        protected string _e_vsname;
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Runtime.Serialization.DataMember(Name="e_vsname")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
        [obvaRel.Util.Field(NodeUri="_lmhcnType:e_vsname", MinLength=1, MaxLength=80, Label="e_vsname", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if ((this._e_vsname != value)) {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }
        
        protected string _e_vsverid;
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Runtime.Serialization.DataMember(Name="e_vsverid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
        [obvaRel.Util.Field(NodeUri="_lmhcnType:e_vsverid", MinLength=1, MaxLength=80, Label="e_vsverid", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if ((this._e_vsverid != value)) {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        
        /// <summary>
        /// Link from a child to its owner, set by the owning collection's setter; it is excluded
        /// from XML serialization and not copied by CopyTo.
        /// </summary>
        private object __ParentField;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [obvaRel.Util.Field(NodeUri="_lmhcnType:__Parent", Required=true, Optional=false)]
        public object __Parent {
            get {
                return this.__ParentField;
            }
            set {
                this.__ParentField = value;
            }
        }
        
        /// <summary>
        /// Deep copy into dest; the context tracks destinations already filled so shared or cyclic
        /// references are copied once.
        /// </summary>
        public _lmhcnType CopyTo(_lmhcnType dest, MappingContext ctx) {
            // Add returns false when dest was already visited, which stops recursion and returns
            // the partly or fully filled object as is.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // A null or empty source list leaves dest.VETA untouched, so Clone's destination keeps
            // its empty list from the constructor.
            if (((this.VETA != null) 
                        && System.Linq.Enumerable.Any<lmhcnVetaType>(this.VETA))) {
                // GetInstance gives the destination for each source item from the context, so an
                // item reached twice maps to the same copy, and assigning the new list links each
                // copy's __Parent to dest.
                dest.VETA = System.Linq.Enumerable.Select<lmhcnVetaType, lmhcnVetaType>(this.VETA, o => o.CopyTo(ctx.GetInstance<lmhcnVetaType>(o), ctx)).ToBindingList();
            }
            // Hook that runs after this object and its VETA items have been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh context per call makes each clone independent of earlier copies.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _lmhcnType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the scalar properties through their setters, so dest raises change events;
        /// VETA and __Parent are left as they are.
        /// </summary>
        public _lmhcnType CopyToAtomic(_lmhcnType dest) {
            dest.dat_gen = this.dat_gen;
            dest.cas_gen = this.cas_gen;
            dest.ver_nclp = this.ver_nclp;
            dest.ver_ds = this.ver_ds;
            dest.uzivatel = this.uzivatel;
            dest.cis_klic = this.cis_klic;
            dest.e_vsid = this.e_vsid;
            dest.e_vsname = this.e_vsname;
            dest.e_vsverid = this.e_vsverid;
            return dest;
        }
        
        /// <summary>
        /// Checks the VETA list of the LMHCN entry in DataProvider.CiselnikDs both ways: every
        /// listed key must appear as some item's klic, and every item's klic must pass the
        /// hod_citlivosti check of the other type. Problems are only traced, never thrown.
        /// </summary>
        public static void ValidateKeys() {
            foreach (string key in new string[] {
                        "C",
                        "R",
                        "I",
                        "N",
                        "K",
                        "L"}) {
                // ContainsValue matches the key against each item's klic; a key with no match gets
                // one trace line.
                if ((DataProvider.CiselnikDs.LMHCN.VETA.ContainsValue<lmhcnVetaType, string>(key, o => o.klic) == false)) {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:hod_citlivosti: key \'" + key + "\' from enumeration not found in LMHCN.klic");
                }
            }
            // One instance is reused for every item, since only hod_citlivosti changes between
            // checks.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vracType d = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vracType();
            foreach (lmhcnVetaType z in DataProvider.CiselnikDs.LMHCN.VETA) {
                d.hod_citlivosti = z.klic;
                // A new context per item keeps violations from one klic out of the next item's
                // report.
                obvaRel.Xsd.ValidationContext ctx = new obvaRel.Xsd.ValidationContext();
                d.ValidateHod_citlivosti(ctx);
                if ((ctx.Violations.Any() == true)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:_vracType:hod_citlivosti: " + (ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + (" (LMHCN.klic: " + (z.klic + ")")))));
                }
            }
        }
        
        /// <summary>
        /// Joins the non-empty text of the VETA items and each property with ", ". Example: dat_gen
        /// set, ver_nclp "A", all else null and VETA empty gives the date text followed by ", A",
        /// since empty parts are dropped.
        /// </summary>
        public override string ToString() {
            string[] strs_ = new string[] {
                    (this.VETA == null ? "" : System.Linq.Enumerable.Select<lmhcnVetaType, string>(this.VETA, o => ("" + o)).Join(", ")),
                    ("" + this.dat_gen),
                    ("" + this.cas_gen),
                    (this.ver_nclp ?? ""),
                    (this.ver_ds ?? ""),
                    (this.uzivatel ?? ""),
                    (this.cis_klic ?? ""),
                    (this.e_vsid ?? ""),
                    (this.e_vsname ?? ""),
                    (this.e_vsverid ?? "")};
            return strs_.Where(o => (o != "")).Join(", ");
        }
        
        /// <summary>
        /// Maps this object into a generic node tree, creating the context and root node when none
        /// are given.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node {Name="_lmhcnType"};
            }
            obvaRel.Xsd.Node _dup_;
            // An object already mapped in this context only has its existing node's children
            // added, so shared or cyclic references do not recurse forever.
            if (ctx.TryGetNode(this, out _dup_)) {
                _n.AddChildrenFromTypeNode(_dup_);
                return _n;
            }
            // Registered before the children are built so a cycle back to this object hits the
            // check above.
            ctx.AddNode(this, _n);
            // The four required attributes are always added with MinOccurs 1, even when null, in
            // which case their Value is "".
            _n.Add(new obvaRel.Xsd.Node {Name="dat_gen", Label="dat_gen", Value=("" + this.dat_gen), ValueObj=this.dat_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node {Name="cas_gen", Label="cas_gen", Value=("" + this.cas_gen), ValueObj=this.cas_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node {Name="ver_nclp", Label="ver_nclp", Value=(this.ver_nclp ?? ""), ValueObj=this.ver_nclp, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node {Name="ver_ds", Label="ver_ds", Value=(this.ver_ds ?? ""), ValueObj=this.ver_ds, MinOccurs=1, MaxOccurs=1});
            // Optional attributes appear only when set, with MinOccurs 0.
            if ((this.uzivatel != null)) {
                _n.Add(new obvaRel.Xsd.Node {Name="uzivatel", Label="uzivatel", Value=(this.uzivatel ?? ""), ValueObj=this.uzivatel, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.cis_klic != null)) {
                _n.Add(new obvaRel.Xsd.Node {Name="cis_klic", Label="cis_klic", Value=(this.cis_klic ?? ""), ValueObj=this.cis_klic, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.e_vsid != null)) {
                _n.Add(new obvaRel.Xsd.Node {Name="e_vsid", Label="e_vsid", Value=(this.e_vsid ?? ""), ValueObj=this.e_vsid, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.e_vsname != null)) {
                _n.Add(new obvaRel.Xsd.Node {Name="e_vsname", Label="e_vsname", Value=(this.e_vsname ?? ""), ValueObj=this.e_vsname, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.e_vsverid != null)) {
                _n.Add(new obvaRel.Xsd.Node {Name="e_vsverid", Label="e_vsverid", Value=(this.e_vsverid ?? ""), ValueObj=this.e_vsverid, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.VETA != null)) {
                int i = 0;
                // Only items implementing ITree are mapped, and i counts only those, so Index
                // follows the mapped items.
                foreach (obvaRel.Xsd.ITree o in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.VETA)) {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node {Name="VETA", Label="VETA", ValueObj=((object)(o)), Index=i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    i = (i + 1);
                }
            }
            // The root node refers back to this object as its value.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 108, 114
