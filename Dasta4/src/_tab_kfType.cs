/*
 * Holds one XML element with nine attributes (nullable dat_gen and cas_gen, seven strings) and a
 * repeated VETA child list of tab_kfVetaType, and moves that data between XML, validation, change
 * actions, copies and a display tree. Deserialize reads attributes first and then the run of VETA
 * children, while Serialize writes them back in the same order. Validate walks VETA and then each
 * attribute, adding SchemaViolation entries to a shared ValidationContext. GetActions turns the
 * difference between two instances into DocumentAction entries, and ProcessDocumentAction applies
 * one such action by its path. Every property setter raises PropertyChanged and NotifyListener,
 * and the VETA setter also makes itself the __Parent of each list item.
 */
namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
    
    /// <summary>
    /// Implements XML reading and writing, schema validation, version diffing, cloning and tree
    /// mapping for one element; the attribute values live in protected backing fields that are
    /// written through change-notifying properties.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="_tab_kfType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="_tab_kfType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _tab_kfType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_tab_kfType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Assigns VETA through the property rather than the field, so the new empty list already
        /// has its ListChanged handler, and any item added later gets __Parent set to this object.
        /// </summary>
        public _tab_kfType() {
            this.VETA = new BindingList<tab_kfVetaType>();
	this.InitDefaults();
        }
        
        /// <summary>
        /// This constructor leaves VETA null. Every reader here checks VETA for null first, and
        /// ProcessDocumentAction creates the list on insert when it is missing.
        /// </summary>
        public _tab_kfType(bool initDefaults) {
	// GetActions passes false here to get a blank baseline: no defaults, null VETA and null
	// attributes, so every field set on the real instance differs from it.
	if (initDefaults)
               this.InitDefaults();
        }
        
        /// <summary>
        ///  This method is called when a new instance of this class is created. That means when you create a new object with new
        ///  keyword or when you calling Deserialize static method.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        ///  PropertyChanged is fired when a new value is assigned to one of the public properties. 
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        ///  Raises property change notification.
        /// </summary>
        /// <param name="propertyName">Name of the property which changed.</param>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            // A handler that throws is traced and swallowed, so a failing subscriber cannot abort
            // the property setter that raised the event.
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
	// Runs after the PropertyChanged handlers, and it still runs when one of them threw.
	this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the attributes and child elements; the caller must already have opened the
        /// enclosing element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // dat_gen and cas_gen are nullable atomic types, so they are turned into text by
            // XmlConvertAtomic, while the string attributes are passed as they stand.
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // A null VETA writes no children. Otherwise each item becomes its own VETA element in
            // the empty namespace, in list order.
            if ((this.VETA != null)) {
                foreach (obvaRel.Util.INativeSerializable o in this.VETA) {
                    XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Uses the element name _tab_kfType in the empty namespace, so the output matches what
        /// CanDeserialize(xr, "_tab_kfType", "") accepts.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_tab_kfType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on this element's start tag and leaves it just past the
        /// element's end. Each attribute is read only if present, and its parse goes through xr.Try
        /// along with the schema file and line for that attribute.
        /// </summary>
        public static _tab_kfType Deserialize(XmlReaderEx xr) {
            // The default constructor runs here, so an element with no VETA children still ends up
            // with an empty list rather than null.
            _tab_kfType o = new _tab_kfType();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Moves back from the attributes to the element node, because IsEmptyElement and Read
            // are only meaningful there.
            xr.MoveToElement();
            // A self-closing element has no content to read. Otherwise d0 records the element's
            // depth so the reader can later skip forward to its closing tag.
            if (!xr.IsEmptyElement) {
                var d0 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var l = new BindingList<tab_kfVetaType>();
                // Collects only a consecutive run of VETA elements in the empty namespace. Each
                // tab_kfVetaType.Deserialize call must move the reader forward, or this loop would
                // see the same node again.
                while (tab_kfVetaType.CanDeserialize(xr, "VETA", "")) {
                    l.Add(tab_kfVetaType.Deserialize(xr));
                }
                // Goes through the setter, so every parsed item receives this object as __Parent
                // and the list gets its change handler.
                o.VETA = l;
                // Any node left before the end tag is reported once, and then skipped up to depth
                // d0. For example, with VETA, then X, then the closing tag, the reader stops on X,
                // adds one UnexpectedNodeException and reads on to the closing tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=670});
                    while (xr.Read() && (xr.Depth != d0)) {
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing element, so the caller's loop sees
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document whose root is this element. Errors are collected on the reader,
        /// including content left after the root, and all are raised together by
        /// ThrowExceptionsIfAny before the result is returned.
        /// </summary>
        public static _tab_kfType Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _tab_kfType o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static _tab_kfType Deserialize(string s) {
            // Encodes the string as UTF-8 bytes, so the XML reader decodes it from a byte stream
            // like any file.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s));
            return Deserialize(ms);
        }
        
        /// <summary>
        ///  Deserializes instance of _tab_kfType from specified file synchronously. It reads the file to the end, deserializes the object and closes the file.
        /// </summary>
        /// <param name="path">File to read from.</param>
        /// <returns>An instance of _tab_kfType.</returns>
        public static _tab_kfType DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }
        
        /// <summary>
        ///  Deserializes instance of _tab_kfType asynchronously from specified file. It reads the while file to the end, deserializes the object and closes the file.
        /// </summary>
        /// <param name="path">File to read from.</param>
        /// <returns>An instance of _tab_kfType.</returns>
        public static async Task<_tab_kfType> DeserializeFromFileAsync(string path) {
            // Reads the whole file into memory asynchronously, then parses synchronously from the
            // buffer. The buffer position is reset to 0 because CopyToAsync leaves it at the end.
            using (var ms = new MemoryStream())
            using (var fs=System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        /// <summary>
        ///  This method checks whether the node on actual position can be deserialized to _tab_kfType. It checks only the node name recursively. If there are some more elements with the same name, it can fail.
        /// </summary>
        /// <param name="xr">XmlReader to read node name from.</param>
        /// <returns></returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // All three conditions must hold: an element node with the exact local name and
            // namespace URI. A prefix does not matter, and an end tag with the same name is
            // rejected.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        ///  Validates the anonymous node to check whether it is valid against the xsd schema.
        /// </summary>
        /// <param name="ctx">Validation context used to store messages generated during validation.</param>
        /// <param name="path">Validation path of the current node.</param>
        /// <param name="anonymous">Specifies whether this node is anonymous.</param>
        /// <param name="calledFromDerived">If a node is anonymous, this makes sure that no OnValidated is called from the constructor of basic type.</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived type that calls this base method passes calledFromDerived=true, so
            // OnBeforeValidate and the final ctx.Validate run once, from the derived type only.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // The incoming index is replaced by the context's running count for "tab_kf". The path
            // gets a 1-based index; for example, path "root" with count 0 becomes
            // "root/tab_kf[1]". When anonymous is false, path is used as given.
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("tab_kf");
                path = (path == null ? "" : path + "/") + "tab_kf" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            // VETA is checked before the attributes, so violations from the children appear first
            // in the context.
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
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Each item gets a 1-based path segment and a 0-based index, and is validated as
        /// non-anonymous. For example, two items under "tab_kf[1]" get "tab_kf[1]/VETA[1]" and
        /// "tab_kf[1]/VETA[2]". An empty or null list adds nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) {
            if (((this.VETA != null) 
                        && (this.VETA.Count() > 0))) {
                int i0 = 0;
                foreach (var item in this.VETA) {
                    item.Validate(ctx, (path == null ? "" : path + "/") + ("VETA" + "[" + (i0 + 1) + "]"), false, false, i0);
                    i0 += 1;
                }
            }
            // Element VETA validated
        }
        
        /// <summary>
        /// dat_gen (Required)
        /// XsdFile: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd,(869,69-869,130)
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null) {
            // Only presence is checked, with no range on the date. A missing value is reported at
            // the path with "[@dat_gen]" appended.
            if (dat_gen.HasValue) {
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
            // Attribute dat_gen validated
        }
        
        /// <summary>
        /// cas_gen (Required)
        /// XsdFile: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd,(870,69-870,130)
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null) {
            // Like dat_gen, a null cas_gen is the only failure checked here.
            if (cas_gen.HasValue) {
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
            // Attribute cas_gen validated
        }
        
        /// <summary>
        /// ver_nclp (MinLength, MaxLength, Required)
        /// XsdFile: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd,(871,69-871,130)
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
            // Null gives a Required violation. An empty string counts as present and gives
            // MinLength instead. Text of 9 or more characters gives MaxLength with the actual
            // length, for example 9 for "123456789".
            if ((ver_nclp != null)) {
                if ((ver_nclp.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                if ((ver_nclp.Length > 8))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            // Attribute ver_nclp validated
        }
        
        /// <summary>
        /// ver_ds (MinLength, MaxLength, Required)
        /// XsdFile: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd,(872,69-872,130)
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null) {
            // Same rules as ver_nclp: required, 1 to 8 characters, with the empty string reported
            // as MinLength rather than Required.
            if ((ver_ds != null)) {
                if ((ver_ds.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                if ((ver_ds.Length > 8))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            // Attribute ver_ds validated
        }
        
        /// <summary>
        /// uzivatel (MinLength, MaxLength)
        /// XsdFile: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd,(873,69-873,129)
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) {
            // Optional, so null adds nothing; a present value must be 1 to 50 characters, and ""
            // is reported as MinLength.
            if ((uzivatel != null)) {
                if ((uzivatel.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                if ((uzivatel.Length > 50))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
            }
            // Attribute uzivatel validated
        }
        
        /// <summary>
        /// cis_klic (MinLength, MaxLength)
        /// XsdFile: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd,(874,69-874,129)
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null) {
            // Optional like uzivatel, with the same range of 1 to 50 characters.
            if ((cis_klic != null)) {
                if ((cis_klic.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                if ((cis_klic.Length > 50))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
            }
            // Attribute cis_klic validated
        }
        
        /// <summary>
        /// e_vsid (MinLength, MaxLength)
        /// XsdFile: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd,(875,69-875,127)
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null) {
            // Optional; a present value must be 1 to 80 characters.
            if ((e_vsid != null)) {
                if ((e_vsid.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                if ((e_vsid.Length > 80))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
            }
            // Attribute e_vsid validated
        }
        
        /// <summary>
        /// e_vsname (MinLength, MaxLength)
        /// XsdFile: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd,(876,69-876,129)
        /// </summary>
        public void ValidateE_vsname(ValidationContext ctx, string path = null) {
            // Optional; a present value must be 1 to 80 characters.
            if ((e_vsname != null)) {
                if ((e_vsname.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                if ((e_vsname.Length > 80))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
            }
            // Attribute e_vsname validated
        }
        
        /// <summary>
        /// e_vsverid (MinLength, MaxLength)
        /// XsdFile: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd,(877,69-877,130)
        /// </summary>
        public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
            // Optional; a present value must be 1 to 80 characters.
            if ((e_vsverid != null)) {
                if ((e_vsverid.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                if ((e_vsverid.Length > 80))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
            }
            // Attribute e_vsverid validated
        }
        
        /// <summary>
        /// Child list of the element; the setter keeps each item's __Parent pointing at this object
        /// and forwards list changes to NotifyListener.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
        [obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_tab_kfType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        public BindingList<tab_kfVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // This is a reference comparison, so assigning the same list instance again does
                // nothing and does not attach a second handler.
                if ((value != this._VETA)) {
                    this._VETA = value;
                    if ((value != null)) {
                        // Items already in the list are adopted here; items added later are
                        // adopted by the ListChanged handler below.
                        foreach (var t in value) {
                            t.__Parent = this;
                        }
                        // An added item is looked up through the VETA property and gets __Parent;
                        // a null item is left alone. Every kind of list change, including removal
                        // and reset, reaches NotifyListener with "VETA", but it does not raise
                        // PropertyChanged.
                        value.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
                                VETA[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Raised for any new reference, including null, after the handler is attached.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }

        /// <summary>
        /// Protected backing field; writing it directly skips parent assignment, the handler and
        /// notifications.
        /// </summary>
        protected BindingList<tab_kfVetaType> _VETA;
        
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_tab_kfType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Nullable comparison: null and a value count as different, and two nulls as
                // equal, so clearing an already empty value raises no event.
                if ((value != this._dat_gen)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_tab_kfType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                // Same lifted nullable comparison as dat_gen.
                if ((value != this._cas_gen)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_nclp")]
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_tab_kfType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                // String != compares text, so assigning equal text from another instance raises no
                // event.
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        protected string _ver_nclp;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_tab_kfType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_ds")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((value != this._ver_ds)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        protected string _ver_ds;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzivatel")]
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_tab_kfType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((value != this._uzivatel)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        protected string _uzivatel;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_tab_kfType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="cis_klic")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((value != this._cis_klic)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        protected string _cis_klic;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_tab_kfType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsid")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsid")]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if ((value != this._e_vsid)) {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }
        
        protected string _e_vsid;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_tab_kfType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsname")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsname")]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if ((value != this._e_vsname)) {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }
        
        protected string _e_vsname;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_tab_kfType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsverid")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsverid")]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if ((value != this._e_vsverid)) {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        
        protected string _e_vsverid;
        
        /// <summary>
        /// Owner reference kept out of XML and out of database mapping. The VETA setter and list
        /// handler of a containing object assign it; this class never sets its own.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_tab_kfType:__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        private object _Parent;
        
        /// <summary>
        /// Plain stored reference with no change notification, not serialized and not copied by
        /// CopyTo.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read and kept afterwards, so the getter never returns null; there
            // is no setter.
            get {
                return (this._AccessControl != null ? this._AccessControl : this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // A separate lazily created instance, independent of AccessControl.
            get {
                return (this._AccessControlPrev != null ? this._AccessControlPrev : this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Applies one action chosen by action.Path, matched character by character against the
        /// property names. A null path is treated as "" and, like any unknown path, changes
        /// nothing. Each matched branch returns at once.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
	string path=action.Path??"";
            // The only collection path. Items are found by their klic, with null klic treated as
            // "", against action.Key.
            if((path.Length==4 && path[0]=='V' && path[1]=='E' && path[2]=='T' && path[3]=='A')){
                if((action.ActionKind=="insert")){
                     // Covers an instance built with the false constructor, whose VETA is null;
                     // assigning through the setter attaches the list handler before the items
                     // arrive.
                     if (VETA == null)
                         VETA = new BindingList<tab_kfVetaType>();
                     // The added items get __Parent through the ListChanged handler attached by
                     // the setter.
                     VETA.AddRange(action.GetValues<tab_kfVetaType>());
                }
                else if((action.ActionKind=="update")){
                    // Finds the item whose klic matches action.Key and applies the action's child
                    // blocks to it.
                    action.ChildBlocks.ApplyChanges<tab_kfVetaType>(VETA.GetValue(action.Key, x=>x.klic??""));
                }
                else if((action.ActionKind=="delete")){
        	        if (VETA != null) {
        	        // Removal goes through the BindingList, so the ListChanged handler notifies
        	        // listeners.
        	        var nodeToRemove=VETA.GetValue(action.Key, x=>x.klic??"");
                    VETA.Remove(nodeToRemove);
        	        }
                }
		return;
            }
            // Scalar paths take their value from action.Value._choice_0: the date, time or string
            // member that matches the property's type.
            if((path.Length==7 && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n')){
                dat_gen=action.Value._choice_0.DateValue.Value;
		return;
            }
            // Paths starting with 'c' are told apart by length: 7 for cas_gen and 8 for cis_klic.
            if((path.Length>=1 && (path[0]=='c'))){
                if((path.Length==7 && path[1]=='a' && path[2]=='s' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n')){
                    cas_gen=action.Value._choice_0.TimeValue.Value;
		return;
                }
                if((path.Length==8 && path[1]=='i' && path[2]=='s' && path[3]=='_' && path[4]=='k' && path[5]=='l' && path[6]=='i' && path[7]=='c')){
                    cis_klic=action.Value._choice_0.StringValue;
		return;
                }
            }
            // Shared prefix "ver_": length 8 means ver_nclp, and length 6 means ver_ds.
            if((path.Length>=4 && (path[0]=='v' && (path[1]=='e' && (path[2]=='r' && path[3]=='_'))))){
                if((path.Length==8 && path[4]=='n' && path[5]=='c' && path[6]=='l' && path[7]=='p')){
                    ver_nclp=action.Value._choice_0.StringValue;
		return;
                }
                if((path.Length==6 && path[4]=='d' && path[5]=='s')){
                    ver_ds=action.Value._choice_0.StringValue;
		return;
                }
            }
            // The only 'u' path; exactly eight characters.
            if((path.Length==8 && path[0]=='u' && path[1]=='z' && path[2]=='i' && path[3]=='v' && path[4]=='a' && path[5]=='t' && path[6]=='e' && path[7]=='l')){
                uzivatel=action.Value._choice_0.StringValue;
		return;
            }
            // Shared prefix "e_vs": length 6 means e_vsid, 8 means e_vsname and 9 means e_vsverid.
            if((path.Length>=4 && (path[0]=='e' && (path[1]=='_' && (path[2]=='v' && path[3]=='s'))))){
                if((path.Length==6 && path[4]=='i' && path[5]=='d')){
                    e_vsid=action.Value._choice_0.StringValue;
		return;
                }
                if((path.Length==8 && path[4]=='n' && path[5]=='a' && path[6]=='m' && path[7]=='e')){
                    e_vsname=action.Value._choice_0.StringValue;
		return;
                }
                if((path.Length==9 && path[4]=='v' && path[5]=='e' && path[6]=='r' && path[7]=='i' && path[8]=='d')){
                    e_vsverid=action.Value._choice_0.StringValue;
		return;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point. A null newVersion passes through the cast and reaches the creation
        /// branch; an object of another type throws InvalidCastException.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,object newVersion) {
    		return this.GetActions(ctx, (_tab_kfType)newVersion);
        }

        /// <summary>
        /// Treats this as the old version and lists the changes that turn it into newVersion:
        /// collection changes for VETA first, then one update per differing attribute.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _tab_kfType newVersion)
        {
            List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> ret = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _tab_kfType oldDoc=this;
            // With no new version, this object is described as newly created: one create action,
            // followed by a diff from a blank instance. For example, if ver_ds is "4", the blank's
            // null differs and gives AddUpdate("ver_ds", null, "4").
            if ((newVersion == null))
            {
                // The false constructor leaves VETA and every attribute null, so only fields that
                // are set on this object produce updates.
                oldDoc = new _tab_kfType(false);
                newVersion = this;
                ret.AddCreateAction(this);
                ret.AddRange(oldDoc.GetActions(ctx, newVersion));
                return ret;
            }

            // Items are matched across versions by klic, with null as "", so both lists need
            // distinct keys for the matching to be unambiguous.
            ret.AddObjectCollectionUpdate(ctx, "VETA", oldDoc.VETA, newVersion.VETA, x => x.klic??"");
            // An unchanged attribute produces no action; changed ones are added in a fixed order
            // after the VETA entries.
            if (oldDoc.dat_gen != newVersion.dat_gen)
                ret.AddUpdate("dat_gen", oldDoc.dat_gen, newVersion.dat_gen);
            if (oldDoc.cas_gen != newVersion.cas_gen)
                ret.AddUpdate("cas_gen", oldDoc.cas_gen, newVersion.cas_gen);
            if (oldDoc.ver_nclp != newVersion.ver_nclp)
                ret.AddUpdate("ver_nclp", oldDoc.ver_nclp, newVersion.ver_nclp);
            if (oldDoc.ver_ds != newVersion.ver_ds)
                ret.AddUpdate("ver_ds", oldDoc.ver_ds, newVersion.ver_ds);
            if (oldDoc.uzivatel != newVersion.uzivatel)
                ret.AddUpdate("uzivatel", oldDoc.uzivatel, newVersion.uzivatel);
            if (oldDoc.cis_klic != newVersion.cis_klic)
                ret.AddUpdate("cis_klic", oldDoc.cis_klic, newVersion.cis_klic);
            if (oldDoc.e_vsid != newVersion.e_vsid)
                ret.AddUpdate("e_vsid", oldDoc.e_vsid, newVersion.e_vsid);
            if (oldDoc.e_vsname != newVersion.e_vsname)
                ret.AddUpdate("e_vsname", oldDoc.e_vsname, newVersion.e_vsname);
            if (oldDoc.e_vsverid != newVersion.e_vsverid)
                ret.AddUpdate("e_vsverid", oldDoc.e_vsverid, newVersion.e_vsverid);
            return ret;
        }

        ///<summary>
        /// Metoda slouží ke kopírování objektů _tab_kfType. C#. Vždy je kopírován celý objekt. 
        /// </summary>
        public _tab_kfType CopyTo(_tab_kfType dest, MappingContext ctx) {
            // DestInstances records destinations already filled. A destination seen before is
            // returned unchanged, which stops cycles and repeated copying of shared objects.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // Attributes are copied before the children, through the setters, so dest raises its
            // own change notifications.
            this.CopyToAtomic(dest);
    // A null or empty source list leaves dest.VETA as it was. Otherwise each item is copied into
    // the instance that ctx.GetInstance gives for it, so an item reached twice maps to one copy,
    // and the new list goes through the setter.
    if(VETA!=null && VETA.Any())
    dest.VETA=VETA.Select(o=>o.CopyTo(ctx.GetInstance<tab_kfVetaType>(o), ctx)).ToBindingList();
        // Lets the context act after this object and its children are copied.
        ctx.AfterCopy(this, dest);
            return dest;
    }
    
    /// <summary>
    /// A fresh context makes the copy independent of earlier copies. The destination comes from the
    /// default constructor, so an empty source VETA still leaves an empty list.
    /// </summary>
    public object Clone() {
            return this.CopyTo(new _tab_kfType(), new MappingContext());
    }

    /// <summary>
    /// Copies the nine attribute values only. VETA, __Parent, Block and the access-control objects
    /// are left as they are on dest; string values are shared by reference, as strings are
    /// immutable.
    /// </summary>
    public _tab_kfType CopyToAtomic(_tab_kfType dest) {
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
        /// Checks every klic in DataProvider.CiselnikDs.TAB_KF.VETA against the kod_firmy rules of
        /// zdroj_isType by loading the key into one reused instance. Failures are only written to
        /// Trace; nothing is returned or thrown.
        /// </summary>
        public static void ValidateKeys()
        {
            ValidationContext ctx;
            zdroj_isType zdroj = new zdroj_isType();
            {
                foreach( tab_kfVetaType pomVal in  DataProvider.CiselnikDs.TAB_KF.VETA )
                {
                    zdroj.kod_firmy = pomVal.klic;
                    // A new context for each key stops violations of one key from being reported
                    // again with the next.
                    ctx=new ValidationContext();
                    zdroj.ValidateKod_firmy(ctx,null);
                    if(ctx.Violations.Any())
                        Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_dasta:zdroj_isType:kod_firmy: " + ctx.Violations.Select(o=>o.MappedStandaloneMessage).Join(", ") + " (TAB_KF.klic: " +pomVal.klic+ ")");
                }
            }
        }
        
        public override string ToString()
        {
            // VETA items, each through its own ToString, come first, then the attributes in
            // declaration order; null values become "".
            var coll=new [] { 
VETA==null?"":VETA.Select(o=>o+"").Join(", "), dat_gen+"", cas_gen+"", (ver_nclp??""), (ver_ds??""), (uzivatel??""), (cis_klic??""), (e_vsid??""), (e_vsname??""), (e_vsverid??"")};
            // Empty parts are dropped, so there are no stray separators. For example, with
            // ver_nclp "A", ver_ds "B" and everything else null or empty, the result is "A, B".
            return coll.Where(o=>o!="").Join(", ");
        }
        
        /// <summary>
        ///  Converts this object to an instance of Node type, which can be easily visualized by user interface controls. 
        /// </summary>
        /// <param name="ctx">Mapping context used to prevent multiple mapping of the same object instances.</param>
        /// <returns>Hierarchical Node structure, representing this object and all its children.</returns>
        public virtual Node ToNode(Node _n = null, INodeMap ctx=null) {
            // Without a context, a new one is made, so objects are only shared across nodes within
            // a single call tree.
            if(ctx==null)
                ctx=new MappingContextBase();
            if(_n==null)
                _n = new Node()
                {
                    Name="_tab_kfType"
                };
            Node n;
            // An object already mapped is not walked again: its earlier node's children are copied
            // into _n. This ends recursion on cycles and repeats shared objects.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // Registered before the children are mapped, so a child that leads back to this object
            // finds it through TryGetNode.
            ctx.AddNode(this, _n);
            // dat_gen, cas_gen, ver_nclp and ver_ds always get a node, shown as "" when null,
            // because the schema marks them as occurring once. The optional attributes below
            // appear only when non-null.
            _n.Add(new Node(){Name="dat_gen",Label="dat_gen",Value=dat_gen+"",ValueObj=dat_gen,MinOccurs=1,MaxOccurs=1});
            _n.Add(new Node(){Name="cas_gen",Label="cas_gen",Value=cas_gen+"",ValueObj=cas_gen,MinOccurs=1,MaxOccurs=1});
            _n.Add(new Node(){Name="ver_nclp",Label="ver_nclp",Value=ver_nclp??"",ValueObj=ver_nclp,MinOccurs=1,MaxOccurs=1});
            _n.Add(new Node(){Name="ver_ds",Label="ver_ds",Value=ver_ds??"",ValueObj=ver_ds,MinOccurs=1,MaxOccurs=1});
            if((uzivatel!=null))
                _n.Add(new Node(){Name="uzivatel",Label="uzivatel",Value=uzivatel??"",ValueObj=uzivatel,MinOccurs=0,MaxOccurs=1});
            if((cis_klic!=null))
                _n.Add(new Node(){Name="cis_klic",Label="cis_klic",Value=cis_klic??"",ValueObj=cis_klic,MinOccurs=0,MaxOccurs=1});
            if((e_vsid!=null))
                _n.Add(new Node(){Name="e_vsid",Label="e_vsid",Value=e_vsid??"",ValueObj=e_vsid,MinOccurs=0,MaxOccurs=1});
            if((e_vsname!=null))
                _n.Add(new Node(){Name="e_vsname",Label="e_vsname",Value=e_vsname??"",ValueObj=e_vsname,MinOccurs=0,MaxOccurs=1});
            if((e_vsverid!=null))
                _n.Add(new Node(){Name="e_vsverid",Label="e_vsverid",Value=e_vsverid??"",ValueObj=e_vsverid,MinOccurs=0,MaxOccurs=1});
            if(VETA!=null){
                int index=0;
                // OfType skips null items, and index counts only the items actually added,
                // starting at 0.
                foreach (var pom in VETA.OfType<ITree>()) {
                    _n.Add(pom.ToNode(new Node(){Name="VETA",Label="VETA",ValueObj=pom, Index=index,MinOccurs=0,MaxOccurs=int.MaxValue},ctx));
                    index++;
                }
            }
            // Set after all children are added, so the node for this object refers back to it.
            _n.ValueObj=this;
            return _n;
        }
    }
}
