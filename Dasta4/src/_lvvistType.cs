/*
 * Represents one schema element as a data object: a group of string, date and time attributes plus
 * a list of VETA child records, mirrored to XML, a validation context, a change-action log and a
 * display tree. The static Deserialize overloads read XML and fill fields through the property
 * setters, and Serialize writes them back. Validate checks each attribute and child against the
 * schema's required flags and length limits and reports into a shared ValidationContext.
 * GetActions diffs two versions into DocumentAction entries and ProcessDocumentAction replays such
 * entries onto an instance, so both must agree on path names and on klic as the key of child
 * records. Every setter raises PropertyChanged only on a real change, and the VETA setter links
 * each child back to its owner through __Parent.
 */
namespace Dasta4 {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.IO;
	using System.Threading.Tasks;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using Date = obvaRel.Xsd.AtomicTypes.Date;
    using Time = obvaRel.Xsd.AtomicTypes.Time;
    using AccessControl = obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;
    using BlockType = obvaRel.Xsd.https___ezprava_net_xsd.BlockType;
    using DocumentActionType = obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType;
    using DocumentAction = obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction;

    [System.Runtime.Serialization.DataContractAttribute(Namespace = "", Name = "_lvvistType")]
    [Field(NodeUri = "_lvvistType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class _lvvistType : INativeSerializable, IValidatable, IVersioned<Dasta4._lvvistType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        #region " Constructors "
        /// <summary>
        /// Starts with an empty VETA list rather than null, so callers and Deserialize can add
        /// children straight away; Deserialize replaces this list when the element has content.
        /// </summary>
        public _lvvistType()
        {
            VETA = new BindingList<lvvistVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves VETA null when called with false; GetActions relies on this to build a blank "old
        /// version" whose every field is unset, so all populated fields of the real object show up
        /// as changes.
        /// </summary>
        public _lvvistType(bool initDefaults)
        {
            if (initDefaults) {
                InitDefaults();
            }
        }
        #endregion

        #region " Field defaults "
        /// <summary>
        /// Hook for schema defaults; empty here, so it has no effect unless a derived type
        /// overrides it.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        #endregion

        #region " INotifyPropertyChanged implementations "
        /// <summary>
        /// Backing delegate for the PropertyChanged event, updated only through the lock-free add
        /// and remove accessors below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Subscribing uses a compare-and-swap loop instead of a lock: it builds a combined
            // delegate from a snapshot and installs it only if the field still holds that
            // snapshot.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                    // CompareExchange returns the value it actually found; if another thread
                    // changed the field meanwhile, that value differs from handler2 and the loop
                    // retries with the fresher delegate, so no concurrent subscription is lost.
                    handler = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, handler3, handler2);
                }
                while (handler != (object)handler2);
            }
            // Mirror of add: Delegate.Remove on a snapshot, retried until no other thread has
            // changed the field in between.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, handler3, handler2);
                }
                while (handler != (object)handler2);
            }
        }

        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name when no name is
        /// passed; the setters here always pass the name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            // A throwing subscriber is caught and written to Trace, so one faulty handler can
            // neither break the setter that raised the change nor stop the NotifyListener call
            // below.
            try {
                if ((_PropertyChanged != null)) {
                    this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            // Runs even when nobody is subscribed to PropertyChanged, so the listener mechanism
            // sees every change independently of the event.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region " Serialization "
        /// <summary>
        /// Writes the content of an element whose start tag is already open: attributes first, then
        /// VETA child elements. That order is required because an XmlWriter cannot accept
        /// attributes once child content has been written.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(this.ver_ds, "ver_ds", "");
            xw.WriteAttribute(this.uzivatel, "uzivatel", "");
            xw.WriteAttribute(this.cis_klic, "cis_klic", "");
            xw.WriteAttribute(this.e_vsid, "e_vsid", "");
            xw.WriteAttribute(this.e_vsname, "e_vsname", "");
            xw.WriteAttribute(this.e_vsverid, "e_vsverid", "");
            // A null VETA writes no children; each item is emitted as its own VETA element in list
            // order.
            if ((this.VETA != null)) {
                foreach (var n in this.VETA) {
                    xw.WriteSerializableElement(n, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in a start and end tag named "_lvvistType" with no namespace, for
        /// writing this object as a standalone element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_lvvistType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on: attributes first, then any run of VETA
        /// children, and leaves the reader just past the element's end. Each attribute parse runs
        /// inside xr.Try with the schema location it belongs to, so a bad value is tied to its
        /// schema definition.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times")]
        public static _lvvistType Deserialize(XmlReaderEx xr)
        {
            // The default constructor is used, so o already has an empty VETA list if the element
            // turns out to have no content.
            var o = new _lvvistType();
            // MoveToAttribute returns false when the attribute is absent, leaving the field null;
            // whether that is allowed is left to Validate, not to parsing.
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(() => { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(() => { o.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(() => { o.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(() => { o.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            }
            // Returns from the last visited attribute to the element node itself; IsEmptyElement
            // and Depth below are only meaningful there.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start tag; its matching end tag has the same depth, which the
                // recovery loop below uses to find it.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node.
                xr.Read();
                {
                    // Collects consecutive VETA elements into a fresh list and assigns it through
                    // the setter at the end, so every parsed child gets its __Parent link and the
                    // list-change hook is attached once.
                    var spec = new BindingList<lvvistVetaType>();
                    while (lvvistVetaType.CanDeserialize(xr, "VETA", "")) {
                        spec.Add(lvvistVetaType.Deserialize(xr));
                    }
                    o.VETA = spec;
                }
                // Anything other than the end tag here is content the schema does not allow after
                // the VETA run; it is recorded as an exception instead of thrown, and parsing
                // continues.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 625 });
                    // Skips every node until the depth is back at the start tag's level, which
                    // happens only on this element's own end tag, so nested unexpected content is
                    // stepped over in full.
                    while ((xr.Read() && (xr.Depth != depth))) {
                    }
                }
            } else {
                // A self-closing element has no children, but start is still signalled so
                // ObjectParsingStart and ObjectParsingEnd stay paired.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the self-closing element, so the caller's reader is
            // on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parses a whole document from a stream. Exceptions thrown during parsing are added to the
        /// reader's collection instead of escaping directly, and leftover unread input is recorded
        /// as NotFullyParsedException; ThrowExceptionsIfAny then deals with everything collected
        /// before o is returned.
        /// </summary>
        public static _lvvistType Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx e = XmlReaderEx.Create(sr, null, path)) {
                _lvvistType o = null;
                try {
                    o = _lvvistType.Deserialize(e);
                    // EOF still false after the root element means trailing content such as a
                    // second root or extra nodes was not consumed.
                    if ((!e.EOF)) {
                        e.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", e));
                    }
                } catch (Exception ex) {
                    // A failure mid-parse leaves o null, so the method returns null if
                    // ThrowExceptionsIfAny does not throw.
                    e.AddException(ex);
                }
                e.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them as a stream with no source path.
        /// </summary>
        public static _lvvistType Deserialize(string s)
        {
            return _lvvistType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// The file stream is disposed when parsing returns or throws.
        /// </summary>
        public static _lvvistType DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path)) {
                return _lvvistType.Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the file is copied whole into memory, then parsed
        /// synchronously from that copy, so memory use grows with file size.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times")]
        public static async Task<_lvvistType> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the memory stream at its end; rewinding to 0 is needed or
                    // the parser would see no input.
                    ms.Position = 0;
                    return _lvvistType.Deserialize(ms, null);
                }
            }
        }

        /// <summary>
        /// True only when the reader sits on an element start tag whose local name and namespace
        /// both match exactly; Deserialize uses this to decide whether the next node is another
        /// VETA child.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        #endregion

        #region " Validation "
        /// <summary>
        /// Entry point for validation; derived types call it with calledFromDerived true so the
        /// before-hook and the final ctx.Validate run once, in the outermost call only.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // For an anonymous element, the index passed in is replaced by a running per-name
            // counter from ctx; for example a first call with path "doc" gets index 0 and path
            // "doc/lvvist[1]", and with a null path just "lvvist[1]".
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("lvvist");
                path = (path == null ? "" : path + "/") + "lvvist" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // Children are checked before the attributes, so their violations appear first in the
            // context.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            ValidateE_vsid(ctx, path);
            ValidateE_vsname(ctx, path);
            ValidateE_vsverid(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Validates each child non-anonymously with a 1-based position in its path: path
        /// "doc/lvvist[1]" gives "doc/lvvist[1]/VETA[1]", "doc/lvvist[1]/VETA[2]" and so on, while
        /// the index argument stays 0-based.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.VETA != null && this.VETA.Count() > 0) {
                int i = 0;
                foreach (var o in this.VETA) {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, index: i);
                    i++;
                }
            }
        }

        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.dat_gen==null) {
                ctx.AddViolation(
                    new obvaRel.Xsd.SchemaViolation(
                        path + "[@dat_gen]",
                        "Required",
                        null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
            }
        }

        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.cas_gen==null) {
                ctx.AddViolation(
                    new obvaRel.Xsd.SchemaViolation(
                        path + "[@cas_gen]",
                        "Required",
                        null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
            }
        }

        /// <summary>
        /// ver_nclp is required and must be 1 to 8 characters: null gives "Required", "" gives
        /// "MinLength", a 9-character value gives "MaxLength", each reporting the limit, the actual
        /// length and the value.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.ver_nclp != null) {
                // Min and max checks are independent, but a string cannot be both shorter than 1
                // and longer than 8, so at most one of them fires.
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@ver_nclp]",
                            "MinLength",
                            "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@ver_nclp]",
                            "MaxLength",
                            "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                }
            } else {
                // Unlike the optional attributes below, a missing ver_nclp is itself a violation.
                ctx.AddViolation(
                    new obvaRel.Xsd.SchemaViolation(
                        path + "[@ver_nclp]",
                        "Required",
                        null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            }
        }

        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.ver_ds != null) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@ver_ds]",
                            "MinLength",
                            "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@ver_ds]",
                            "MaxLength",
                            "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                }
            } else {
                ctx.AddViolation(
                    new obvaRel.Xsd.SchemaViolation(
                        path + "[@ver_ds]",
                        "Required",
                        null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            }
        }

        /// <summary>
        /// uzivatel is optional: null passes silently, and only a present value is checked against
        /// 1 to 50 characters, so an empty string is reported but a missing attribute is not.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.uzivatel != null) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@uzivatel]",
                            "MinLength",
                            "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@uzivatel]",
                            "MaxLength",
                            "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                }
            }
        }

        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.cis_klic != null) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@cis_klic]",
                            "MinLength",
                            "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@cis_klic]",
                            "MaxLength",
                            "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                }
            }
        }

        /// <summary>
        /// Same optional pattern as uzivatel with an 80-character limit; ValidateE_vsname and
        /// ValidateE_vsverid below follow the identical rules.
        /// </summary>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.e_vsid != null) {
                if ((this.e_vsid.Length < 1)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@e_vsid]",
                            "MinLength",
                            "1", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                }
                if ((this.e_vsid.Length > 80)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@e_vsid]",
                            "MaxLength",
                            "80", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                }
            }
        }

        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.e_vsname != null) {
                if ((this.e_vsname.Length < 1)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@e_vsname]",
                            "MinLength",
                            "1", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                }
                if ((this.e_vsname.Length > 80)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@e_vsname]",
                            "MaxLength",
                            "80", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                }
            }
        }

        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.e_vsverid != null) {
                if ((this.e_vsverid.Length < 1)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@e_vsverid]",
                            "MinLength",
                            "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                }
                if ((this.e_vsverid.Length > 80)) {
                    ctx.AddViolation(
                        new obvaRel.Xsd.SchemaViolation(
                            path + "[@e_vsverid]",
                            "MaxLength",
                            "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for Block; not written by Serialize, not compared by GetActions and not
        /// copied by CopyTo.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

        #region " Block Access Control "
        /// <summary>
        /// Plain get/set holder kept out of XML serialization and database mapping by its
        /// attributes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }

        /// <summary>
        /// Created lazily by the getter; there is no setter, so the only way to change it is to
        /// mutate the returned instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        [System.Xml.Serialization.XmlIgnore()]
		[NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // The getter never returns null: the first read creates an empty AccessControl and
            // later reads return that same instance.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }

        /// <summary>
        /// Same lazy, never-null pattern as AccessControl, held as a separate instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        [System.Xml.Serialization.XmlIgnore()]
		[NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        #endregion
        #region " IProcessActions Implementation "
        /// <summary>
        /// Applies one recorded change to this object, selecting the target by the action's path.
        /// Paths that match nothing are ignored without error, as is a null path, which is treated
        /// as "".
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = (action.@Path ?? "");
            // The path is matched character by character, grouped by shared prefixes, instead of
            // with string comparisons; the branches are equivalent to exact equality with "VETA",
            // "dat_gen", "cas_gen" and the other attribute names.
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
                if (action.ActionKind == "insert") {
                    // insert appends every value carried by the action to the end of the list; the
                    // list hook then sets each new child's __Parent.
                    this.VETA.AddRange(action.GetValues<lvvistVetaType>());
                } else if (action.ActionKind == "update") {
                    // update locates the existing child whose klic equals the action's Key, with a
                    // null klic matched as "", and applies the child blocks to it in place.
                    action.ChildBlocks.ApplyChanges<lvvistVetaType>(this.VETA.GetValue(action.@Key, o => o.klic ?? ""));
                } else if (action.ActionKind == "delete") {
                    // delete uses the same klic lookup and removes the child found; the key
                    // function must match the one GetActions uses or deletes target the wrong
                    // item.
                    var item = this.VETA.GetValue(action.@Key, o => o.klic ?? "");
                    this.VETA.Remove(item);
                }
            } else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                // Scalar fields take their new value from the action's first choice, read as the
                // type that fits the field, and are set through the property so change
                // notification fires.
                this.dat_gen = action.Value._choice_0.@DateValue.Value; // dat_gen
            } else if (path.Length >= 1 && path[0] == 'c') {
                // Inside the 'c' prefix group, the length check separates "cas_gen" (7) from
                // "cis_klic" (8) before the remaining characters are compared.
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                    this.cas_gen = action.Value._choice_0.@TimeValue.Value; // cas_gen
                } else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
                    this.cis_klic = action.Value._choice_0.@StringValue; // cis_klic
                }
            } else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
                    this.ver_nclp = action.Value._choice_0.@StringValue; // ver_nclp
                } else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') {
                    this.ver_ds = action.Value._choice_0.@StringValue; // ver_ds
                }
            } else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
                this.uzivatel = action.Value._choice_0.@StringValue; // uzivatel
            } else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
                if (path.Length == 6 && path[4] == 'i' && path[5] == 'd') {
                    this.e_vsid = action.Value._choice_0.@StringValue; // e_vsid
                } else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') {
                    this.e_vsname = action.Value._choice_0.@StringValue; // e_vsname
                } else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') {
                    this.e_vsverid = action.Value._choice_0.@StringValue; // e_vsverid
                }
            }
        }

        /// <summary>
        /// Untyped overload for the interface; newVersion is cast, so null passes through and leads
        /// to the creation path, while an object of another type makes the cast throw.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (Dasta4._lvvistType)newVersion);
        }

        /// <summary>
        /// Returns the actions that turn this object into newVersion: collection changes for VETA
        /// first, then one update per attribute whose value differs, in a fixed order.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4._lvvistType newVersion) {
            var ret = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // With no new version, this object is treated as newly created: a create action is
            // recorded, then this object is diffed against a blank instance so that every
            // populated field gets its own update action.
            if ((newVersion == null)) {
                // Built with the constructor that skips defaults and leaves VETA null, so the
                // blank copy has no values at all.
                oldVersion = new Dasta4._lvvistType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(ret, this);
                // The recursive call passes a non-null newVersion, so it takes the diff path below
                // and cannot recurse again.
                ret.AddRange(oldVersion.GetActions(ctx, newVersion));
                return ret;
            }
            // Children are matched between versions by klic, with null treated as "", the same key
            // ProcessDocumentAction uses to find them again.
            UtilIVersioned.AddObjectCollectionUpdate(ret, ctx, "VETA", oldVersion.VETA, newVersion.VETA, o => o.klic ?? "");
            // Uses !=, so for strings the comparison is by content; a field set to equal text in
            // both versions produces no action.
            if ((oldVersion.dat_gen != newVersion.dat_gen)) UtilIVersioned.AddUpdate(ret, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if ((oldVersion.cas_gen != newVersion.cas_gen)) UtilIVersioned.AddUpdate(ret, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if ((oldVersion.ver_nclp != newVersion.ver_nclp)) UtilIVersioned.AddUpdate(ret, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if ((oldVersion.ver_ds != newVersion.ver_ds)) UtilIVersioned.AddUpdate(ret, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if ((oldVersion.uzivatel != newVersion.uzivatel)) UtilIVersioned.AddUpdate(ret, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if ((oldVersion.cis_klic != newVersion.cis_klic)) UtilIVersioned.AddUpdate(ret, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if ((oldVersion.e_vsid != newVersion.e_vsid)) UtilIVersioned.AddUpdate(ret, "e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if ((oldVersion.e_vsname != newVersion.e_vsname)) UtilIVersioned.AddUpdate(ret, "e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if ((oldVersion.e_vsverid != newVersion.e_vsverid)) UtilIVersioned.AddUpdate(ret, "e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            return ret;
        }
        #endregion

        #region " Fields and Properties "
        /// <summary>
        /// Backing list for VETA; assign it through the property so parent links and the change
        /// hook are set up.
        /// </summary>
        protected System.ComponentModel.BindingList<lvvistVetaType> _VETA;

        /// <summary>
        /// Optional repeating child element; the setter links children to this object and forwards
        /// list changes as property changes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VETA")]
        [Field(Label = "VETA", NodeUri = "_lvvistType:VETA", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "VETA")]
        public System.ComponentModel.BindingList<lvvistVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Reference comparison: assigning the same list instance again does nothing, so
                // the ListChanged hook is never attached twice to one list.
                if ((value != _VETA)) {
                    _VETA = value;
                    if (value != null) {
                        // Children already in the new list get their back-reference immediately;
                        // later additions are handled by the hook.
                        foreach (var child in value) {
                            child.__Parent = this;
                        }
                        // The hook sets __Parent on items added later, skipping null entries, and
                        // reports any list change to the listener as a change of VETA.
                        this.VETA.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Also raised when the list is replaced with null.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }

        /// <summary>
        /// Stored as a nullable value so that "absent" can be told apart from a real date; Validate
        /// reports null as a missing required attribute.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;

        [Field(Label = "dat_gen", NodeUri = "_lvvistType:dat_gen", Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // The notification is raised only when the new value differs from the stored one;
                // the date and time setters and every string setter below follow this same rule.
                if ((value != _dat_gen)) {
                    _dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }

        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;

        [Field(Label = "cas_gen", NodeUri = "_lvvistType:cas_gen", Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if ((value != _cas_gen)) {
                    _cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }

        /// <summary>
        /// Required string attribute; the length limits of 1 to 8 characters are enforced by
        /// ValidateVer_nclp, not by the setter, which accepts any value.
        /// </summary>
        protected string _ver_nclp;

        /// <summary>
        /// The MinLength and MaxLength settings here duplicate the limits checked in
        /// ValidateVer_nclp; changing one without the other makes them disagree.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, NodeUri = "_lvvistType:ver_nclp", Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ver_nclp")]
        [MaxLength(8)]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                // String != compares content, so setting equal text held in a different string
                // instance raises no notification.
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        protected string _ver_ds;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, NodeUri = "_lvvistType:ver_ds", Required = true, Optional = false, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ver_ds")]
        [MaxLength(8)]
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

        /// <summary>
        /// Optional attribute; null means absent and is skipped both by validation and by ToNode.
        /// </summary>
        protected string _uzivatel;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, NodeUri = "_lvvistType:uzivatel", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "uzivatel")]
        [MaxLength(50)]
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

        protected string _cis_klic;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, NodeUri = "_lvvistType:cis_klic", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cis_klic")]
        [MaxLength(50)]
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

        protected string _e_vsid;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
        [Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, NodeUri = "_lvvistType:e_vsid", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsid")]
        [MaxLength(80)]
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

        protected string _e_vsname;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
        [Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, NodeUri = "_lvvistType:e_vsname", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsname")]
        [MaxLength(80)]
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

        protected string _e_vsverid;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
        [Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, NodeUri = "_lvvistType:e_vsverid", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsverid")]
        [MaxLength(80)]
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

        /// <summary>
        /// Back-reference to the owning object, typed as object; the owner's collection setter or
        /// list hook assigns it.
        /// </summary>
        private object _Parent;

        /// <summary>
        /// XmlIgnore and NotMapped keep the back-reference out of XML and database mapping, which
        /// avoids a cycle between parent and child.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "__Parent")]
        [Field(NodeUri = "_lvvistType:__Parent", Required = true, Optional = false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		[NotMapped]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        #endregion

        #region " CopyTo "
        /// <summary>
        /// Deep-copies this object into dest: scalar attributes directly, VETA children through the
        /// mapping context so shared or repeated children map to one destination instance each.
        /// </summary>
        public Dasta4._lvvistType CopyTo(Dasta4._lvvistType dest, MappingContext ctx)
        {
            // If dest is already in ctx.DestInstances it has already been filled during this copy,
            // so it is returned as is; this stops endless loops on cyclic references.
            if ((ctx.DestInstances.Add(dest) == false))
                return dest;
            this.CopyToAtomic(dest);
            // Copies VETA only when the source has at least one child; an empty or null source
            // list leaves dest.VETA unchanged, whatever it held before.
            if ((VETA != null && VETA.Any()))
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.lvvistVetaType>(o), ctx)).ToBindingList();
            // Runs after all fields and children have been copied, so the context callback sees
            // the finished destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh MappingContext per clone means no instances are shared with earlier copies; the
        /// result is a new object with copies of all children.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new Dasta4._lvvistType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the scalar attributes and leaves VETA, Block, AccessControl and __Parent
        /// untouched; it assigns through the setters, so dest raises its own change notifications.
        /// </summary>
        public Dasta4._lvvistType CopyToAtomic(Dasta4._lvvistType dest)
        {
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

        #region " Key Validations "
        /// <summary>
        /// Checks that a shared code list and one enumeration agree, reporting mismatches only
        /// through Trace without throwing. It first looks for each of three fixed codes among the
        /// list's klic values, then runs skalaType's own typ validation on every klic in the list.
        /// </summary>
        public static void ValidateKeys()
        {
            // Each fixed code that has no entry with that klic in the list is logged by name.
            foreach (var key in new[] { "N", "L", "I" }) {
                if (!(DataProvider.CiselnikDs.LVVIST.VETA.ContainsValue(key, o => o.klic))) {
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:typ: key '" + key + "' from enumeration not found in LVVIST.klic");
                }
            }
            // One skalaType instance is reused for every code, since only its typ field is set and
            // checked.
            var o1 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType();
            foreach (var s in Dasta4.DataProvider.CiselnikDs.LVVIST.VETA) {
                o1.typ = s.klic;
                // A new context per code keeps violations from piling up, so each trace line lists
                // only the problems of that one klic.
                var ctx = new obvaRel.Xsd.ValidationContext();
                o1.ValidateTyp(ctx);
                if (ctx.Violations.Any())
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:typ: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LVVIST.klic: " + s.klic + ")");
            }
        }
        #endregion

        #region " ToString "
        /// <summary>
        /// Joins the children's text and every attribute with ", ", dropping empty parts; for
        /// example with VETA null, ver_nclp "A", ver_ds "B" and everything else null, the result is
        /// "A, B".
        /// </summary>
        public override string ToString()
        {
            // Null dates and times become "" through the "" + concatenation and are filtered out
            // by the Where clause like null strings.
            return new string[] {
					this.VETA == null ? "" : this.VETA.Select(o => "" + o).Join(", "),
					"" + this.dat_gen,
					"" + this.cas_gen,
					this.ver_nclp ?? "",
					this.ver_ds ?? "",
					this.uzivatel ?? "",
					this.cis_klic ?? "",
					this.e_vsid ?? "",
					this.e_vsname ?? "",
					this.e_vsverid ?? ""
				}.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a display tree node for this object and its children. ctx remembers objects
        /// already mapped, so an object reached twice reuses its first node's children instead of
        /// being expanded again.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Without a caller-supplied context a new one is made, so cycle detection then covers
            // only this call's own subtree.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node { Name = "_lvvistType" };
            }
            obvaRel.Xsd.Node nx;
            // Already mapped: copies the existing node's children into _n and returns, which stops
            // infinite recursion on shared or cyclic objects.
            if (ctx.TryGetNode(this, out nx)) {
                _n.AddChildrenFromTypeNode(nx);
                return _n;
            }
            // Registered before any child is visited, so a child that leads back to this object
            // hits the TryGetNode branch above.
            ctx.AddNode(this, _n);
            // Required attributes always get a node with MinOccurs 1, even when null, in which
            // case the text Value is "".
            _n.Add(new obvaRel.Xsd.Node { Name = "dat_gen", Label = "dat_gen", Value = "" + this.dat_gen, ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "cas_gen", Label = "cas_gen", Value = "" + this.cas_gen, ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            // Optional attributes get a node only when present, with MinOccurs 0.
            if ((this.uzivatel != null)) {
                _n.Add(new obvaRel.Xsd.Node { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            }
            if ((this.cis_klic != null)) {
                _n.Add(new obvaRel.Xsd.Node { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            }
            if ((this.e_vsid != null)) {
                _n.Add(new obvaRel.Xsd.Node { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            }
            if ((this.e_vsname != null)) {
                _n.Add(new obvaRel.Xsd.Node { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            }
            if ((this.e_vsverid != null)) {
                _n.Add(new obvaRel.Xsd.Node { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            }
            if ((this.VETA != null)) {
                int i = 0;
                // Only children implementing ITree are added, and the running Index counts just
                // those, starting at 0, with each child filling a node named "VETA".
                foreach (ITree o in this.VETA.OfType<ITree>()) {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node { Name = "VETA", Label = "VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    i += 1;
                }
            }
            // Set last so the finished node points back to this object for callers that navigate
            // from tree to data.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
