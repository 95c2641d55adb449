/*
 * Holds one record with a required date and time, two required version strings, five optional
 * strings and a list of lohpolVetaType child records. It moves that record to and from XML:
 * attributes are written and read first, then the VETA child elements. XmlReaderEx collects parse
 * problems and raises them at the end. Validation reports presence and length rules to a
 * ValidationContext, building a path string for each violation. The class also copies itself,
 * computes differences between two versions as DocumentAction entries and replays single actions.
 * Property setters raise change notifications, and VETA items get __Parent set to the owning
 * instance.
 */
namespace Dasta4 {
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using AccessControl = obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;
    using BlockType = obvaRel.Xsd.https___ezprava_net_xsd.BlockType;
    using DocumentActionType = obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType;
    using DocumentAction = obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction;
    
    
    [DataContract(Name="_lohpolType", Namespace="")]
    [Field(NodeUri="_lohpolType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _lohpolType : INativeSerializable, IValidatable, IVersioned<_lohpolType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing delegate for the public PropertyChanged event. The custom add/remove accessors
        /// below update it with a compare-exchange loop instead of the compiler's default.
        /// </summary>
        private event PropertyChangedEventHandler ePropertyChanged;

        /// <summary>
        /// Created lazily by the AccessControl getter, so reading the property never returns null
        /// even though the field starts null.
        /// </summary>
        AccessControl _AccessControl;

        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl {
            // The first read creates and stores a new AccessControl, and later reads return that
            // same stored instance.
            get {return this._AccessControl ?? (this._AccessControl = new AccessControl());}
        }
        /// <summary>
        /// Same lazy pattern as _AccessControl. None of the methods shown here read or write either
        /// of these objects.
        /// </summary>
        AccessControl _AccessControlPrev;

        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev {
            get {return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());}
        }
        
        /// <summary>
        /// Backing list for VETA. Constructors, deserialization and copying assign it through the
        /// VETA property, so the parent wiring and the ListChanged handler get attached.
        /// </summary>
        protected BindingList<lohpolVetaType> _VETA;
        
        protected Date? _dat_gen;
        
        protected Time? _cas_gen;
        
        protected string _ver_nclp;
        
        protected string _ver_ds;
        
        protected string _uzivatel;
        
        protected string _cis_klic;
        
        protected string _e_vsid;
        
        protected string _e_vsname;
        
        protected string _e_vsverid;
        
        /// <summary>
        /// Starts with an empty VETA list assigned through the property setter, so the ListChanged
        /// handler is hooked up before InitDefaults runs. Deserialize uses this constructor, so a
        /// parsed object with no VETA elements still has an empty, non-null list.
        /// </summary>
        public _lohpolType() {
            this.VETA = new BindingList<lohpolVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves VETA null. GetActions relies on
        /// new _lohpolType(false) as a blank baseline to diff against.
        /// </summary>
        public _lohpolType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty hook. The parameterless constructor always calls it; the other constructor calls
        /// it only when initDefaults is true.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// The add accessor reads the current delegate, combines it with the new handler and stores
        /// the result only if the field still holds what was read. If another add or remove changed
        /// the field in between, CompareExchange returns that newer value and the loop retries with
        /// it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler ePropertyChangedPrev;
                ePropertyChangedPrev = this.ePropertyChanged;
                do {
                    handler = ePropertyChangedPrev;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler, value)));
                    ePropertyChangedPrev  = Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.ePropertyChanged, combined, handler);
                }
                while ((ePropertyChangedPrev != handler));
            }
            // Mirrors the add accessor, using Delegate.Remove. The loop repeats until the exchange
            // sees the same delegate it started from.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler ePropertyChangedPrev;
                ePropertyChangedPrev = this.ePropertyChanged;
                do {
                    handler = ePropertyChangedPrev;
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler, value)));
                    ePropertyChangedPrev  = Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.ePropertyChanged, removed, handler);
                }
                while ((ePropertyChangedPrev != handler));
            }
        }
        
        /// <summary>
        /// An exception thrown by any subscriber is caught and written to Trace, so the setter that
        /// raised the event still completes. TreeExtensions.NotifyListener runs afterwards in every
        /// case, including when there are no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if ((this.ePropertyChanged != null)) {
                    this.ePropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the content of an element the caller has already opened. Attributes must
        /// come before the VETA child elements, because XmlWriter accepts attributes only before
        /// any child content of the current element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // Each item is written as a VETA element in list order. A null list writes no
            // children.
            if ((this.VETA != null)) {
                foreach (INativeSerializable item in this.VETA) {
                    XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in a _lohpolType element with an empty namespace. Serialize by itself
        /// assumes the caller opened the element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_lohpolType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to sit on the start tag of this element. Each present attribute is
        /// parsed inside xr.Try, which is given the schema file and line for that attribute. Absent
        /// attributes leave their properties null.
        /// </summary>
        public static _lohpolType Deserialize(XmlReaderEx xr) {
            _lohpolType o = new _lohpolType();
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            }
            // Returns the reader from the last attribute visited to the element itself. Without
            // this, IsEmptyElement and Depth below would describe an attribute instead of the
            // element.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Remembers the element's depth so the recovery loop below can skip forward to
                // this element's own end tag.
                int startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node.
                xr.Read();
                BindingList<lohpolVetaType> col = new BindingList<lohpolVetaType>();
                // Consumes the consecutive run of VETA elements. The loop stops at the first node
                // that is not a VETA element, so each lohpolVetaType.Deserialize call has to leave
                // the reader past the element it read.
                while (lohpolVetaType.CanDeserialize(xr, "VETA", "")) {
                    col.Add(lohpolVetaType.Deserialize(xr));
                }
                // Assigned through the property, so every parsed item gets __Parent set to o.
                o.VETA = col;
                // Anything other than the closing tag after the VETA run is recorded as
                // unexpected, and the reader skips to this element's end tag. For example, with
                // <lohpol><VETA/><X/></lohpol> the reader stops on <X/> at depth startDepth+1. The
                // exception is added, and one Read reaches </lohpol> at startDepth, which ends the
                // skip.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                                XsdLineNr = 364});
                    while ((xr.Read() && (xr.Depth != startDepth))) {
                        ;
                    }
                }
            }
            else {
                // A self-closing element has no children, so VETA stays the empty list created by
                // the constructor.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the caller continues
            // with the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Top-level parse of a whole document. Anything left unread after the root element is
        /// recorded as NotFullyParsedException, and exceptions thrown during parsing are recorded
        /// as well. ThrowExceptionsIfAny then reports everything collected, before the result is
        /// returned.
        /// </summary>
        public static _lohpolType Deserialize(Stream sr, string path = null)  {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _lohpolType obj = null;
                try {
                    obj = _lohpolType.Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }

        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the stream overload.
        /// </summary>
        public static _lohpolType Deserialize(string s) {
            return _lohpolType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// The using block closes the file after parsing, including when the parse throws.
        /// </summary>
        public static _lohpolType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return _lohpolType.Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory first and then
        /// parsed synchronously. The entire file content is held in memory during the parse.
        /// </summary>
        public static async Task<_lohpolType> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the position at the end of the data. Without rewinding to
                    // 0, the reader would find nothing to parse.
                    ms.Position = 0;
                    return _lohpolType.Deserialize(ms);
                }
            }
        }

        /// <summary>
        /// Matches only an element start node whose local name and namespace are exactly equal to
        /// the given strings. End tags, text and attributes return false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element))));
        }

        /// <summary>
        /// A derived class passes calledFromDerived = true so OnBeforeValidate and the final
        /// ctx.Validate run only once, in the derived call. With anonymous set, the incoming index
        /// is replaced by the context counter and appended as 1-based. For example, path "doc" with
        /// a counter of 0 gives "doc/lohpol[1]", a null path gives "lohpol[1]", and a null counter
        /// gives no bracket.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("lohpol");
                path = ((path == null) ? "" : (path + "/")) + "lohpol" + ((index != null) ? ("[" + (index + 1) + "]") : "");
            }
            // Violations are added in this order: VETA children first, then the attributes in
            // declaration order.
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
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// A null or empty list adds nothing. Each item gets a 1-based path and anonymous = false,
        /// so it uses that path instead of building its own. For example, the second item under
        /// "lohpol[1]" is validated as "lohpol[1]/VETA[2]".
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) {
            if (((this.VETA != null) 
                        && (this.VETA.Count () > 0))) {
                int iterIndex = 0;
                foreach (IValidatable item in this.VETA) {
                    item.Validate(ctx, ((path == null) ? "" : (path + "/")) + "VETA" + "[" + (iterIndex + 1) + "]", false, index: iterIndex);
                    iterIndex = (iterIndex + 1);
                }
            }
        }
  
        public void ValidateDat_gen(ValidationContext ctx, string path = null) {
            if ((this.dat_gen != null)) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869});
            }
        }

        /// <summary>
        /// Same presence-only rule as dat_gen, applied to cas_gen.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null) {
            if ((this.cas_gen != null)) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870});
            }
        }

        /// <summary>
        /// Required, length 1 to 8. Null adds Required. An empty string adds MinLength with actual
        /// length 0, and a 9-character value adds MaxLength with 9. A single value can never
        /// trigger both length checks.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
            }
        }

        /// <summary>
        /// Same rule as ver_nclp: required, length 1 to 8.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null) {
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
            }
        }

        /// <summary>
        /// Optional: null adds nothing. A present value must have length 1 to 50, so an empty
        /// string is reported as MinLength.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) {
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
                }
            }
        }

        /// <summary>
        /// Optional, length 1 to 50, with the same handling as uzivatel.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null) {
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
                }
            }
        }

        /// <summary>
        /// Optional, length 1 to 80. An 81-character value adds MaxLength with actual length 81.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null) {
            if ((this.e_vsid != null)) {
                if ((this.e_vsid.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MinLength", "1", this.e_vsid.Length, this.e_vsid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
                }
                if ((this.e_vsid.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
                }
            }
        }

        /// <summary>
        /// Optional, length 1 to 80, same checks as e_vsid.
        /// </summary>
        public void ValidateE_vsname(ValidationContext ctx, string path = null) {
            if ((this.e_vsname != null)) {
                if ((this.e_vsname.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MinLength", "1", this.e_vsname.Length, this.e_vsname) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
                }
                if ((this.e_vsname.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
                }
            }
        }

        /// <summary>
        /// Optional, length 1 to 80, same checks as e_vsid.
        /// </summary>
        public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
            if ((this.e_vsverid != null)) {
                if ((this.e_vsverid.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
                }
                if ((this.e_vsverid.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
                }
            }
        }
        #region ORM_accessors
        /// <summary>
        /// Excluded from XML and ORM mapping. None of the methods shown here read or write it.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        public BlockType Block {get; set;}
        
        [Field(Label="VETA", Optional=true, NodeUri="_lohpolType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="VETA")]
        [XmlElement(ElementName="VETA")]
        public BindingList<lohpolVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Reference comparison: assigning the list already held does nothing, so no
                // duplicate handler is attached to it.
                if ((value != this._VETA)) {
                    this._VETA = value;
                    if ((value != null)) {
                        // Items already in the new list get their parent set here. Items added
                        // later get it from the ListChanged handler below.
                        foreach (var o in value) {
                            o.__Parent = this;
                        }
                        // The handler captures both the list and this instance. It sets the parent
                        // only on ItemAdded; removed items keep their old __Parent. It forwards
                        // every kind of list change to NotifyListener under the name VETA.
                        value.ListChanged += (sender, e) => { 
                            if (e.ListChangedType == ListChangedType.ItemAdded) {
                                if (value[e.NewIndex] != null) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // PropertyChanged subscribers hear about VETA only when the whole list is
                    // replaced. Changes to items inside the list reach only
                    // TreeExtensions.NotifyListener.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }

        [Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_lohpolType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="dat_gen")]
        public Date? dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Nullable comparison: assigning an equal date, or null when already null, raises
                // no notification.
                if ((value != this._dat_gen)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }

        [Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_lohpolType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="cas_gen")]
        public Time? cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                // Same rule as dat_gen: an equal value or null-to-null raises nothing.
                if ((value != this._cas_gen)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }

        [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lohpolType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(8)]
        [DataMember(Name="ver_nclp")]
        [XmlAttribute(AttributeName="ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                // String != compares contents, so assigning equal text held in a different string
                // instance raises no notification.
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        [Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lohpolType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(8)]
        [DataMember(Name="ver_ds")]
        [XmlAttribute(AttributeName="ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                // Same content comparison as ver_nclp.
                if ((value != this._ver_ds)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }

        [Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lohpolType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(50)]
        [DataMember(Name="uzivatel")]
        [XmlAttribute(AttributeName="uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                // Same content comparison. Null and an empty string count as different, so
                // switching between them notifies.
                if ((value != this._uzivatel)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }

        [Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lohpolType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(50)]
        [DataMember(Name="cis_klic")]
        [XmlAttribute(AttributeName="cis_klic")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                // Same content comparison as the other string setters.
                if ((value != this._cis_klic)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }

        [Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lohpolType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(80)]
        [DataMember(Name="e_vsid")]
        [XmlAttribute(AttributeName="e_vsid")]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                // Same content comparison as the other string setters.
                if ((value != this._e_vsid)) {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }

        [Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lohpolType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(80)]
        [DataMember(Name="e_vsname")]
        [XmlAttribute(AttributeName="e_vsname")]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                // Same content comparison as the other string setters.
                if ((value != this._e_vsname)) {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }

        [Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lohpolType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(80)]
        [DataMember(Name="e_vsverid")]
        [XmlAttribute(AttributeName="e_vsverid")]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                // Same content comparison as the other string setters.
                if ((value != this._e_vsverid)) {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }

        /// <summary>
        ///Ассоциация с родителем
        ///</summary>
        [Field(Required=true, Optional=false, NodeUri="_lohpolType:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlIgnore()]
        [NotMapped()]
        [XmlElement(ElementName="__Parent")]
        public object __Parent {get; set;}
        #endregion
        #region Clone
        /// <summary>
        /// If dest was already added to ctx.DestInstances, it is returned unchanged, which stops
        /// repeated copying when the same target is reached again in one copy operation. A null or
        /// empty source VETA leaves dest.VETA untouched. For example, a dest with 3 items copied
        /// from an empty source keeps its 3 items.
        /// </summary>
        public _lohpolType CopyTo(_lohpolType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.VETA != null)) {
                if (this.VETA.Any()) {
                    // Each item is copied into the instance that ctx.GetInstance returns for that
                    // source item, with the same context passed along. The new list is assigned
                    // through the property, so the copies get dest as their parent.
                    dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lohpolVetaType>(o), ctx)).ToBindingList();
                }
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses the parameterless constructor, so a source with an empty VETA yields a clone with
        /// an empty list, not null. A fresh context means nothing is shared with earlier copies.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _lohpolType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine attribute values and never touches VETA. Each assignment goes
        /// through the property, so dest raises notifications for the values that actually change.
        /// </summary>
        public _lohpolType CopyToAtomic(_lohpolType dest) {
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
        #endregion
        #region ProcessActions
        /// <summary>
        /// Applies one action to this instance. The path is matched character by character against
        /// the attribute names, splitting first on length or a shared prefix. A null path becomes
        /// "", and a path or action kind that matches nothing is ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)  {
            string nodePath = action.Path ?? "";
            if (((nodePath.Length == 4) 
                        && ((nodePath[0] == 'V') && (nodePath[1] == 'E') && (nodePath[2] == 'T') && (nodePath[3] == 'A')))) {
                //VETA; 
                if ((action.ActionKind == "insert")) {
                    // Insert appends every value the action carries, in the order GetValues
                    // returns them.
                    this.VETA.AddRange(action.GetValues<lohpolVetaType>());
                }
                else if ((action.ActionKind == "delete")) {
                    // Delete takes the first previous value and removes the one item whose
                    // GetActions against it reports no differences. Single throws if no item
                    // matches or if several identical items match.
                    lohpolVetaType val = ((lohpolVetaType)(((BindingList<object>)(action.PrevValue._choice_0.AnyValue))[0]));
                    lohpolVetaType obj = this.VETA.Single(o => (o.GetActions(new ActionsContext(), val).Count == 0));
                    this.VETA.Remove(obj);
                }
            }
            else if (((nodePath.Length == 7) 
                        && ((nodePath[0] == 'd') && (nodePath[1] == 'a') && (nodePath[2] == 't') && (nodePath[3] == '_') && (nodePath[4] == 'g') && (nodePath[5] == 'e') && (nodePath[6] == 'n')))) {
                //dat_gen; 
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (((nodePath.Length >= 1) 
                        && (nodePath[0] == 'c'))) {
                // Both names start with 'c'. The length (7 for cas_gen, 8 for cis_klic) and the
                // remaining characters decide which one is set.
                if (((nodePath.Length == 7) 
                            && ((nodePath[1] == 'a') && (nodePath[2] == 's') && (nodePath[3] == '_') && (nodePath[4] == 'g') && (nodePath[5] == 'e') && (nodePath[6] == 'n')))) {
                    //cas_gen; 
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (((nodePath.Length == 8) 
                            && ((nodePath[1] == 'i') && (nodePath[2] == 's') && (nodePath[3] == '_') && (nodePath[4] == 'k') && (nodePath[5] == 'l') && (nodePath[6] == 'i') && (nodePath[7] == 'c')))) {
                    //cis_klic; 
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (((nodePath.Length >= 4) 
                        && ((nodePath[0] == 'v') && (nodePath[1] == 'e') && (nodePath[2] == 'r') && (nodePath[3] == '_')))) {
                // Both names share the "ver_" prefix. A length of 8 with "nclp" selects ver_nclp,
                // and a length of 6 with "ds" selects ver_ds.
                if (((nodePath.Length == 8) 
                            && ((nodePath[4] == 'n') && (nodePath[5] == 'c') && (nodePath[6] == 'l') && (nodePath[7] == 'p')))) {
                    //ver_nclp; 
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (((nodePath.Length == 6) 
                            && ((nodePath[4] == 'd') && (nodePath[5] == 's')))) {
                    //ver_ds; 
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (((nodePath.Length == 8) 
                        && ((nodePath[0] == 'u') && (nodePath[1] == 'z') && (nodePath[2] == 'i') && (nodePath[3] == 'v') && (nodePath[4] == 'a') && (nodePath[5] == 't') && (nodePath[6] == 'e') && (nodePath[7] == 'l')))) {
                //uzivatel; 
                this.uzivatel = action.Value._choice_0.StringValue;
            }
            else if (((nodePath.Length >= 4) 
                        && ((nodePath[0] == 'e') && (nodePath[1] == '_') && (nodePath[2] == 'v') && (nodePath[3] == 's')))) {
                // All three names share the "e_vs" prefix. The length 6, 8 or 9 and the following
                // characters separate id, name and verid.
                if (((nodePath.Length == 6) 
                            && ((nodePath[4] == 'i') && (nodePath[5] == 'd')))) {
                    //e_vsid; 
                    this.e_vsid = action.Value._choice_0.StringValue;
                }
                else if (((nodePath.Length == 8) 
                            && ((nodePath[4] == 'n') && (nodePath[5] == 'a') && (nodePath[6] == 'm') && (nodePath[7] == 'e')))) {
                    //e_vsname; 
                    this.e_vsname = action.Value._choice_0.StringValue;
                }
                else if (((nodePath.Length == 9) 
                            && ((nodePath[4] == 'v') && (nodePath[5] == 'e') && (nodePath[6] == 'r') && (nodePath[7] == 'i') && (nodePath[8] == 'd')))) {
                    //e_vsverid; 
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }
                    
        /// <summary>
        /// Casts to _lohpolType, so any other type throws InvalidCastException. A null argument
        /// passes through as null and takes the creation branch.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((_lohpolType)(newVersion)));
        }
        
        /// <summary>
        /// Compares this instance (old) with newVersion and lists the differences. When newVersion
        /// is null, this is treated as newly created: a create action is added, then a blank
        /// instance is diffed against this. For example, if only ver_ds is "4" and dat_gen is set,
        /// the result is the create action plus the VETA collection result and updates for ver_ds
        /// and dat_gen.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _lohpolType newVersion) {
            List<DocumentAction> ret = new List<DocumentAction>();
            _lohpolType oldVersion = this;
            if ((newVersion == null)) {
                // Built with initDefaults = false, so VETA is null and no defaults are set. Every
                // value present on this instance therefore shows up as a change.
                oldVersion = new _lohpolType(false);
                newVersion = this;
                ret.AddCreateAction(this);
                ret.AddRange(oldVersion.GetActions(ctx, newVersion));
                return ret;
            }
            // The VETA collection is compared first, so its actions come before any attribute
            // updates in the returned list.
            ret.AddObjectCollectionUpdate(ctx, "VETA",                   oldVersion.VETA,                   newVersion.VETA);
            // Nullable.Equals treats two nulls as equal and a null against a value as different.
            if ((Nullable.Equals(oldVersion.dat_gen, newVersion.dat_gen) == false)) {
                ret.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            }
            if ((Nullable.Equals(oldVersion.cas_gen, newVersion.cas_gen) == false)) {
                ret.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            }
            // object.Equals on strings compares contents, so only real text changes produce an
            // update.
            if ((object.Equals(oldVersion.ver_nclp, newVersion.ver_nclp) == false)) {
                ret.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            }
            if ((object.Equals(oldVersion.ver_ds, newVersion.ver_ds) == false)) {
                ret.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            }
            if ((object.Equals(oldVersion.uzivatel, newVersion.uzivatel) == false)) {
                ret.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            }
            if ((object.Equals(oldVersion.cis_klic, newVersion.cis_klic) == false)) {
                ret.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            }
            if ((object.Equals(oldVersion.e_vsid, newVersion.e_vsid) == false)) {
                ret.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            }
            if ((object.Equals(oldVersion.e_vsname, newVersion.e_vsname) == false)) {
                ret.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            }
            if ((object.Equals(oldVersion.e_vsverid, newVersion.e_vsverid) == false)) {
                ret.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            }
            return ret;
        }
        #endregion
        #region Print
        /// <summary>
        /// Joins the VETA items and the attribute values with ", ", dropping empty entries. An
        /// empty VETA list joins to "" and is dropped, and a null date or time becomes "" through
        /// string concatenation.
        /// </summary>
        public override string ToString() {
            string[] values = new string[] {
                    (this.VETA == null) ? "" : this.VETA.Select(o => ""+o).Join(", "), 
                    ""+this.dat_gen, ""+this.cas_gen, (this.ver_nclp ?? ""), (this.ver_ds ?? ""), (this.uzivatel ?? ""), (this.cis_klic ?? ""), (this.e_vsid ?? ""), (this.e_vsname ?? ""), (this.e_vsverid ?? "")};
            // For example, with an empty VETA, null dat_gen and cas_gen, ver_nclp "A" and ver_ds
            // "B", the result is "A, B".
            return values.Where(o => o != "").Join(", ");
        }
        #endregion
        #region ToNode
        /// <summary>
        /// Builds a display tree. A missing context or node is created here. If ctx already maps
        /// this object to a node, that node's children are copied into _n and returned at once, so
        /// an object reached again is not expanded a second time.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {Name = "_lohpolType"};
            }
            Node existingNode;
            // On this early return, _n.ValueObj is not set here.
            if ((ctx.TryGetNode(this, out existingNode) == true)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            // Registered before any children are added, so a VETA child that leads back to this
            // object finds the existing node instead of recursing.
            ctx.AddNode(this, _n);
            // Required attributes always get a node with MinOccurs 1, even when null; their Value
            // is then "".
            _n.Add(new Node() {Name = "dat_gen", Label="dat_gen", Value=""+this.dat_gen, ValueObj=this.dat_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node() {Name = "cas_gen", Label="cas_gen", Value=""+this.cas_gen, ValueObj=this.cas_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node() {Name = "ver_nclp", Label="ver_nclp", Value=(this.ver_nclp ?? ""), ValueObj=this.ver_nclp, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node() {Name = "ver_ds", Label="ver_ds", Value=(this.ver_ds ?? ""), ValueObj=this.ver_ds, MinOccurs=1, MaxOccurs=1});
            // Optional attributes get a node only when they are non-null, with MinOccurs 0.
            if ((this.uzivatel != null)) {
                _n.Add(new Node() {Name = "uzivatel", Label="uzivatel", Value=(this.uzivatel ?? ""), ValueObj=(this.uzivatel ?? ""), MinOccurs=0, MaxOccurs=1});
            }
            if ((this.cis_klic != null)) {
                _n.Add(new Node() {Name = "cis_klic", Label="cis_klic", Value=(this.cis_klic ?? ""), ValueObj=(this.cis_klic ?? ""), MinOccurs=0, MaxOccurs=1});
            }
            if ((this.e_vsid != null)) {
                _n.Add(new Node() {Name = "e_vsid", Label="e_vsid", Value=(this.e_vsid ?? ""), ValueObj=(this.e_vsid ?? ""), MinOccurs=0, MaxOccurs=1});
            }
            if ((this.e_vsname != null)) {
                _n.Add(new Node() {Name = "e_vsname", Label="e_vsname", Value=(this.e_vsname ?? ""), ValueObj=(this.e_vsname ?? ""), MinOccurs=0, MaxOccurs=1});
            }
            if ((this.e_vsverid != null)) {
                _n.Add(new Node() {Name = "e_vsverid", Label="e_vsverid", Value=(this.e_vsverid ?? ""), ValueObj=(this.e_vsverid ?? ""), MinOccurs=0, MaxOccurs=1});
            }
            if ((this.VETA != null)) {
                int iterIdx = 0;
                // Only items that implement ITree are added. Index counts position among those
                // items, starting at 0.
                foreach (ITree child in this.VETA.OfType<ITree>()) {
                    // MaxOccurs int.MaxValue marks the VETA list as having no upper limit on
                    // repetitions.
                    _n.Add(child.ToNode(new Node() {Name = "VETA", Label="VETA", ValueObj=child, Index=iterIdx, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    iterIdx = (iterIdx + 1);
                }
            }
            // Set last, after every child node has been added.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
