/*
 * Holds one ciselnikZdravotnickeOddeleni record in memory: thirteen XML attributes (two dates, a
 * time and ten length-limited strings) plus a list of VETA child items. It moves that record
 * between XML, validation results, change actions and a display tree. Deserialize reads the
 * attributes and then consecutive VETA elements from an XmlReaderEx, and the stream, string and
 * file overloads all end in that reader-based method. Serialize writes the same data back into an
 * element the caller has already opened. Validate checks VETA and then every attribute into a
 * shared ValidationContext, and GetActions diffs two versions into actions named by the same paths
 * ProcessDocumentAction dispatches on. The setters of VETA and of the thirteen attributes raise
 * PropertyChanged only on a real change.
 */
using System;
using Dasta4;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Text;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.Uzis
{
    [global::System.Runtime.Serialization.DataContractAttribute(Name="_ciselnikZdravotnickeOddeleniType", Namespace="")]
    [obvaRel.Util.Field(NodeUri = "_ciselnikZdravotnickeOddeleniType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public partial class _ciselnikZdravotnickeOddeleniType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ciselnikZdravotnickeOddeleniType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        
        /// <summary>
        /// The parameterless constructor starts with an empty VETA list, not null. It assigns the
        /// list through the VETA setter, so the ListChanged hook is already in place before
        /// InitDefaults or any caller adds items.
        /// </summary>
        public _ciselnikZdravotnickeOddeleniType() {
            this.VETA = new BindingList<ciselnikZdravotnickeOddeleniVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Unlike the parameterless constructor, this one never creates a VETA list, so VETA and
        /// every attribute stay null. GetActions relies on this to build an all-empty baseline to
        /// diff against.
        /// </summary>
        public _ciselnikZdravotnickeOddeleniType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// The body is empty here. Both constructors call it last (the bool one only when asked),
        /// so an override runs before any derived constructor body does.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Holds the combined PropertyChanged delegate. The event accessors below replace it with
        /// compare-and-swap instead of taking a lock.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;
        
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Combines the new subscriber with a snapshot of the current delegate. The loop
            // retries if another thread swapped the field between that read and the
            // CompareExchange, so a concurrent add or remove is never lost.
            add
            {
                PropertyChangedEventHandler prevHandler;
                PropertyChangedEventHandler newHandler;
                do
                {
                    prevHandler = this.propertyChangedHandler;
                    newHandler = (PropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
                } while (Interlocked.CompareExchange(ref this.propertyChangedHandler, newHandler, prevHandler) != prevHandler);
            }
            // Same retry loop as add, using Delegate.Remove. Removing a handler that was never
            // added leaves the delegate unchanged, and the exchange then succeeds.
            remove
            {
                PropertyChangedEventHandler prevHandler;
                PropertyChangedEventHandler newHandler;
                do
                {
                    prevHandler = this.propertyChangedHandler;
                    newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
                } while (Interlocked.CompareExchange(ref this.propertyChangedHandler, newHandler, prevHandler) != prevHandler);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then always calls NotifyListener with the same property name.
        /// A subscriber that throws is logged to Trace and swallowed, so one faulty handler cannot
        /// stop the setter or the listener call. CallerMemberName fills propertyName when it is
        /// omitted, but the setters in this class always pass it explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this.propertyChangedHandler != null)
                    this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
            // This call sits outside the try, so it runs even when there are no subscribers or a
            // subscriber threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Backing store for AccessControl. It stays null until the getter is first read and
        /// creates it.
        /// </summary>
        private AccessControl _AccessControl;
        
        /// <summary>
        /// Backing store for AccessControlPrev, created lazily in the same way.
        /// </summary>
        private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Writes only the attributes and the child elements; the caller must already have opened
        /// the enclosing element, as SerializeAsElement does. All attributes are written before any
        /// VETA element because an XmlWriter cannot add attributes once child content has started.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Date and time values go through XmlConvertAtomic.ToString to get their XML text,
            // while string attributes are passed as they are.
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(this.ver_ds, "ver_ds", "");
            xw.WriteAttribute(this.uzivatel, "uzivatel", "");
            xw.WriteAttribute(this.cis_klic, "cis_klic", "");
            xw.WriteAttribute(this.uzis_verze, "uzis_verze", "");
            xw.WriteAttribute(this.zkratka, "zkratka", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.u_plati_od), "u_plati_od", "");
            xw.WriteAttribute(this.nazev, "nazev", "");
            xw.WriteAttribute(this.popis, "popis", "");
            xw.WriteAttribute(this.popis_eng, "popis_eng", "");
            xw.WriteAttribute(this.spravce, "spravce", "");
            // A null VETA and an empty VETA both produce no child elements; Validate is what
            // reports a missing VETA as Required.
            if ((this.VETA != null)) {
                foreach (obvaRel.Util.INativeSerializable VETA_item in this.VETA) {
                    xw.WriteSerializableElement(VETA_item, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end element named after the type, in the empty namespace,
        /// giving a standalone element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The element name here is the type name, which differs from the
            // ciselnikZdravotnickeOddeleni name that Validate puts into its paths.
            xw.WriteStartElement("_ciselnikZdravotnickeOddeleniType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to sit on this object's start element, and leaves it on the node
        /// after the element's end. Each attribute is read only if present, so absent ones stay
        /// null. The new object comes from the parameterless constructor, so it briefly holds an
        /// empty VETA list that is replaced below for non-empty elements.
        /// </summary>
        public static _ciselnikZdravotnickeOddeleniType Deserialize(XmlReaderEx xr) {
            _ciselnikZdravotnickeOddeleniType xch = new _ciselnikZdravotnickeOddeleniType();
            // Each parse runs inside xr.Try together with the schema file and a line number. That
            // number is the same XsdLineNr the matching Validate method uses for this attribute
            // (123 for dat_gen).
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => xch.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => xch.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => xch.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => xch.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => xch.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => xch.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => xch.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => xch.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => xch.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev", "")) xr.Try(() => xch.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis", "")) xr.Try(() => xch.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => xch.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute("spravce", "")) xr.Try(() => xch.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            // Returns from the last visited attribute to the element node. IsEmptyElement and
            // Depth below must be read on the element itself, not on an attribute.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Remembers the element's depth so the skip loop further down can recognise the
                // element's own end tag.
                int xd = xr.Depth;
                xr.ObjectParsingStart(xch);
                // Steps from the start tag to the first child node.
                xr.Read();
                // Items are collected into a fresh list and assigned once afterwards, so the VETA
                // setter runs a single time and sets __Parent on all of them together.
                BindingList<ciselnikZdravotnickeOddeleniVetaType> vl = new BindingList<ciselnikZdravotnickeOddeleniVetaType>();
                // Takes VETA elements in the empty namespace one after another and stops at the
                // first node that is not one. Each item's Deserialize must leave the reader just
                // past its own element for the loop to move on.
                while (ciselnikZdravotnickeOddeleniVetaType.CanDeserialize(xr, "VETA", "")) {
                    vl.Add(ciselnikZdravotnickeOddeleniVetaType.Deserialize(xr));
                }
                // A non-empty element with no VETA children ends up with an empty list here, not
                // null.
                xch.VETA = vl;
                // If anything other than this element's end tag follows the VETA run (for example
                // an unknown child), the loop reads forward until a node at depth xd appears.
                // Example: for an element at depth 2, a stray child at depth 3 is read past and
                // the loop stops on the end tag at depth 2.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    while (xr.Read()) {
                        if ((xr.Depth == xd)) {
                            break;
                        }
                    }
                }
            }
            else xr.ObjectParsingStart(xch);
            // Moves past the end tag, or past the empty element itself, so the caller sees the
            // next sibling. ObjectParsingStart has been called in both branches, so Start and End
            // always come in pairs.
            xr.Read();
            xr.ObjectParsingEnd(xch);
            return xch;
        }
        
        /// <summary>
        /// Parses a whole document whose root is this type. Exceptions are gathered into the reader
        /// instead of being thrown at once, and ThrowExceptionsIfAny is called before the result is
        /// returned. The optional path is passed to XmlReaderEx.Create along with the stream.
        /// </summary>
        public static _ciselnikZdravotnickeOddeleniType Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                // Stays null if the reader-based Deserialize throws before returning.
                _ciselnikZdravotnickeOddeleniType res = null;
                try {
                    res = _ciselnikZdravotnickeOddeleniType.Deserialize(xr);
                    // Content left after the root element is recorded as a NotFullyParsedException
                    // rather than being ignored.
                    if ((xr.EOF == false)) xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                // Called after both the trailing-content check and the catch, so every gathered
                // error is handed over in one place.
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        /// <summary>
        /// The string is encoded to UTF-8 bytes and read through the stream overload, with no path.
        /// </summary>
        public static _ciselnikZdravotnickeOddeleniType Deserialize(string s) {
            return _ciselnikZdravotnickeOddeleniType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Reads synchronously from the file and disposes the FileStream once parsing ends.
        /// </summary>
        public static _ciselnikZdravotnickeOddeleniType DeserializeFromFile(string path) {
            using (FileStream fs = File.OpenRead(path)) {
                return _ciselnikZdravotnickeOddeleniType.Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory first and then
        /// parsed synchronously. Memory use therefore grows with the file size.
        /// </summary>
        public static async System.Threading.Tasks.Task<_ciselnikZdravotnickeOddeleniType> DeserializeFromFileAsync(string path) {
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the memory stream positioned at its end. Without rewinding,
                // the parser would start at the end and find no content.
                ms.Position = 0;
                return _ciselnikZdravotnickeOddeleniType.Deserialize(ms);
            }
        }
        
        /// <summary>
        /// True only when the reader is on a start element with exactly this local name and
        /// namespace URI. Attributes, text and end tags never match, which is what ends the VETA
        /// loop in Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// When anonymous is true, the path is extended with ciselnikZdravotnickeOddeleni and a
        /// 1-based index. Example: path "doc" with index 0 from the context becomes
        /// "doc/ciselnikZdravotnickeOddeleni[1]". A null path gives no prefix, and a null index
        /// gives no brackets. With calledFromDerived set, the before and after context calls are
        /// skipped so a derived Validate can make them once itself.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // OnBeforeValidate runs before any field check, and ctx.Validate runs after the last
            // one.
            if ((calledFromDerived == false)) ctx.OnBeforeValidate(this, path, anonymous);
            if ((anonymous == true)) {
                // The index comes from the context's running count for this element name. The same
                // call increments that count, so the next anonymous sibling with the same name
                // gets the next number.
                index = ctx.GetCountOfElementAndIncrement("ciselnikZdravotnickeOddeleni");
                path = ((path == null) 
                            ? "" 
                            : (path + "/")) + "ciselnikZdravotnickeOddeleni" + ((index == null) 
                                    ? "" 
                                    : ("[" + (index + 1) + "]"));
            }
            // VETA is checked first and the attributes then follow in declaration order, which is
            // the order their violations are added to ctx.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            ValidateUzis_verze(ctx, path);
            ValidateZkratka(ctx, path);
            ValidateU_plati_od(ctx, path);
            ValidateNazev(ctx, path);
            ValidatePopis(ctx, path);
            ValidatePopis_eng(ctx, path);
            ValidateSpravce(ctx, path);
            if ((calledFromDerived == false)) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Each item is validated under its own 1-based indexed path, such as "x/VETA[2]" for the
        /// second item, with anonymous false so the item keeps that path. The zero-based position
        /// goes along as its index. A null or empty list produces a single Required violation
        /// instead.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (((VETA != null) 
                        && (VETA.Count() > 0))) {
                int _i = 0;
                foreach (ciselnikZdravotnickeOddeleniVetaType item in VETA) {
                    item.Validate(ctx, ((path == null) ? "" : (path + "/")) + "VETA" + "[" + (_i + 1) + "]", false, false, _i);
                    _i = (_i + 1);
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "/" + "VETA", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1128 });
        }
        
        /// <summary>
        /// Only presence is checked; a non-null date of any value passes.
        /// </summary>
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.dat_gen != null)) {
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123 });
        }
        
        /// <summary>
        /// Only checks that cas_gen is set.
        /// </summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.cas_gen != null)) {
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124 });
        }
        
        /// <summary>
        /// Required and 1 to 8 characters long. Null gives Required, an empty string gives
        /// MinLength, and a nine-character value gives MaxLength with the actual length 9 and the
        /// value attached.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
                if ((this.ver_nclp.Length > 8)) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
        }

        /// <summary>
        /// Same rules as ver_nclp: required and 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
                if ((this.ver_ds.Length > 8)) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
        }

        /// <summary>
        /// Optional: null produces no violation, while a set value must be 1 to 50 characters.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
                if ((this.uzivatel.Length > 50)) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
            }
        }
        
        /// <summary>
        /// Optional, 1 to 50 characters when set.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
                if ((this.cis_klic.Length > 50)) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
            }
        }
        
        /// <summary>
        /// Required, 1 to 20 characters.
        /// </summary>
        public void ValidateUzis_verze(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.uzis_verze != null)) {
                if ((this.uzis_verze.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", this.uzis_verze.Length, this.uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
                if ((this.uzis_verze.Length > 20)) ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", this.uzis_verze.Length, this.uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
        }

        /// <summary>
        /// Optional, 1 to 8 characters when set.
        /// </summary>
        public void ValidateZkratka(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.zkratka != null)) {
                if ((this.zkratka.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MinLength", "1", this.zkratka.Length, this.zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
                if ((this.zkratka.Length > 8)) ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MaxLength", "8", this.zkratka.Length, this.zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
            }
        }
        
        /// <summary>
        /// Only checks that u_plati_od is set.
        /// </summary>
        public void ValidateU_plati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.u_plati_od != null)) {
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@u_plati_od]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 139 });
        }
        
        /// <summary>
        /// Required, 1 to 50 characters.
        /// </summary>
        public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.nazev != null)) {
                if ((this.nazev.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", this.nazev.Length, this.nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
                if ((this.nazev.Length > 50)) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "50", this.nazev.Length, this.nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
        }

        /// <summary>
        /// Required, 1 to 255 characters.
        /// </summary>
        public void ValidatePopis(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.popis != null)) {
                if ((this.popis.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", this.popis.Length, this.popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
                if ((this.popis.Length > 255)) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", this.popis.Length, this.popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
        }

        /// <summary>
        /// Optional, 1 to 255 characters when set; null is accepted.
        /// </summary>
        public void ValidatePopis_eng(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.popis_eng != null)) {
                if ((this.popis_eng.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MinLength", "1", this.popis_eng.Length, this.popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
                if ((this.popis_eng.Length > 255)) ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", this.popis_eng.Length, this.popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
            }
        }
        
        /// <summary>
        /// Required, 1 to 20 characters.
        /// </summary>
        public void ValidateSpravce(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.spravce != null)) {
                if ((this.spravce.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MinLength", "1", this.spravce.Length, this.spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
                if ((this.spravce.Length > 20)) ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MaxLength", "20", this.spravce.Length, this.spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
        }
        
        /// <summary>
        /// Plain storage for Block. Serialize, Validate, GetActions and ToNode do not use it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;
        
        /// <summary>
        /// XmlIgnore and NotMapped keep this property out of XmlSerializer and Entity Framework
        /// mapping. Its setter raises no change notification.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get {
                return this.block;
            }
            set {
                this.block = value;
            }
        }
        
        /// <summary>
        /// Never returns null: the first read creates an empty AccessControl and later reads return
        /// that same instance. There is no setter, so it can only be changed through the returned
        /// object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get {
                if ((this._AccessControl == null)) this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Same lazy creation as AccessControl, with a separate instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get {
                if ((this._AccessControlPrev == null)) this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies one action to this object, choosing the target by comparing action.Path
        /// character by character and by exact length. A null path becomes "", which matches no
        /// branch, and any path not listed changes nothing. Scalar targets are set through their
        /// properties, so a real change raises PropertyChanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string sp = action.Path ?? "";
            if ((sp.Length == 4) 
                        && (sp[0] == 'V') 
                        && ((sp[1] == 'E') 
                        && ((sp[2] == 'T') 
                        && (sp[3] == 'A')))) {
                // insert appends every value carried by the action to the existing VETA list.
                if ((action.ActionKind == "insert")) {
                    VETA.AddRange(action.GetValues<ciselnikZdravotnickeOddeleniVetaType>());
                }
                else if ((action.ActionKind == "update")) {
                    // update locates one item by a key built from kod, plati_od and plati_do
                    // joined by spaces. Because string concatenation turns null into an empty
                    // string, an item with no plati_do gets a key ending in a space. This key must
                    // stay identical to the one GetActions uses for VETA.
                    action.ChildBlocks.ApplyChanges<ciselnikZdravotnickeOddeleniVetaType>(VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do));
                }
                else if ((action.ActionKind == "delete")) {
                    // delete uses the same kod/plati_od/plati_do key to find the item and then
                    // removes it from the list.
                    ciselnikZdravotnickeOddeleniVetaType xc = VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do);
                    VETA.Remove(xc);
                }
            }
            else if ((sp.Length == 7) 
                        && (sp[0] == 'd') 
                        && ((sp[1] == 'a') 
                        && ((sp[2] == 't') 
                        && ((sp[3] == '_') 
                        && ((sp[4] == 'g') 
                        && ((sp[5] == 'e') 
                        && (sp[6] == 'n'))))))) {
                // dat_gen takes the action's date value.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if ((sp.Length >= 1) 
                        && (sp[0] == 'c')) {
                // Both cas_gen and cis_klic start with 'c'; length 7 selects cas_gen and length 8
                // selects cis_klic, then the remaining characters must match.
                if ((sp.Length == 7) 
                            && (sp[1] == 'a') 
                            && ((sp[2] == 's') 
                            && ((sp[3] == '_') 
                            && ((sp[4] == 'g') 
                            && ((sp[5] == 'e') 
                            && (sp[6] == 'n')))))) {
                    // cas_gen takes the action's time value rather than its date value.
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if ((sp.Length == 8) 
                            && (sp[1] == 'i') 
                            && ((sp[2] == 's') 
                            && ((sp[3] == '_') 
                            && ((sp[4] == 'k') 
                            && ((sp[5] == 'l') 
                            && ((sp[6] == 'i') 
                            && (sp[7] == 'c'))))))) {
                    // cis_klic takes the action's string value.
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if ((sp.Length >= 4) 
                        && (sp[0] == 'v') 
                        && ((sp[1] == 'e') 
                        && ((sp[2] == 'r') 
                        && (sp[3] == '_')))) {
                // Under the ver_ prefix, length 8 with "nclp" selects ver_nclp and length 6 with
                // "ds" selects ver_ds.
                if ((sp.Length == 8) 
                            && (sp[4] == 'n') 
                            && ((sp[5] == 'c') 
                            && ((sp[6] == 'l') 
                            && (sp[7] == 'p')))) {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if ((sp.Length == 6) 
                            && (sp[4] == 'd') 
                            && (sp[5] == 's')) {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if ((sp.Length >= 1) 
                        && (sp[0] == 'u')) {
                // The 'u' paths split on the next two characters. uzivatel (8 characters) and
                // uzis_verze (10) share the "uzi" prefix, while u_plati_od has '_' second, so it
                // can only reach the other branch.
                if ((sp.Length >= 3) 
                            && (sp[1] == 'z') 
                            && (sp[2] == 'i')) {
                    if ((sp.Length == 8) 
                                && (sp[3] == 'v') 
                                && ((sp[4] == 'a') 
                                && ((sp[5] == 't') 
                                && ((sp[6] == 'e') 
                                && (sp[7] == 'l'))))) {
                        this.uzivatel = action.Value._choice_0.StringValue;
                    }
                    else if ((sp.Length == 10) 
                                && (sp[3] == 's') 
                                && ((sp[4] == '_') 
                                && ((sp[5] == 'v') 
                                && ((sp[6] == 'e') 
                                && ((sp[7] == 'r') 
                                && ((sp[8] == 'z') 
                                && (sp[9] == 'e'))))))) {
                        this.uzis_verze = action.Value._choice_0.StringValue;
                    }
                }
                else if ((sp.Length == 10) 
                            && (sp[1] == '_') 
                            && (sp[2] == 'p') 
                            && (sp[3] == 'l') 
                            && (sp[4] == 'a') 
                            && (sp[5] == 't') 
                            && (sp[6] == 'i') 
                            && (sp[7] == '_') 
                            && (sp[8] == 'o') 
                            && (sp[9] == 'd')) {
                    // u_plati_od takes the action's date value, like dat_gen.
                    this.u_plati_od = action.Value._choice_0.DateValue.Value;
                }
            }
            else if ((sp.Length == 7) 
                        && (sp[0] == 'z') 
                        && (sp[1] == 'k') 
                        && (sp[2] == 'r') 
                        && (sp[3] == 'a') 
                        && (sp[4] == 't') 
                        && (sp[5] == 'k') 
                        && (sp[6] == 'a')) {
                // zkratka is matched on all seven characters.
                this.zkratka = action.Value._choice_0.StringValue;
            }
            else if ((sp.Length == 5) 
                        && (sp[0] == 'n') 
                        && ((sp[1] == 'a') 
                        && ((sp[2] == 'z') 
                        && ((sp[3] == 'e') 
                        && (sp[4] == 'v'))))) {
                // nazev is matched on all five characters.
                this.nazev = action.Value._choice_0.StringValue;
            }
            else if ((sp.Length >= 5) 
                        && (sp[0] == 'p') 
                        && (sp[1] == 'o') 
                        && (sp[2] == 'p') 
                        && (sp[3] == 'i') 
                        && (sp[4] == 's')) {
                // After the shared "popis" prefix, exactly five characters means popis and nine
                // characters ending in "_eng" means popis_eng.
                if ((sp.Length == 5)) {
                    this.popis = action.Value._choice_0.StringValue;
                }
                else if ((sp.Length == 9) 
                            && (sp[5] == '_') 
                            && (sp[6] == 'e') 
                            && (sp[7] == 'n') 
                            && (sp[8] == 'g')) {
                    this.popis_eng = action.Value._choice_0.StringValue;
                }
            }
            else if ((sp.Length == 7) 
                        && (sp[0] == 's') 
                        && (sp[1] == 'p') 
                        && (sp[2] == 'r') 
                        && (sp[3] == 'a') 
                        && (sp[4] == 'v') 
                        && (sp[5] == 'c') 
                        && (sp[6] == 'e')) {
                // spravce is the last recognised path; anything after it in the chain falls
                // through unchanged.
                this.spravce = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// Untyped entry point. A non-null argument of another type makes the cast throw
        /// InvalidCastException, while null passes through and reaches the creation branch.
        /// </summary>
        public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((_ciselnikZdravotnickeOddeleniType)(newVersion)));
        }
        
        /// <summary>
        /// Compares this object (the old version) with newVersion and returns the actions that turn
        /// one into the other. A null newVersion means creation: a create action for this object is
        /// added, followed by the diff from a blank object (null VETA and null attributes) to this
        /// one, so every set field appears as an update.
        /// </summary>
        public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _ciselnikZdravotnickeOddeleniType newVersion) {
            List<DocumentAction> res = new List<DocumentAction>();
            _ciselnikZdravotnickeOddeleniType old = this;
            if ((newVersion == null)) {
                old = new _ciselnikZdravotnickeOddeleniType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(old.GetActions(ctx, newVersion));
                return res;
            }
            // VETA is compared as a keyed collection using the same kod/plati_od/plati_do key as
            // ProcessDocumentAction, so the two key expressions must stay in step.
            res.AddObjectCollectionUpdate<ciselnikZdravotnickeOddeleniVetaType, string>(ctx, "VETA", old.VETA, newVersion.VETA, x => x.kod + " " + x.plati_od + " " + x.plati_do);
            // A nullable date counts as changed when exactly one side is null, or when both are
            // set and Equals returns false. Example: old null and new set gives an update, while
            // both null gives none.
            Date? xt = old.dat_gen;
            Date? xu = newVersion.dat_gen;
            if (((xt != null) 
                        != (xu != null)) 
                        || ((xt != null) 
                        && !xt.Value.Equals(xu.Value))) res.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
            // Same null-aware comparison for the time value cas_gen.
            Time? xv = old.cas_gen;
            Time? xw = newVersion.cas_gen;
            if (((xv != null) 
                        != (xw != null)) 
                        || ((xv != null) 
                        && !xv.Value.Equals(xw.Value))) res.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
            // String != compares content, not references, so equal text in different instances
            // gives no action, while null against "" does count as a change.
            if ((old.ver_nclp != newVersion.ver_nclp)) res.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
            if ((old.ver_ds != newVersion.ver_ds)) res.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
            if ((old.uzivatel != newVersion.uzivatel)) res.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
            if ((old.cis_klic != newVersion.cis_klic)) res.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
            if ((old.uzis_verze != newVersion.uzis_verze)) res.AddUpdate("uzis_verze", old.uzis_verze, newVersion.uzis_verze);
            if ((old.zkratka != newVersion.zkratka)) res.AddUpdate("zkratka", old.zkratka, newVersion.zkratka);
            // The xt and xu variables are reused for the second date field with the same
            // comparison.
            xt = old.u_plati_od;
            xu = newVersion.u_plati_od;
            if (((xt != null) 
                        != (xu != null)) 
                        || ((xt != null) 
                        && !xt.Value.Equals(xu.Value))) res.AddUpdate("u_plati_od", old.u_plati_od, newVersion.u_plati_od);
            if ((old.nazev != newVersion.nazev)) res.AddUpdate("nazev", old.nazev, newVersion.nazev);
            if ((old.popis != newVersion.popis)) res.AddUpdate("popis", old.popis, newVersion.popis);
            if ((old.popis_eng != newVersion.popis_eng)) res.AddUpdate("popis_eng", old.popis_eng, newVersion.popis_eng);
            if ((old.spravce != newVersion.spravce)) res.AddUpdate("spravce", old.spravce, newVersion.spravce);
            return res;
        }
        
        /// <summary>
        /// Backing list for VETA. The default constructor fills it, and the bool constructor leaves
        /// it null.
        /// </summary>
        protected BindingList<ciselnikZdravotnickeOddeleniVetaType> _VETA;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = VETA, MinOccurs = 1, MaxOccurs = unbounded, Optional = False, NodeUri = _ciselnikZdravotnickeOddeleniType:VETA, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(1128): <xs:element maxOccurs="unbounded" name="VETA">
        ///</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [obvaRel.Util.Field(Label="VETA", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="_ciselnikZdravotnickeOddeleniType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public BindingList<ciselnikZdravotnickeOddeleniVetaType> VETA
        {
            get {
                return this._VETA;
            }
            // Runs only when a different list instance is assigned. Every item already in the new
            // list gets __Parent set to this object, and a ListChanged handler is attached.
            // Assigning null clears the list without attaching anything. PropertyChanged("VETA")
            // is raised in both cases.
            set {
                if ((value != this._VETA)) {
                    this._VETA = value;
                    if ((value != null)) {
                        foreach (ciselnikZdravotnickeOddeleniVetaType __Item in value) {
                            __Item.__Parent = this;
                        }
                        // On ItemAdded the new item's __Parent is set to this object.
                        // NotifyListener then runs for every kind of list change, but
                        // PropertyChanged subscribers hear only whole-list replacements, not edits
                        // inside the list.
                        VETA.ListChanged += (object sender, ListChangedEventArgs e) => { if ((e.ListChangedType == ListChangedType.ItemAdded) 
                                    && (VETA[e.NewIndex] != null)) { VETA[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("VETA")); } ;
                    }
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        /// <summary>
        /// Backing field for dat_gen; null means the attribute is absent.
        /// </summary>
        protected Date? _dat_gen;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = dat_gen, Required = True, Optional = False, NodeUri = _ciselnikZdravotnickeOddeleniType:dat_gen, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(123): <xs:attribute name="dat_gen" type="AtomicTypes:Date" use="required" />
        ///</summary>
        [obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_ciselnikZdravotnickeOddeleniType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public Date? dat_gen
        {
            get {
                return this._dat_gen;
            }
            // Stores the value and notifies only when it differs under the same null-aware test
            // GetActions uses. Setting the same date twice raises one notification, and setting
            // null over null raises none.
            set {
                Date? xt = value;
                Date? xu = this._dat_gen;
                if ((((xt.HasValue == true) 
                            != (xu.HasValue == true)) 
                            || ((xt.HasValue == true) 
                            && !xt.Value.Equals(xu.Value)))) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        /// <summary>
        /// Backing field for cas_gen; null means the attribute is absent.
        /// </summary>
        protected Time? _cas_gen;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = cas_gen, Required = True, Optional = False, NodeUri = _ciselnikZdravotnickeOddeleniType:cas_gen, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(124): <xs:attribute name="cas_gen" type="AtomicTypes:Time" use="required" />
        ///</summary>
        [obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_ciselnikZdravotnickeOddeleniType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public Time? cas_gen
        {
            get {
                return this._cas_gen;
            }
            // Same change test as dat_gen, applied to Time values.
            set {
                Time? xt = value;
                Time? xu = this._cas_gen;
                if ((((xt.HasValue == true) 
                            != (xu.HasValue == true)) 
                            || ((xt.HasValue == true) 
                            && !xt.Value.Equals(xu.Value)))) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        /// <summary>
        /// Backing field for ver_nclp.
        /// </summary>
        protected string _ver_nclp;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = ver_nclp, MinLength = 1, MaxLength = 8, Required = True, Optional = False, NodeUri = _ciselnikZdravotnickeOddeleniType:ver_nclp, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(125): <xs:attribute name="ver_nclp" use="required">
        ///</summary>
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [obvaRel.Util.Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikZdravotnickeOddeleniType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string ver_nclp
        {
            get {
                return this._ver_nclp;
            }
            // Compares by string content, so assigning equal text raises no notification.
            set {
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        protected string _ver_ds;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = ver_ds, MinLength = 1, MaxLength = 8, Required = True, Optional = False, NodeUri = _ciselnikZdravotnickeOddeleniType:ver_ds, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(126): <xs:attribute name="ver_ds" use="required">
        ///</summary>
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [obvaRel.Util.Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikZdravotnickeOddeleniType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string ver_ds
        {
            get {
                return this._ver_ds;
            }
            // Same content comparison as the other string setters.
            set {
                if ((value != this._ver_ds)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        protected string _uzivatel;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = uzivatel, MinLength = 1, MaxLength = 50, Optional = True, NodeUri = _ciselnikZdravotnickeOddeleniType:uzivatel, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(127): <xs:attribute name="uzivatel">
        ///</summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [obvaRel.Util.Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ciselnikZdravotnickeOddeleniType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string uzivatel
        {
            get {
                return this._uzivatel;
            }
            // Notifies only when the text actually changes.
            set {
                if ((value != this._uzivatel)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        protected string _cis_klic;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = cis_klic, MinLength = 1, MaxLength = 50, Optional = True, NodeUri = _ciselnikZdravotnickeOddeleniType:cis_klic, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(128): <xs:attribute name="cis_klic">
        ///</summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [obvaRel.Util.Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ciselnikZdravotnickeOddeleniType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string cis_klic
        {
            get {
                return this._cis_klic;
            }
            // Notifies only when the text actually changes.
            set {
                if ((value != this._cis_klic)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        protected string _uzis_verze;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = uzis_verze, Description = rokcilovectvrtleti 201520, MinLength = 1, MaxLength = 20, Required = True, Optional = False, NodeUri = _ciselnikZdravotnickeOddeleniType:uzis_verze, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(129): <xs:attribute name="uzis_verze" use="required">
        ///</summary>
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="uzis_verze")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="uzis_verze")]
        [obvaRel.Util.Field(Label="uzis_verze", Description="rokcilovectvrtleti 201520", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikZdravotnickeOddeleniType:uzis_verze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string uzis_verze
        {
            get {
                return this._uzis_verze;
            }
            // Notifies only when the text actually changes.
            set {
                if ((value != this._uzis_verze)) {
                    this._uzis_verze = value;
                    this.NotifyPropertyChanged("uzis_verze");
                }
            }
        }
        
        protected string _zkratka;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = zkratka, Description = Původní název číselníku do 8 znaků, MinLength = 1, MaxLength = 8, Optional = True, NodeUri = _ciselnikZdravotnickeOddeleniType:zkratka, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(134): <xs:attribute name="zkratka">
        ///</summary>
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="zkratka")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="zkratka")]
        [obvaRel.Util.Field(Label="zkratka", Description="Původní název číselníku do 8 znaků", MinLength=1, MaxLength=8, Optional=true, NodeUri="_ciselnikZdravotnickeOddeleniType:zkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string zkratka
        {
            get {
                return this._zkratka;
            }
            // Notifies only when the text actually changes.
            set {
                if ((value != this._zkratka)) {
                    this._zkratka = value;
                    this.NotifyPropertyChanged("zkratka");
                }
            }
        }
        
        /// <summary>
        /// Backing field for u_plati_od; null means the attribute is absent.
        /// </summary>
        protected Date? _u_plati_od;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = u_plati_od, Description = první den čtvrtletí, Required = True, Optional = False, NodeUri = _ciselnikZdravotnickeOddeleniType:u_plati_od, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(139): <xs:attribute name="u_plati_od" type="AtomicTypes:Date" use="required" />
        ///</summary>
        [obvaRel.Util.Field(Label="u_plati_od", Description="první den čtvrtletí", Required=true, Optional=false, NodeUri="_ciselnikZdravotnickeOddeleniType:u_plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="u_plati_od")]
        public Date? u_plati_od
        {
            get {
                return this._u_plati_od;
            }
            // Same null-aware change test as dat_gen.
            set {
                Date? xt = value;
                Date? xu = this._u_plati_od;
                if ((((xt.HasValue == true) 
                            != (xu.HasValue == true)) 
                            || ((xt.HasValue == true) 
                            && !xt.Value.Equals(xu.Value)))) {
                    this._u_plati_od = value;
                    this.NotifyPropertyChanged("u_plati_od");
                }
            }
        }
        
        protected string _nazev;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = nazev, Description = Název číselníku v JTP, MinLength = 1, MaxLength = 50, Required = True, Optional = False, NodeUri = _ciselnikZdravotnickeOddeleniType:nazev, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(144): <xs:attribute name="nazev" use="required">
        ///</summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="nazev")]
        [obvaRel.Util.Field(Label="nazev", Description="Název číselníku v JTP", MinLength=1, MaxLength=50, Required=true, Optional=false, NodeUri="_ciselnikZdravotnickeOddeleniType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string nazev
        {
            get {
                return this._nazev;
            }
            // Notifies only when the text actually changes.
            set {
                if ((value != this._nazev)) {
                    this._nazev = value;
                    this.NotifyPropertyChanged("nazev");
                }
            }
        }
        
        protected string _popis;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = popis, Description = Popis číselníku pro zobrazení v DASTA jako vysvětlení, MinLength = 1, MaxLength = 255, Required = True, Optional = False, NodeUri = _ciselnikZdravotnickeOddeleniType:popis, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(149): <xs:attribute name="popis" use="required">
        ///</summary>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="popis")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="popis")]
        [obvaRel.Util.Field(Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="_ciselnikZdravotnickeOddeleniType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string popis
        {
            get {
                return this._popis;
            }
            // Notifies only when the text actually changes.
            set {
                if ((value != this._popis)) {
                    this._popis = value;
                    this.NotifyPropertyChanged("popis");
                }
            }
        }
        
        protected string _popis_eng;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = popis_eng, Description = Volitelně popis v angličtině, MinLength = 1, MaxLength = 255, Optional = True, NodeUri = _ciselnikZdravotnickeOddeleniType:popis_eng, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(154): <xs:attribute name="popis_eng">
        ///</summary>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="popis_eng")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="popis_eng")]
        [obvaRel.Util.Field(Label="popis_eng", Description="Volitelně popis v angličtině", MinLength=1, MaxLength=255, Optional=true, NodeUri="_ciselnikZdravotnickeOddeleniType:popis_eng", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string popis_eng
        {
            get {
                return this._popis_eng;
            }
            // Notifies only when the text actually changes.
            set {
                if ((value != this._popis_eng)) {
                    this._popis_eng = value;
                    this.NotifyPropertyChanged("popis_eng");
                }
            }
        }
        
        protected string _spravce;
        
        ///<summary>
        /// obvaRel.Util.Field: Label = spravce, MinLength = 1, MaxLength = 20, Required = True, Optional = False, NodeUri = _ciselnikZdravotnickeOddeleniType:spravce, XsdFile = C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd
        /// C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd.xml(159): <xs:attribute name="spravce" use="required">
        ///</summary>
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="spravce")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="spravce")]
        [obvaRel.Util.Field(Label="spravce", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikZdravotnickeOddeleniType:spravce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string spravce
        {
            get {
                return this._spravce;
            }
            // Notifies only when the text actually changes.
            set {
                if ((value != this._spravce)) {
                    this._spravce = value;
                    this.NotifyPropertyChanged("spravce");
                }
            }
        }
        
        /// <summary>
        /// Holds the owning object, typed as object; nothing in this class reads it.
        /// </summary>
        private object parent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="_ciselnikZdravotnickeOddeleniType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent
        {
            get {
                return this.parent;
            }
            // Plain assignment with no notification. This class sets __Parent on its own VETA
            // items, while this object's own parent is assigned from outside.
            set {
                this.parent = value;
            }
        }
        
        /// <summary>
        /// Builds a readable summary from VETA followed by the attributes in declaration order.
        /// Null values become empty strings and are dropped before joining with ", ". Example: with
        /// only nazev "N" and popis "P" set and an empty VETA list, the result is "N, P".
        /// </summary>
        public override string ToString() {
            string[] _L = new string[] {
                    ((this.VETA == null) 
                                ? "" 
                                : ((IEnumerable)(from o in this.VETA select o + "")).Join(", ")),
                    dat_gen + "",
                    cas_gen + "",
                    ver_nclp ?? "",
                    ver_ds ?? "",
                    uzivatel ?? "",
                    cis_klic ?? "",
                    uzis_verze ?? "",
                    zkratka ?? "",
                    u_plati_od + "",
                    nazev ?? "",
                    popis ?? "",
                    popis_eng ?? "",
                    spravce ?? ""};
            // Empty entries are filtered out, so absent fields leave no doubled separators behind.
            return ((IEnumerable)(
                        from o in _L
                        where o != "" 
                        select o)).Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree for this object, appending children to _n or to a fresh node named
        /// after the type. ctx maps objects to nodes, so an object already visited is not expanded
        /// again: its earlier node's children are copied into _n instead. The required attributes
        /// always get a node, even when null, while uzivatel, cis_klic, zkratka and popis_eng are
        /// added only when set.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a supplied context, each top-level call gets its own, so revisit detection
            // spans only one call tree.
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node() { Name = "_ciselnikZdravotnickeOddeleniType" };
            obvaRel.Xsd.Node _n0;
            // An object already in ctx returns here at once, which also stops recursion when the
            // graph refers back to an object being built.
            if (ctx.TryGetNode(this, out _n0)) {
                _n.AddChildrenFromTypeNode(_n0);
                return _n;
            }
            // This object is registered before its children are built, so a child that leads back
            // to it finds this node and goes no deeper.
            ctx.AddNode(this, _n);
            // Appending "" turns a null date into an empty Value, while ValueObj keeps the
            // nullable itself.
            _n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if ((this.uzivatel != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if ((this.cis_klic != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = this.uzis_verze ?? "", ValueObj = this.uzis_verze, MinOccurs = 1, MaxOccurs = 1 });
            if ((this.zkratka != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = this.zkratka ?? "", ValueObj = this.zkratka, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = this.u_plati_od + "", ValueObj = this.u_plati_od, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = this.nazev ?? "", ValueObj = this.nazev, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = this.popis ?? "", ValueObj = this.popis, MinOccurs = 1, MaxOccurs = 1 });
            if ((this.popis_eng != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = this.popis_eng ?? "", ValueObj = this.popis_eng, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "spravce", Label = "spravce", Value = this.spravce ?? "", ValueObj = this.spravce, MinOccurs = 1, MaxOccurs = 1 });
            if ((this.VETA != null)) {
                int _i = 0;
                // Only items implementing ITree become child nodes. _i counts just those, so Index
                // is the zero-based position among the included items.
                foreach (obvaRel.Xsd.ITree item in this.VETA.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = _i, MinOccurs = 1, MaxOccurs = 2147483647 }, ctx));
                    _i = (_i + 1);
                }
            }
            // ValueObj is set last, after all children have been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
