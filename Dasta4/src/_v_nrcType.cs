/*
 * Maps one XML element type to a bindable C# object and back. Deserialize walks an XmlReaderEx: it
 * reads nine attributes, then the repeated VETA child elements, and hands problems to the reader
 * to throw together at the end. Serialize writes the same attributes and children back out.
 * Validate checks the values against schema rules and records a violation for each failed rule.
 * GetActions and ProcessDocumentAction form a pair: the first turns the difference between two
 * versions into path-keyed actions, and the second applies one such action to an instance. Every
 * property setter raises change notifications, and items in the VETA list are given this object as
 * their __Parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using obvaRel.Xsd.AtomicTypes;
using System.Runtime.Serialization.Json;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
    [obvaRel.Util.FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_nrcType")]
    [DataContractAttribute(Namespace="", Name="_v_nrcType")]
    public class _v_nrcType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4._v_nrcType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Assigns VETA through its property setter rather than the field, so the ListChanged hook
        /// is attached from the start. InitDefaults runs afterwards, so an override sees a non-null
        /// list.
        /// </summary>
        public _v_nrcType() {
            
            this.VETA = new System.ComponentModel.BindingList<v_nrcVetaType>();
            InitDefaults();
        }
        
        /// <summary>
        /// With this overload VETA stays null. GetActions uses it, with false, to build an
        /// all-empty baseline to compare against.
        /// </summary>
        public _v_nrcType(bool initDefaults) {
            
            if (initDefaults)
                InitDefaults();
        }
        
        
        /// <summary>
        /// Has an empty body here. The parameterless constructor always calls it, and the other
        /// constructor calls it only when asked to.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The caller-member attribute fills propertyName with the name of the property whose
        /// setter made the call. An exception thrown by a subscriber is caught and written to
        /// Trace, so NotifyListener still runs after a faulty handler.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ___ex) {
                Trace.WriteLine(___ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes and child content, never this element's own start or end tag. The
        /// caller opens the element first, as SerializeAsElement does. All attributes are written
        /// before any VETA child, because an XmlWriter cannot add attributes once element content
        /// has started.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // A null VETA list writes no children, and so does an empty one. Each item goes out as
            // its own VETA element, in list order.
            if ((this.VETA != null)) {
                foreach (var _it in this.VETA) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _it, "VETA", "");
                    // Write repeating node
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named after the type, with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            
            xw.WriteStartElement("_v_nrcType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on this element's start tag. It returns with the reader moved
        /// past the matching end tag, or past the tag itself when the element is empty. The
        /// returned object comes from the parameterless constructor, so VETA is already an empty
        /// list before parsing begins.
        /// </summary>
        public static Dasta4._v_nrcType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            Dasta4._v_nrcType o = new Dasta4._v_nrcType();
            
            // An attribute that is absent leaves its property null. Each present attribute is
            // parsed inside a lambda that goes to xr.Try together with the schema location tag for
            // that attribute.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // MoveToAttribute leaves the reader on an attribute node. IsEmptyElement, Depth and
            // Read all need it back on the element node.
            xr.MoveToElement(); //Moves the reader back to the element node.
            if ((! xr.IsEmptyElement)) {
                // d2 is the element's own depth. The recovery loop below reads until the reader is
                // back at this depth, which is the matching end tag.
                int d2 = xr.Depth;
                xr.ObjectParsingStart(o);
                // read start element
                xr.Read();
                // deserialize inner nodes
                {
                    
                    // The loop stops at the first node that is not a VETA element in the empty
                    // namespace. Each child Deserialize call leaves the reader just past that
                    // child, so the loop advances by itself. The new list replaces VETA through
                    // the setter, which sets each item's __Parent.
                    var l0 = new System.ComponentModel.BindingList<v_nrcVetaType>();
                    while (v_nrcVetaType.CanDeserialize(xr, "VETA", "")) {
                        l0.Add(Dasta4.v_nrcVetaType.Deserialize(xr));
                    }
                    o.VETA = l0;
                }
                // After the VETA children only the end tag may follow. Anything else is recorded
                // as an unexpected node, and the reader skips forward to the end tag at depth d2.
                // The trailing Read then steps past it.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 733});
                    while ((xr.Read() && (xr.Depth != d2))) {
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // This Read moves past the end tag, or past the self-closing element, so the caller's
            // reader is left on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// If content remains after the root element, a NotFullyParsedException is added. An
        /// exception thrown while parsing is caught and added to the same collection rather than
        /// escaping at once. ThrowExceptionsIfAny then deals with everything collected before the
        /// result is returned. The result can be null if parsing failed before the assignment.
        /// </summary>
        public static Dasta4._v_nrcType Deserialize(System.IO.Stream sr, string path=null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                Dasta4._v_nrcType o = null;
                try {
                    o = Dasta4._v_nrcType.Deserialize(xr);
                    if (! xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the stream overload, so the
        /// same error collection applies.
        /// </summary>
        public static Dasta4._v_nrcType Deserialize(string s) {
            return Dasta4._v_nrcType.Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// The file stream is disposed when parsing returns or throws.
        /// </summary>
        public static Dasta4._v_nrcType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                return Dasta4._v_nrcType.Deserialize(fs);
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory, and parsing
        /// then runs synchronously on the calling continuation.
        /// </summary>
        public static async Task<Dasta4._v_nrcType> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                // CopyToAsync leaves the memory stream positioned at its end. Without rewinding to
                // 0, the reader would see no content.
                ms.Position = 0;
                return Dasta4._v_nrcType.Deserialize(ms);
            }
        }
        
        /// <summary>
        /// All three tests must pass: matching namespace, matching local name, and an element node.
        /// An end tag or text node with the same name therefore returns false, which is how the
        /// VETA loop in Deserialize knows to stop.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// With anonymous set, the element's path is built here from a per-context counter.
        /// Example: parent path "root" and a counter value of 2 give "root/v_nrc[3]", and a null
        /// path with counter 0 gives "v_nrc[1]". With calledFromDerived set, the before-hook and
        /// the final ctx.Validate are skipped, so a derived type can run them once around its own
        /// checks.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if ((! calledFromDerived))
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("v_nrc");
                path = (((path == null) ? "" : (path + "/")) + "v_nrc" + (index.HasValue ? ("[" + (index + 1) + "]") : ""));
            }
            // The children are checked first, then each attribute in declaration order. Each check
            // only adds violations to ctx, so one failure does not stop the others.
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
            if ((! calledFromDerived))
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Children are validated as non-anonymous, with explicit one-based paths. Example: path
        /// "v_nrc[1]" gives "v_nrc[1]/VETA[1]", then "v_nrc[1]/VETA[2]". The zero-based _idx is
        /// passed as the index.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (((this.VETA != null) 
                        && (this.VETA.Count() > 0))) {
                int _idx = 0;
                foreach (var _obj in this.VETA) {
                    _obj.Validate(ctx, (((path == null) ? "" : (path + "/")) + (("VETA[" + (_idx + 1)) + "]")), false, false, _idx);
                    _idx = (_idx + 1);
                }
            }
        }
        
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.dat_gen != null)) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 869});
            }
        }
        
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.cas_gen != null)) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 870});
            }
        }
        
        /// <summary>
        /// Required, with length 1 to 8. Null reports Required. An empty string is not treated as
        /// missing: it reports MinLength with actual length 0. A 9-character value reports
        /// MaxLength with 9. Both length checks run independently.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 871});
                if ((this.ver_nclp.Length > 8))
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 871});
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 871});
            }
        }
        
        /// <summary>
        /// Same rule as ver_nclp: required, 1 to 8 characters, and an empty string fails MinLength
        /// rather than Required.
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 872});
                if ((this.ver_ds.Length > 8))
                    ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 872});
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 872});
            }
        }
        
        /// <summary>
        /// Optional, so null passes silently. A present value must be 1 to 50 characters long.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 873});
                if ((this.uzivatel.Length > 50))
                    ctx.AddViolation(new SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 873});
            }
        }
        
        /// <summary>
        /// Optional, so null adds nothing. Otherwise the length must be between 1 and 50.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 874});
                if ((this.cis_klic.Length > 50))
                    ctx.AddViolation(new SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 874});
            }
        }
        
        /// <summary>
        /// Optional, with length 1 to 80 when present.
        /// </summary>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.e_vsid != null)) {
                if ((this.e_vsid.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MinLength", "1", this.e_vsid.Length, this.e_vsid) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 875});
                if ((this.e_vsid.Length > 80))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsid]"), "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 875});
            }
        }
        
        /// <summary>
        /// Optional, with length 1 to 80 when present, checked in the same way as e_vsid.
        /// </summary>
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.e_vsname != null)) {
                if ((this.e_vsname.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MinLength", "1", this.e_vsname.Length, this.e_vsname) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 876});
                if ((this.e_vsname.Length > 80))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsname]"), "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 876});
            }
        }
        
        /// <summary>
        /// Optional, with length 1 to 80 when present.
        /// </summary>
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.e_vsverid != null)) {
                if ((this.e_vsverid.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 877});
                if ((this.e_vsverid.Length > 80))
                    ctx.AddViolation(new SchemaViolation((path + "[@e_vsverid]"), "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 877});
            }
        }
        
        /// <summary>
        /// Marked to be ignored by XmlSerializer and by entity mapping, so it is not among the
        /// attributes Serialize writes or Deserialize reads.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created lazily on first read and then reused, so this getter never returns null.
            // There is no setter.
            get {
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Lazily created and reused in the same way as AccessControl, as a separate instance.
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
        /// <summary>
        /// The path is matched character by character, grouped by shared prefixes: "c" leads to
        /// cas_gen or cis_klic, "ver_" to ver_nclp or ver_ds, and "e_vs" to e_vsid, e_vsname or
        /// e_vsverid. A null path is treated as empty. A path that matches no field, or a VETA
        /// action that is neither insert nor delete, leaves the object unchanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string pth = (action.Path ?? "");
            if (((pth.Length == 4) 
                        && (pth[0] == 'V') 
                        && (pth[1] == 'E') 
                        && (pth[2] == 'T') 
                        && (pth[3] == 'A'))) {
                // An insert appends every value carried by the action, and the VETA setter's
                // ListChanged hook gives each added item this object as its parent. This uses the
                // existing list, so it expects VETA to be non-null.
                if ((action.ActionKind == "insert"))
                    this.VETA.AddRange(action.GetValues<v_nrcVetaType>());
                else if ((action.ActionKind == "delete")) {
                    // For a delete, the removed item is rebuilt from the first entry of the
                    // previous value's list. The matching element is the one whose diff against it
                    // yields zero actions. Single throws if no item matches, or if two or more
                    // identical items match.
                    var val = ((v_nrcVetaType)((System.ComponentModel.BindingList<object>)(action.PrevValue._choice_0.AnyValue))[0]);
                    var old = this.VETA.Single(o => (o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0));
                    this.VETA.Remove(old);
                }
            }
            else if (((pth.Length == 7) 
                        && (pth[0] == 'd') 
                        && (pth[1] == 'a') 
                        && (pth[2] == 't') 
                        && (pth[3] == '_') 
                        && (pth[4] == 'g') 
                        && (pth[5] == 'e') 
                        && (pth[6] == 'n'))) {
                // Unlike the string fields, the date is unwrapped with .Value. A missing DateValue
                // therefore throws instead of setting the property to null.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (((pth.Length >= 1) 
                        && (pth[0] == 'c'))) {
                if (((pth.Length == 7) 
                            && (pth[1] == 'a') 
                            && (pth[2] == 's') 
                            && (pth[3] == '_') 
                            && (pth[4] == 'g') 
                            && (pth[5] == 'e') 
                            && (pth[6] == 'n'))) {
                    // Unwrapped the same way as dat_gen, so a missing TimeValue throws.
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (((pth.Length == 8) 
                            && (pth[1] == 'i') 
                            && (pth[2] == 's') 
                            && (pth[3] == '_') 
                            && (pth[4] == 'k') 
                            && (pth[5] == 'l') 
                            && (pth[6] == 'i') 
                            && (pth[7] == 'c'))) {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (((pth.Length >= 4) 
                        && (pth[0] == 'v') 
                        && (pth[1] == 'e') 
                        && (pth[2] == 'r') 
                        && (pth[3] == '_'))) {
                if (((pth.Length == 8) 
                            && (pth[4] == 'n') 
                            && (pth[5] == 'c') 
                            && (pth[6] == 'l') 
                            && (pth[7] == 'p'))) {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (((pth.Length == 6) 
                            && (pth[4] == 'd') 
                            && (pth[5] == 's'))) {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (((pth.Length == 8) 
                        && (pth[0] == 'u') 
                        && (pth[1] == 'z') 
                        && (pth[2] == 'i') 
                        && (pth[3] == 'v') 
                        && (pth[4] == 'a') 
                        && (pth[5] == 't') 
                        && (pth[6] == 'e') 
                        && (pth[7] == 'l'))) {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
            else if (((pth.Length >= 4) 
                        && (pth[0] == 'e') 
                        && (pth[1] == '_') 
                        && (pth[2] == 'v') 
                        && (pth[3] == 's'))) {
                if (((pth.Length == 6) 
                            && (pth[4] == 'i') 
                            && (pth[5] == 'd'))) {
                    this.e_vsid = action.Value._choice_0.StringValue;
                }
                else if (((pth.Length == 8) 
                            && (pth[4] == 'n') 
                            && (pth[5] == 'a') 
                            && (pth[6] == 'm') 
                            && (pth[7] == 'e'))) {
                    this.e_vsname = action.Value._choice_0.StringValue;
                }
                else if (((pth.Length == 9) 
                            && (pth[4] == 'v') 
                            && (pth[5] == 'e') 
                            && (pth[6] == 'r') 
                            && (pth[7] == 'i') 
                            && (pth[8] == 'd'))) {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point for callers. The cast throws InvalidCastException if newVersion is
        /// of another type; a null newVersion passes through.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (Dasta4._v_nrcType)(newVersion));
        }
        
        /// <summary>
        /// A null newVersion means "describe this object as newly created". It emits a create
        /// action, then diffs an all-null baseline against this, so every non-null field shows up
        /// as an update. Otherwise the VETA collection is diffed first, then each attribute in
        /// declaration order, and only changed values produce an action.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _v_nrcType newVersion) {
            var _actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var old = this;
            if ((newVersion == null)) {
                // The baseline is built with defaults turned off, so it has a null VETA and all
                // attributes null.
                old = new _v_nrcType(false);
                newVersion = this;
                _actions.AddCreateAction(this);
				_actions.AddRange(old.GetActions(ctx, newVersion));
                return _actions;
            }
            // The collection diff goes to AddObjectCollectionUpdate with both lists, and either
            // list may be null.
            _actions.AddObjectCollectionUpdate(ctx, "VETA", old.VETA, newVersion.VETA);
            if ((old.dat_gen != newVersion.dat_gen))
                _actions.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
            if ((old.cas_gen != newVersion.cas_gen))
                _actions.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
            if ((old.ver_nclp != newVersion.ver_nclp))
                _actions.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
            if ((old.ver_ds != newVersion.ver_ds))
                _actions.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
            if ((old.uzivatel != newVersion.uzivatel))
                _actions.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
            if ((old.cis_klic != newVersion.cis_klic))
                _actions.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
            if ((old.e_vsid != newVersion.e_vsid))
                _actions.AddUpdate("e_vsid", old.e_vsid, newVersion.e_vsid);
            if ((old.e_vsname != newVersion.e_vsname))
                _actions.AddUpdate("e_vsname", old.e_vsname, newVersion.e_vsname);
            if ((old.e_vsverid != newVersion.e_vsverid))
                _actions.AddUpdate("e_vsverid", old.e_vsverid, newVersion.e_vsverid);
            return _actions;
        }
        
        /// <summary>
        /// Backing list for VETA. Use the property rather than this field, so that parent links and
        /// listeners are set up.
        /// </summary>
        protected System.ComponentModel.BindingList<v_nrcVetaType> _VETA;
        
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [FieldAttribute(Label="VETA", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_nrcType:VETA")]
        [DataMember(Name="VETA")]
        public System.ComponentModel.BindingList<v_nrcVetaType> VETA {
            get {
                return _VETA;
            }
            // Assigning the same list instance does nothing. A new list has each current item's
            // __Parent set to this. A handler is attached that sets the parent of later-added
            // items and notifies the listener on any list change. The closure captures value, so
            // the handler keeps indexing into the list it was attached to. Assigning null raises
            // PropertyChanged without attaching anything.
            set {
                if ((value != _VETA)) {
                    _VETA = value;
                    if ((value != null)) {
                        foreach (var _x in value) {
                            _x.__Parent = this;
                        }
                        this.VETA.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            // Only ItemAdded re-parents, using the new index. Deletions, moves and
                            // item changes still reach NotifyListener below.
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        [DataMember(Name="dat_gen")]
        [FieldAttribute(Label="dat_gen", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_nrcType:dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return _dat_gen;
            }
            set {
                // Notifies only on a real change, so assigning the current value again raises no
                // events. The same rule holds for every scalar setter below.
                if ((value != _dat_gen)) {
                    _dat_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        [DataMember(Name="cas_gen")]
        [FieldAttribute(Label="cas_gen", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_nrcType:cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return _cas_gen;
            }
            set {
                if ((value != _cas_gen)) {
                    _cas_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _ver_nclp;
        
        [MaxLengthAttribute(8)]
        [DataMember(Name="ver_nclp")]
        [FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_nrcType:ver_nclp")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        public string ver_nclp {
            get {
                return _ver_nclp;
            }
            set {
                if ((value != _ver_nclp)) {
                    _ver_nclp = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _ver_ds;
        
        [MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        [FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_nrcType:ver_ds")]
        [DataMember(Name="ver_ds")]
        public string ver_ds {
            get {
                return _ver_ds;
            }
            set {
                if ((value != _ver_ds)) {
                    _ver_ds = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _uzivatel;
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        [DataMember(Name="uzivatel")]
        [FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_nrcType:uzivatel")]
        [MaxLengthAttribute(50)]
        public string uzivatel {
            get {
                return _uzivatel;
            }
            set {
                if ((value != _uzivatel)) {
                    _uzivatel = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _cis_klic;
        
        [FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_nrcType:cis_klic")]
        [MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [DataMember(Name="cis_klic")]
        public string cis_klic {
            get {
                return _cis_klic;
            }
            set {
                if ((value != _cis_klic)) {
                    _cis_klic = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _e_vsid;
        
        [MaxLengthAttribute(80)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
        [DataMember(Name="e_vsid")]
        [FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_nrcType:e_vsid")]
        public string e_vsid {
            get {
                return _e_vsid;
            }
            set {
                if ((value != _e_vsid)) {
                    _e_vsid = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _e_vsname;

        [DataMember(Name="e_vsname")]
        [FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_nrcType:e_vsname")]
        [MaxLengthAttribute(80)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
        public string e_vsname {
            get {
                return _e_vsname;
            }
            set {
                if ((value != _e_vsname)) {
                    _e_vsname = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _e_vsverid;
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
        [MaxLengthAttribute(80)]
        [FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_v_nrcType:e_vsverid")]
        [DataMember(Name="e_vsverid")]
        public string e_vsverid {
            get {
                return _e_vsverid;
            }
            set {
                if ((value != _e_vsverid)) {
                    _e_vsverid = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// The __Parent property is a plain accessor over this field. It raises no change
        /// notification, because only the list hooks and CopyTo chains set it.
        /// </summary>
        object _parent;
        
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [DataMember(Name="__Parent")]
        [FieldAttribute(Required=true, Optional=false, NodeUri="_v_nrcType:__Parent")]
        public object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }
        
        /// <summary>
        /// ctx.DestInstances records each destination already filled. When dest is already there,
        /// it is returned untouched, which stops repeated or cyclic copies. Children are copied
        /// into whatever instance ctx.GetInstance supplies for each source item, so an item shared
        /// by several parents maps to one shared copy.
        /// </summary>
        public Dasta4._v_nrcType CopyTo(Dasta4._v_nrcType dest, obvaRel.Util.MappingContext ctx) {
            
            if ((! ctx.DestInstances.Add(dest)))
                return dest;
            this.CopyToAtomic(dest);
            // A null or empty source list leaves dest.VETA as it was, so copying over an existing
            // object does not clear its list.
            if (((this.VETA != null) 
                        && (this.VETA.Count() > 0)))
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.v_nrcVetaType>(o), ctx)).ToBindingList<v_nrcVetaType>();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // The fresh target already has an empty VETA list, and a new MappingContext means no
            // earlier copy is reused.
            return this.CopyTo(new _v_nrcType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the scalar attributes, with no children and no parent. It assigns through
        /// the setters, so dest raises a change event for every value that differs.
        /// </summary>
        public Dasta4._v_nrcType CopyToAtomic(Dasta4._v_nrcType dest) {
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
        /// The VETA items come first, then each attribute in declaration order. Empty strings are
        /// dropped before Join combines the rest with ", ". Example: VETA null, ver_nclp "A",
        /// ver_ds "B" and every other field null give "A, B".
        /// </summary>
        public override string ToString() {
            var _strs = new System.Collections.Generic.List<string>();
            if ((this.VETA != null)) _strs.Add(this.VETA.Select<v_nrcVetaType, string>(o => (""+o)).Join(", "));
            _strs.Add((""+this.dat_gen));
            _strs.Add((""+this.cas_gen));
            _strs.Add((((""+this.ver_nclp)) ?? ""));
            _strs.Add((((""+this.ver_ds)) ?? ""));
            _strs.Add((((""+this.uzivatel)) ?? ""));
            _strs.Add((((""+this.cis_klic)) ?? ""));
            _strs.Add((((""+this.e_vsid)) ?? ""));
            _strs.Add((((""+this.e_vsname)) ?? ""));
            _strs.Add((((""+this.e_vsverid)) ?? ""));
            return _strs.Where(o => ("" != o)).Join(", ");
        }
        
        /// <summary>
        /// The node map makes each object expand only once. If this object was mapped before, its
        /// existing node's children are copied into _n and nothing else is built, which also stops
        /// endless recursion on cycles. The new node is registered before its children are added,
        /// so references back to this object hit the map.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            if ((ctx == null))
                ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null))
                _n = new obvaRel.Xsd.Node() {Name="_v_nrcType"};
            obvaRel.Xsd.Node nodeTemplate;
            if (ctx.TryGetNode(this, out nodeTemplate)) {
                _n.AddChildrenFromTypeNode(nodeTemplate);
                return _n;
            }
            ctx.AddNode(this, _n);
            // The required attributes always get a node, even when null, in which case Value is
            // "". The optional ones below get a node only when non-null. MinOccurs and MaxOccurs
            // follow the same required and optional split.
            _n.Add(new obvaRel.Xsd.Node() {Name="dat_gen", Label="dat_gen", Value=(""+this.dat_gen), ValueObj=this.dat_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node() {Name="cas_gen", Label="cas_gen", Value=(""+this.cas_gen), ValueObj=this.cas_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node() {Name="ver_nclp", Label="ver_nclp", Value=((""+this.ver_nclp) ?? ""), ValueObj=this.ver_nclp, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node() {Name="ver_ds", Label="ver_ds", Value=((""+this.ver_ds) ?? ""), ValueObj=this.ver_ds, MinOccurs=1, MaxOccurs=1});
            if ((this.uzivatel != null)) _n.Add(new obvaRel.Xsd.Node() {Name="uzivatel", Label="uzivatel", Value=((""+this.uzivatel) ?? ""), ValueObj=this.uzivatel, MinOccurs=0, MaxOccurs=1});
            if ((this.cis_klic != null)) _n.Add(new obvaRel.Xsd.Node() {Name="cis_klic", Label="cis_klic", Value=((""+this.cis_klic) ?? ""), ValueObj=this.cis_klic, MinOccurs=0, MaxOccurs=1});
            if ((this.e_vsid != null)) _n.Add(new obvaRel.Xsd.Node() {Name="e_vsid", Label="e_vsid", Value=((""+this.e_vsid) ?? ""), ValueObj=this.e_vsid, MinOccurs=0, MaxOccurs=1});
            if ((this.e_vsname != null)) _n.Add(new obvaRel.Xsd.Node() {Name="e_vsname", Label="e_vsname", Value=((""+this.e_vsname) ?? ""), ValueObj=this.e_vsname, MinOccurs=0, MaxOccurs=1});
            if ((this.e_vsverid != null)) _n.Add(new obvaRel.Xsd.Node() {Name="e_vsverid", Label="e_vsverid", Value=((""+this.e_vsverid) ?? ""), ValueObj=this.e_vsverid, MinOccurs=0, MaxOccurs=1});
            if ((this.VETA != null)) {
                var idxVETA = 0;
                // Only items that implement ITree become nodes, and idxVETA counts only those.
                // With a null item at the start of the list, the first real item therefore gets
                // index 0.
                foreach (var o in this.VETA.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() {Name="VETA", Label="VETA", ValueObj=o, Index=idxVETA, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    idxVETA++;
                }
            }
            // The finished node points back to this object through ValueObj.
            _n.ValueObj = this;
            return _n;
        }
    }
}
