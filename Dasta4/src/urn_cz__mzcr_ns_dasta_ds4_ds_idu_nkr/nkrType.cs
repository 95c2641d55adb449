/*
 * Holds one nkr record, made of four string attributes and a list of nkrp children, and moves it
 * between XML, schema validation, change actions, deep copies and a display node tree. Deserialize
 * reads the attributes and then the nkrp elements, recording problems on the reader instead of
 * stopping at the first one; Serialize writes the same parts back. Validate reports to a
 * ValidationContext that the list is non-empty and that each attribute matches its pattern or
 * length. GetActions describes the difference between two instances as actions, and
 * ProcessDocumentAction applies one such action. The property setters raise change notifications,
 * and the nkrp setter points every child's __Parent back at the owning instance.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
    
    #pragma warning disable 1591
    
    /// <summary>
    ///nkr:nkr - národní kardiochirurgický registr {distribuováno od verze 4.12.01}
    ///
    ///Převzato z xsd/ds_idu_nkr-4.02.11.xsd xsd/ds_idu_nkr-4.02.11.xsd
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="nkrType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
    [obvaRel.Util.Field(Label="*nkr:nkr - národní kardiochirurgický registr", Description="{distribuováno od verze 4.12.01}", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrType")]
    public class nkrType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nkrType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing store for AccessControl; stays null until the getter first reads it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Backing store for AccessControlPrev; created lazily in the same way as _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        ///Případ NKR
        ///</summary>
        protected System.ComponentModel.BindingList<nkrpType> _nkrp;
        
        /// <summary>
        ///IČO (identifikační číslo zdravotnického zařízení)
        ///</summary>
        protected string _ico;
        
        /// <summary>
        ///PČZ (pořadové číslo zdravotnického zařízení)
        ///</summary>
        protected string _pcz;
        
        /// <summary>
        ///PČDP (pořadové číslo detašovaného pracoviště)
        ///</summary>
        protected string _pcpd;
        
        /// <summary>
        ///Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni
        ///</summary>
        protected string _odd;
        
        /// <summary>
        /// Backing store for Block; it is excluded from XML, copying and diffing.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block_F;
        
        /// <summary>
        /// Holds whatever object owns this instance; an owning list's setter or ListChanged handler
        /// assigns it.
        /// </summary>
        private object __Parent_F;
        
        #pragma warning restore 1591
        
        /// <summary>
        ///Default konstruktor
        ///</summary>
        public nkrType() {
            // Assigning through the property rather than the field makes the setter hook
            // ListChanged on the new list, so items added later get this instance as their
            // __Parent.
            this.nkrp = new System.ComponentModel.BindingList<nkrpType>();
            this.InitDefaults();
        }
        
        /// <summary>
        ///Konstruktor
        ///</summary>
        ///<param name="initDefaults">Iniciovat defaultni hodnoty</param>
        public nkrType(bool initDefaults) {
            // Unlike the parameterless constructor, this one never creates the nkrp list, so it
            // stays null; GetActions relies on such a blank instance as the "before" state when it
            // describes a creation.
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        ///Inicializace default hodnot
        ///</summary>
        public virtual void InitDefaults() {
        }
        
        #pragma warning disable 0067
        /// <summary>
        /// Raised by NotifyPropertyChanged from every property setter whose value actually changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 0067
        
        /// <summary>
        ///Raises the PropertyChanged event and notifies the tree listener.
        ///</summary>
        ///<param name="propertyName">The name of the property for which change notification is raised.</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // Handler exceptions are caught and only written to the trace, so a failing subscriber
            // cannot stop a property assignment partway through.
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                // The exception is swallowed here; the caller of the setter never sees it.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs even when there are no subscribers or a handler threw, so the listener is told
            // about every change.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        ///Serializuje obsah objektu pomocí System.Xml.XmlWriter.
        ///</summary>
        ///<param name="xw">Slouží k serializaci do XML</param>
        ///<exception cref="System.InvalidOperationException">Generate an InvalidOperationException if the instance cannot be serialized into XML.</exception>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Attributes have to be written before any child element, because an XmlWriter cannot
            // add attributes to an element once content has started.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ico, "ico", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pcz, "pcz", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pcpd, "pcpd", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.odd, "odd", "");
            // A null list writes no nkrp elements at all; Validate is where a missing or empty
            // list gets reported.
            if ((this.nkrp != null)) {
                foreach (obvaRel.Util.INativeSerializable __item in this.nkrp) {
                    // Each child is written as its own nkrp element in the record's namespace, in
                    // list order.
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __item, "nkrp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
                }
            }
        }
        
        /// <summary>
        ///Serializuje obsah objektu pomocí System.Xml.XmlWriter jako element.
        ///</summary>
        ///<exception cref="System.InvalidOperationException">Generate an InvalidOperationException if the instance cannot be serialized into XML.</exception>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the attribute and child output of Serialize in an element named after the
            // type, for callers that need a complete element rather than content inside one they
            // opened themselves.
            xw.WriteStartElement("nkrType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        ///Vrací objekt generovaný ze vstupního streamu.
        ///</summary>
        ///<param name="xr">Slouží k deserializaci z XML</param>
        ///<exception cref="System.InvalidOperationException">Generate an InvalidOperationException if the instance cannot be serialized into XML.</exception>
        ///<exception cref="obvaRel.Xsd.ParsingException">XML file cannot be parsed because it is not valid against given schema obvaRel.Xsd.ParsingException or its derived type if any other parsing error has occurred, e.g. self defined validation in extended classes</exception>
        public static nkrType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            System.Collections.Generic.HashSet<string> ignored_attributes;
            obvaRel.Xsd.UnexpectedAttributeException unexpected_attribute;
            int __depth;
            System.ComponentModel.BindingList<nkrpType> nkrp_;
            obvaRel.Xsd.UnexpectedNodeException unexpected_node;
            nkrType o;
            // The parameterless constructor is used, so the object starts with an empty nkrp list
            // that the parsed list replaces only when the element has content.
            o = new nkrType();
            if (xr.MoveToFirstAttribute()) {
                // Keys are built as namespace + ":" + local name, so the four expected attributes
                // are unqualified names with an empty namespace; for example an ico attribute in
                // namespace "urn:x" gives "urn:x:ico", which is not in the set and gets reported.
                ignored_attributes = new System.Collections.Generic.HashSet<string> {
                        ":ico",
                        ":pcz",
                        ":pcpd",
                        ":odd"};
                do {
                    // Namespace declarations and xsi attributes are always allowed; any other
                    // attribute outside the set is recorded, and the loop carries on so that every
                    // unexpected attribute is listed.
                    if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                                && (ignored_attributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false)) {
                        unexpected_attribute = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        unexpected_attribute.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
                        unexpected_attribute.XsdLineNr = 5;
                        // Recorded on the reader rather than thrown; the stream overload throws
                        // everything it collected at the end.
                        xr.AddException(unexpected_attribute);
                    }
                } while (xr.MoveToNextAttribute());
            }
            // A missing attribute leaves the property null, and Validate later reports it as
            // Required.
            if (xr.MoveToAttribute("ico", "")) {
                // The read is passed to xr.Try together with schema location arguments, as each
                // attribute read below is.
                xr.Try(
                            () => {
                                o.ico = xr.ReadContentAsString();
                            }
                            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 13);
            }
            if (xr.MoveToAttribute("pcz", "")) {
                xr.Try(
                            () => {
                                o.pcz = xr.ReadContentAsString();
                            }
                            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 18);
            }
            if (xr.MoveToAttribute("pcpd", "")) {
                xr.Try(
                            () => {
                                o.pcpd = xr.ReadContentAsString();
                            }
                            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 23);
            }
            if (xr.MoveToAttribute("odd", "")) {
                xr.Try(
                            () => {
                                o.odd = xr.ReadContentAsString();
                            }
                            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 28);
            }
            // Moves the reader back from the last attribute to the element node itself, so
            // IsEmptyElement and Depth describe the nkr element.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Remembers the element's depth so that, after an unexpected node, skipping can
                // stop at this element's own end tag.
                __depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag to the first child node.
                xr.Read();
                nkrp_ = new System.ComponentModel.BindingList<nkrpType>();
                // Reads consecutive nkrp elements; each nkrpType.Deserialize call is expected to
                // leave the reader after its element so the loop sees the next sibling.
                while (nkrpType.CanDeserialize(xr, "nkrp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    nkrp_.Add(nkrpType.Deserialize(xr));
                }
                // Assigning through the setter parents every parsed child to o and hooks the
                // list's change events.
                o.nkrp = nkrp_;
                // Anything other than this element's end tag after the nkrp run, such as a foreign
                // element, is recorded once.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    unexpected_node = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    unexpected_node.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
                    unexpected_node.XsdLineNr = 5;
                    xr.AddException(unexpected_node);
                    // Skips ahead until the reader is back at the starting depth, which is the end
                    // tag of this element, so parsing can continue after it.
                    while (xr.Read() && (xr.Depth != __depth)) {
                    }
                }
            }
            else {
                // An empty element still gets the start notification, so ObjectParsingStart and
                // ObjectParsingEnd are always paired.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, leaving the reader on
            // whatever follows.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        ///Vrací objekt generovaný ze vstupního streamu.
        ///</summary>
        ///<param name="sr">Vstupní stream</param>
        ///<param name="path">Cesta souboru/url z kerého byl stream otevřen.</param>
        ///<exception cref="System.InvalidOperationException">Generate an InvalidOperationException if the instance cannot be serialized into XML.</exception>
        ///<exception cref="System.InvalidOperationException">XML file cannot be parsed because it is not valid against given schema obvaRel.Xsd.ParsingException or its derived type if any other parsing error has occurred, e.g. self defined validation in extended classes</exception>
        public static nkrType Deserialize(System.IO.Stream sr, string path = null) {
            obvaRel.Xsd.XmlReaderEx xr;
            nkrType o;
            // The reader is disposed when the block ends, including when ThrowExceptionsIfAny
            // throws.
            using (xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                o = null;
                try {
                    o = nkrType.Deserialize(xr);
                    // A parse that stops before end of input, for example because a second
                    // root-level element follows, is recorded instead of silently ignoring the
                    // rest.
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    // Any exception from parsing joins the errors collected so far, so one call
                    // reports all of them together.
                    xr.AddException(ex);
                }
                // Throws if any error was collected, so o is returned only when the whole input
                // parsed without recorded problems.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        ///Vrací objekt generovaný ze vstupního xml formátovaného string
        ///</summary>
        ///<param name="s">Vstupní XML v textu</param>
        ///<exception cref="System.InvalidOperationException">Generate an InvalidOperationException if the instance cannot be serialized into XML.</exception>
        ///<exception cref="System.InvalidOperationException">XML file cannot be parsed because it is not valid against given schema obvaRel.Xsd.ParsingException or its derived type if any other parsing error has occurred, e.g. self defined validation in extended classes</exception>
        public static nkrType Deserialize(string s) {
            // The text is encoded as UTF-8 bytes and parsed through the stream overload without a
            // path.
            return nkrType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        ///Vrací objekt generovaný z obsahu zadaného XML souboru.
        ///</summary>
        ///<exception cref="System.InvalidOperationException">Generate an InvalidOperationException if the instance cannot be serialized into XML.</exception>
        ///<exception cref="System.InvalidOperationException">XML file cannot be parsed because it is not valid against given schema obvaRel.Xsd.ParsingException or its derived type if any other parsing error has occurred, e.g. self defined validation in extended classes</exception>
        public static nkrType DeserializeFromFile(string path) {
            System.IO.FileStream fs;
            // The file stays open only while it is being parsed.
            using (fs = System.IO.File.OpenRead(path)) {
                return nkrType.Deserialize(fs);
            }
        }
        
        /// <summary>
        ///Vrací objekt generovaný z obsahu zadaného XML souboru.
        ///</summary>
        ///<exception cref="System.IO.IOException">A file I/O exception.</exception>
        ///<exception cref="System.InvalidOperationException">Generate an InvalidOperationException if the instance cannot be serialized into XML.</exception>
        ///<exception cref="System.InvalidOperationException">XML file cannot be parsed because it is not valid against given schema obvaRel.Xsd.ParsingException or its derived type if any other parsing error has occurred, e.g. self defined validation in extended classes</exception>
        public async static System.Threading.Tasks.Task<nkrType> DeserializeFromFileAsync(string path) {
            System.IO.MemoryStream ms;
            System.IO.FileStream source;
            // The whole file is first read asynchronously into memory; parsing after that is
            // synchronous.
            using (ms = new System.IO.MemoryStream()) {
                using (source = System.IO.File.OpenRead(path)) {
                    await source.CopyToAsync(ms);
                }
                // Rewinds the buffer, because copying the file into it left the position at its
                // end.
                ms.Position = 0;
                return nkrType.Deserialize(ms);
            }
        }
        
        /// <summary>
        ///Vrací true, pokud stávající prvek v XmlReaderEx může být deserializován do příslušného objektu s daným jménem elementu a namespace
        ///</summary>
        ///<param name="xr">Slouží k deserializaci z XML</param>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Requires an element node, so an end tag or other node with a matching name and
            // namespace does not count.
            return ((xr.NamespaceURI == ns)
                        && ((xr.LocalName == localName)
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        ///Validuje instanci objektu a všechny jeho podobjekty.
        ///</summary>
        ///<param name="ctx">Kontext validace</param>
        ///<param name="path">Cesta (element s namespace a indexem od jednicky) k objektu v dokumentu</param>
        ///<param name="anonymous">Pokud povoleno, root element bude mít jméno anonymous</param>
        ///<param name="calledFromDerived">Pokud true, validace byla volána z odvozené třídy, false pokud ne (implementační detail)</param>
        ///<exception cref="obvaRel.Xsd.ValidateException">Dokument je nevalidní</exception>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived class that calls this with calledFromDerived true keeps the before and
            // after context hooks for itself, so they run once per object.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // For an anonymous element the index comes from the context counter; if the counter
            // returns 0 and path is null, path becomes
            // "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}nkr[1]", and a parent path "a" gives
            // "a/Q{...}nkr[1]". When anonymous is false, the caller's path is used unchanged.
            if ((anonymous == true)) {
                index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}nkr");
                path = string.Concat(((path == null) 
                                ? "" : (path + "/")), "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}nkr", ((index == null) 
                                ? "" : string.Concat("[", (index + 1), "]")));
            }
            // The child list is checked before the attributes, which sets the order in which
            // violations are added to the context.
            this.ValidateNkrp(ctx, path);
            this.ValidateIco(ctx, path);
            this.ValidatePcz(ctx, path);
            this.ValidatePcpd(ctx, path);
            this.ValidateOdd(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateNkrp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // At least one nkrp is required, so a null list and an empty list both lead to the
            // Required violation below.
            if (((this.nkrp != null) && (System.Linq.Enumerable.Count(this.nkrp) > 0))) {
                int i;
                i = 0;
                foreach (obvaRel.Xsd.IValidatable v in this.nkrp) {
                    // Children are validated with anonymous false and their own position, so the
                    // first child's path ends in "nkrp[1]" and the counter in the context is not
                    // used for them.
                    v.Validate(ctx, ((path == null) 
                                    ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}nkrp[" + ((i + 1) + "]")), false, false, i);
                    i = (i + 1);
                }
            }
            else {
                // With a null path the concatenation yields "/Q{...}nkrp", because concatenating
                // null gives an empty string.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}nkrp"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",
                            XsdLineNr = 7});
            }
        }
        
        public void ValidateIco(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ico != null)) {
                // The pattern accepts exactly eight digits: "12345678" passes, while "1234567" or
                // "1234567A" add a Pattern violation carrying the rejected value.
                if (System.Text.RegularExpressions.Regex.IsMatch(this.ico, @"^([0-9]{8})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ico]"), "Pattern", "@\"^([0-9]{8})$\"", this.ico, this.ico) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",
                                XsdLineNr = 13});
                }
            }
            else {
                // A null value adds Required; an empty string is not null and fails the pattern
                // check instead.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ico]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",
                            XsdLineNr = 13});
            }
        }
        
        public void ValidatePcz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.pcz != null)) {
                // An optional minus followed by exactly three digits: "001" and "-001" pass, "01"
                // and "1000" fail.
                if (System.Text.RegularExpressions.Regex.IsMatch(this.pcz, @"^(-?[0-9]{3})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pcz]"), "Pattern", "@\"^(-?[0-9]{3})$\"", this.pcz, this.pcz) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",
                                XsdLineNr = 18});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pcz]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",
                            XsdLineNr = 18});
            }
        }
        
        public void ValidatePcpd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same rule as pcz: an optional minus and three digits.
            if ((this.pcpd != null)) {
                if (System.Text.RegularExpressions.Regex.IsMatch(this.pcpd, @"^(-?[0-9]{3})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pcpd]"), "Pattern", "@\"^(-?[0-9]{3})$\"", this.pcpd, this.pcpd) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",
                                XsdLineNr = 23});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pcpd]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",
                            XsdLineNr = 23});
            }
        }
        
        public void ValidateOdd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.odd != null)) {
                // Accepts lengths 1 to 5; "" adds MinLength with actual length 0 and "ABCDEF" adds
                // MaxLength with 6, and one value can never fail both checks.
                if ((this.odd.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@odd]"), "MinLength", "1", this.odd.Length, this.odd) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",
                                XsdLineNr = 28});
                }
                if ((this.odd.Length > 5)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@odd]"), "MaxLength", "5", this.odd.Length, this.odd) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",
                                XsdLineNr = 28});
                }
            }
            else {
                // Only a null odd is Required; an empty string reaches the MinLength check above.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@odd]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",
                            XsdLineNr = 28});
            }
        }
        
        /// <summary>
        /// Plain get and set with no change notification, and excluded from XML serialization and
        /// mapping.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this.Block_F;
            }
            set {
                this.Block_F = value;
            }
        }

        /// <summary>
        /// Getter-only and created on first read, so it never returns null and each instance has
        /// its own object.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Created lazily like AccessControl, and kept as a separate object from it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        ///Process single document action
        ///</summary>
        ///<param name="action">Action to be processed</param>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            nkrpType val;
            // A null path becomes an empty string; only one-segment paths are handled, so anything
            // with a slash, or an unknown name, changes nothing.
            string[] path = (action.Path ?? "").Split('/').ToArray();
            if (((path.Length == 1) 
                        && (path.First() == "nkrp"))) {
                if ((action.ActionKind == "insert")) {
                    // Insert adds every value carried by the action; the list's ListChanged
                    // handler parents each added item to this instance.
                    this.nkrp.AddRange(action.GetValues<nkrpType>());
                }
                else if ((action.ActionKind == "delete")) {
                    // Delete uses the previous value stored in the action, taken as the first
                    // AnyValue entry of its first choice.
                    val = ((nkrpType)(action.PrevValue._choice_0.AnyValue[0]));
                    // Finds the child whose diff against that previous value is empty, meaning it
                    // is equal to it; Single throws when no child or more than one child matches.
                    nkrpType nkrp_ = this.nkrp.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                    this.nkrp.Remove(nkrp_);
                }
            }
            else if (((path.Length == 1) 
                        && (path.First() == "ico"))) {
                // Scalar updates go through the setters, so they raise change notifications like
                // any other assignment.
                this.ico = action.Value._choice_0.StringValue;
            }
            else if (((path.Length == 1) 
                        && (path.First() == "pcz"))) {
                this.pcz = action.Value._choice_0.StringValue;
            }
            else if (((path.Length == 1) 
                        && (path.First() == "pcpd"))) {
                this.pcpd = action.Value._choice_0.StringValue;
            }
            else if (((path.Length == 1) 
                        && (path.First() == "odd"))) {
                this.odd = action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        ///Vrací akce, které převedou tuto instanci na novou verzi
        ///</summary>
        ///<param name="newVersion">Nová verze vzoru</param>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Casts the untyped argument, so any object that is not an nkrType throws
            // InvalidCastException, while null reaches the typed overload as a creation.
            return this.GetActions(ctx, ((nkrType)(newVersion)));
        }
        
        /// <summary>
        ///Vrací akce, které převedou tuto instanci na novou verzi
        ///</summary>
        ///<param name="newVersion">Nová verze vzoru</param>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nkrType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions;
            nkrType orig;
            actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            orig = this;
            // With no new version, a creation is described: a create action for this instance,
            // then the diff from a blank instance to this one, so every non-null attribute appears
            // as an update from null.
            if ((newVersion == null)) {
                // Built with the flag constructor, so the blank instance has no nkrp list to
                // compare against.
                orig = new nkrType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(orig.GetActions(ctx, newVersion));
                return actions;
            }
            // The child list is compared first, then each attribute in declaration order, which
            // fixes the order of the returned actions.
            actions.AddObjectCollectionUpdate(ctx, "nkrp", orig.nkrp, newVersion.nkrp);
            // String != compares values, so an update is added only when the text differs, and it
            // carries both the old and the new value.
            if ((orig.ico != newVersion.ico)) {
                actions.AddUpdate("ico", orig.ico, newVersion.ico);
            }
            if ((orig.pcz != newVersion.pcz)) {
                actions.AddUpdate("pcz", orig.pcz, newVersion.pcz);
            }
            if ((orig.pcpd != newVersion.pcpd)) {
                actions.AddUpdate("pcpd", orig.pcpd, newVersion.pcpd);
            }
            if ((orig.odd != newVersion.odd)) {
                actions.AddUpdate("odd", orig.odd, newVersion.odd);
            }
            return actions;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="nkrp")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nkrp")]
        [obvaRel.Util.Field(Label="Případ NKR", Description="", Optional=false, MinOccurs=1, MaxOccurs=2147483647, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrType:nkrp")]
        public System.ComponentModel.BindingList<nkrpType> nkrp {
            get {
                return this._nkrp;
            }
            set {
                // Assigning the same list does nothing, which also avoids subscribing the handler
                // to it a second time.
                if ((value != this._nkrp)) {
                    this._nkrp = value;
                    if ((value != null)) {
                        // Items already in the list are parented now, because ListChanged only
                        // reports items added after this point.
                        foreach (nkrpType item in value) {
                            item.__Parent = this;
                        }
                        // The handler captures value, the list just assigned, and sets __Parent on
                        // every newly added non-null item.
                        this.nkrp.ListChanged += (sender, e) => {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            // Every kind of list change, not only additions, is forwarded to the
                            // listener under the name "nkrp".
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nkrp"));
                        }
                        ;
                    }
                    // Raised for null too, so clearing the list is still reported.
                    this.NotifyPropertyChanged("nkrp");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ico")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ico")]
        [obvaRel.Util.Field(Label="IČO (identifikační číslo zdravotnického zařízení)", Description="", Required=true, Pattern=@"^([0-9]{8})$", Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrType:ico")]
        public string ico {
            get {
                return this._ico;
            }
            set {
                // Notifies only when the value actually changes; the same pattern holds for pcz,
                // pcpd and odd below.
                if ((value != this._ico)) {
                    this._ico = value;
                    this.NotifyPropertyChanged("ico");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="pcz")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pcz")]
        [obvaRel.Util.Field(Label="PČZ (pořadové číslo zdravotnického zařízení)", Description="", Required=true, Pattern=@"^(-?[0-9]{3})$", Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrType:pcz")]
        public string pcz {
            get {
                return this._pcz;
            }
            set {
                if ((value != this._pcz)) {
                    this._pcz = value;
                    this.NotifyPropertyChanged("pcz");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="pcpd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pcpd")]
        [obvaRel.Util.Field(Label="PČDP (pořadové číslo detašovaného pracoviště)", Description="", Required=true, Pattern=@"^(-?[0-9]{3})$", Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrType:pcpd")]
        public string pcpd {
            get {
                return this._pcpd;
            }
            set {
                if ((value != this._pcpd)) {
                    this._pcpd = value;
                    this.NotifyPropertyChanged("pcpd");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="odd")]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="odd")]
        [obvaRel.Util.Field(Label="Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni", Description="", Required=true, MinLength=1, MaxLength=5, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrType:odd")]
        public string odd {
            get {
                return this._odd;
            }
            set {
                if ((value != this._odd)) {
                    this._odd = value;
                    this.NotifyPropertyChanged("odd");
                }
            }
        }
        
        /// <summary>
        /// Carries XmlIgnore alongside its XmlElement attribute, and is a plain field wrapper
        /// without notification.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.Field(Optional=false, Required=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent {
            get {
                return this.__Parent_F;
            }
            set {
                this.__Parent_F = value;
            }
        }
        
        /// <summary>
        ///Atomicky zkopíruje atributy téhle instance do dest a potom zkusí iniciovat copy do všech child-objektu
        ///</summary>
        public nkrType CopyTo(nkrType dest, MappingContext ctx) {
            // If dest was already registered in the context it is returned as it is, so an object
            // reached twice through references is copied once and cycles end.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Scalars are copied before the children, so the dest attributes are already set by
            // the time AfterCopy runs.
            this.CopyToAtomic(dest);
            // A null or empty source list leaves dest.nkrp as it was instead of replacing it.
            if (((this.nkrp != null) 
                        && System.Linq.Enumerable.Any(this.nkrp))) {
                // Each child is copied into the instance the context provides for it, and the new
                // list goes through the setter, so the copies get dest as their __Parent.
                dest.nkrp = System.Linq.Enumerable.Select(this.nkrp, o => o.CopyTo(ctx.GetInstance<nkrpType>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // The new dest already holds an empty list from its constructor, so cloning an
            // instance with no children still gives a non-null list.
            return this.CopyTo(new nkrType(), new MappingContext());
        }
        
        /// <summary>
        ///Atomicky zkopíruje všechny atributy tohohle objektu do dest, ale nikam jinam nenavazuje.
        ///</summary>
        public nkrType CopyToAtomic(nkrType dest) {
            // Only the four strings are copied; the child list, __Parent, Block and the
            // access-control objects stay untouched, and sharing string references is fine because
            // strings are immutable.
            dest.ico = this.ico;
            dest.pcz = this.pcz;
            dest.pcpd = this.pcpd;
            dest.odd = this.odd;
            return dest;
        }
        
        public override string ToString() {
            // Child texts come first, then the attributes, and the Where filter removes empty
            // entries, so a null pcz leaves no blank between its neighbours.
            string[] props = new string[] {
                    ((this.nkrp == null) 
                                ? "" : System.Linq.Enumerable.Select(this.nkrp, o => ((o == null) ? "" : o.ToString())).Join(", ")), 
                    (this.ico ?? ""), 
                    (this.pcz ?? ""), 
                    (this.pcpd ?? ""), 
                    (this.odd ?? "")}.Where(o => (o != "")).ToArray();
            return props.Join(", ");
        }
        
        /// <summary>
        ///Převádí tento objekt na strom obvaRel.Xsd.Node
        ///</summary>
        ///<param name="_n">Uzel stromu, ke kterému chceme přidat aktuální prvek nebo null, pokud vytváříme nový strom</param>
        ///<param name="ctx">Kontext mapování (cyklení reference)</param>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a caller context a fresh one is made, so repeated-reference detection covers
            // only this call tree.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "nkrType"};
            }
            obvaRel.Xsd.Node __nodeTypeSrc;
            // If this instance was already turned into a node in this context, its children are
            // copied from that earlier node rather than walked again, which stops cycles from
            // recursing without end.
            if (ctx.TryGetNode(this, out __nodeTypeSrc)) {
                _n.AddChildrenFromTypeNode(__nodeTypeSrc);
                return _n;
            }
            // Registered before the children are visited, so a child that refers back to this
            // instance finds it instead of recursing.
            ctx.AddNode(this, _n);
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ico",
                        Label = "IČO (identifikační číslo zdravotnického zařízení)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBNF.htm",
                        Value = (this.ico ?? ""),
                        ValueObj = this.ico,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pcz",
                        Label = "PČZ (pořadové číslo zdravotnického zařízení)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBNF.htm",
                        Value = (this.pcz ?? ""),
                        ValueObj = this.pcz,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pcpd",
                        Label = "PČDP (pořadové číslo detašovaného pracoviště)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBNF.htm",
                        Value = (this.pcpd ?? ""),
                        ValueObj = this.pcpd,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "odd",
                        Label = "Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBNF.htm",
                        Value = (this.odd ?? ""),
                        ValueObj = this.odd,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.nkrp != null)) {
                int __index;
                __index = 0;
                string label = "Případ NKR";
                // OfType skips null entries and items that do not implement ITree, and __index
                // counts only the items actually added.
                foreach (obvaRel.Xsd.ITree p in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.nkrp)) {
                    // Each child fills in a node prepared here with its name, label and position,
                    // and shares the same context.
                    _n.Add(p.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "nkrp",
                                    Label = label,
                                    ValueObj = p,
                                    Index = __index,
                                    MinOccurs = 1,
                                    MaxOccurs = int.MaxValue}, ctx));
                    __index = (__index + 1);
                }
            }
            // Set last so the node refers to this instance whether it was freshly built or passed
            // in by the caller.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
