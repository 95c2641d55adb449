/*
 * Holds one XML element with a required generation date and time, two required short version
 * strings, two optional strings and a list of VETA child records, and carries it between XML,
 * validation, change actions and a node tree. Deserialize reads the attributes and then
 * consecutive VETA elements from an XmlReaderEx, and Serialize writes them back in the same order.
 * Validate checks the VETA items first and then each attribute against its required and length
 * rules, reporting into a ValidationContext. GetActions compares two versions and emits
 * DocumentAction records whose paths are the same names ProcessDocumentAction dispatches on. The
 * data property setters raise PropertyChanged only when assigned a different value.
 */
namespace Dasta4.Nclp {
    using System;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;

    [System.Runtime.Serialization.DataContractAttribute(Name="_nclpazpType", Namespace="")]
    [Field(NodeUri="_nclpazpType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class _nclpazpType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_nclpazpType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the custom add and remove accessors swap
        /// it with a compare-exchange loop instead of a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        /// <summary>
        /// Created lazily on the first read of AccessControl, so that getter never returns null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// VETA child records; the VETA setter gives each item a __Parent link back to this object.
        /// </summary>
        protected System.ComponentModel.BindingList<nclpazpVetaType> _VETA;
        
        protected System.Nullable<Date> _dat_gen;
        
        protected System.Nullable<Time> _cas_gen;
        
        protected string _ver_nclp;
        
        protected string _ver_ds;
        
        protected string _uzivatel;
        
        protected string _cis_klic;
        
        /// <summary>
        /// The default constructor starts with an empty VETA list, so parsed or hand-built objects
        /// can add items at once; InitDefaults runs after the list exists.
        /// </summary>
        public _nclpazpType() {
                this.VETA = new System.ComponentModel.BindingList<nclpazpVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// This overload never creates the VETA list, so VETA stays null; GetActions relies on this
        /// to build a blank baseline with no records and no defaults.
        /// </summary>
        public _nclpazpType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Empty hook that derived types can override; both constructors call it, the second only
        /// when asked.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Reads the current delegate, builds the combined one and installs it only if no other
            // thread changed the field in between; otherwise it retries with the newer value, so
            // concurrent subscriptions are not lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Same retry loop as add, using Delegate.Remove to build the replacement delegate.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="") {
            // Exceptions thrown by subscribers are caught and traced so that NotifyListener below
            // still runs for the same change.
            try {
                if (this.PropertyChangedEvent != null) {
                 PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes and child elements, with no surrounding start tag; attributes
        /// must come before the VETA elements because XmlWriter cannot add attributes once child
        /// content has started.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            if ((this.VETA != null)) {
                foreach (obvaRel.Util.INativeSerializable _tmp in this.VETA) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _tmp, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in an element named _nclpazpType with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_nclpazpType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializace _nclpazpType ze čtečky XML.
        ///             </summary>
        public static _nclpazpType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Expects the reader to be positioned on the start tag of the element; attributes that
            // are absent leave their properties null.
            int _tmp_xr_depth;
            System.ComponentModel.BindingList<nclpazpVetaType> _tmp_VETA;
            _nclpazpType _tmp_o = new _nclpazpType();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { _tmp_o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428 );
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { _tmp_o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429 );
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { _tmp_o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430 );
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { _tmp_o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431 );
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { _tmp_o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432 );
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { _tmp_o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433 );
            // Moves back from the last attribute visited to the element itself, which
            // IsEmptyElement and Depth below need.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's own depth is recorded so that unread content can be skipped up to
                // its end tag.
                _tmp_xr_depth = xr.Depth;
                xr.ObjectParsingStart(_tmp_o);
                xr.Read();
                _tmp_VETA = new System.ComponentModel.BindingList<nclpazpVetaType>();
                // Consumes VETA start elements only while they come one after another; the first
                // node that is not a VETA element ends the loop.
                while (nclpazpVetaType.CanDeserialize(xr, "VETA", "")) {
                    _tmp_VETA.Add(nclpazpVetaType.Deserialize(xr));
                }
                // Assigning through the property replaces the constructor's empty list and sets
                // each parsed item's __Parent to this object.
                _tmp_o.VETA = _tmp_VETA;
                // When the loop stops on something other than the end tag, such as text or another
                // element, reading continues until the depth returns to the element's depth, which
                // lands on its end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != _tmp_xr_depth))) {
                    }
                }
            }
            else xr.ObjectParsingStart(_tmp_o);
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the next sibling.
            xr.Read(); xr.ObjectParsingEnd(_tmp_o);
            return _tmp_o;
        }
        
        /// <summary>
        /// Deserializace _nclpazpType ze XML v proudu.
        ///             </summary>
        public static _nclpazpType Deserialize(System.IO.Stream sr, string path = null) {
            // Parse errors are collected on the reader rather than thrown at once, so one call can
            // report several problems.
            using(obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                 Dasta4.Nclp._nclpazpType o = null;
                 try {
                     o = _nclpazpType.Deserialize(xr);
                     // Content left after the root element, for example a second root, is recorded
                     // as an error instead of being ignored.
                     if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                 } catch (System.Exception ex) {
                     xr.AddException(ex);
                 }
                 // Throws when any error was collected during parsing or the EOF check; otherwise
                 // returns the parsed object.
                 xr.ThrowExceptionsIfAny();
                 return o;
            }
        }
        
        /// <summary>
        /// Deserializace _nclpazpType ze XML v řetězci.
        ///             </summary>
        public static _nclpazpType Deserialize(string s) {
            // The string is encoded to UTF-8 bytes and read through the stream overload, so the
            // same EOF check and error collection apply.
            return _nclpazpType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializace _nclpazpType ze XML v souboru.
        ///             </summary>
        public static _nclpazpType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return _nclpazpType.Deserialize(fs);
            }
        }
        
        
        /// <summary>
        /// Only the file read is asynchronous: the file is copied into memory and then parsed
        /// synchronously from the start of that copy.
        /// </summary>
        public static async Task<_nclpazpType> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return _nclpazpType.Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Check if deserialization can start
        ///             </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // True only when the reader sits on a start element with exactly this local name and
            // namespace; end tags and text return false.
            return (xr.NamespaceURI == ns) 
                && (xr.LocalName == localName) 
                && (xr.NodeType == XmlNodeType.Element);
        }
        
        /// <summary>
        /// With anonymous set, the path gains an indexed step from the context, for example path
        /// "root" and index 0 give "root/nclpazp[1]", and a null index gives "root/nclpazp". With
        /// calledFromDerived set, the OnBeforeValidate and final ctx.Validate calls are skipped,
        /// leaving them to the caller.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("nclpazp");
                path = (path == null ? "" : path + "/") + "nclpazp" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Each item is validated as non-anonymous with its own 1-based path step, so path "x"
        /// gives "x/VETA[1]", "x/VETA[2]" and so on; an empty or null list adds nothing.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.VETA != null && this.VETA.Count() > 0) {   
                int _index = 0;
                foreach (obvaRel.Xsd.IValidatable _item in this.VETA) { 
                    _item.Validate(ctx, (path == null ? "" : path + "/") 
                      + "VETA" + "[" + (_index+1) + "]", false, false, _index);
                    _index++;
                }
            }
        }
        
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Only presence is checked here; a null date adds a Required violation at path plus
            // "[@dat_gen]".
            if (this.dat_gen == null) {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=428});}
            ;
        }
        
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.cas_gen == null) {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=429});}
            ;
        }
        
        /// <summary>
        /// Null adds a Required violation; otherwise the length must lie between 1 and 8, so ""
        /// reports MinLength and a 9-character value reports MaxLength with the actual length 9.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.ver_nclp != null) {
            if ((1 > this.ver_nclp.Length)) {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=430});}
            if ((8 < this.ver_nclp.Length)) {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=430});}
            }
            else {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=430});}
            ;
        }
        
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.ver_ds != null) {
            if ((1 > this.ver_ds.Length)) {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=431});}
            if ((8 < this.ver_ds.Length)) {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=431});}
            }
            else {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=431});}
            ;
        }
        
        /// <summary>
        /// The attribute is optional, so null passes; a present value must be 1 to 50 characters
        /// long.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.uzivatel != null) {
            if ((1 > this.uzivatel.Length)) {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=432});}
            if ((50 < this.uzivatel.Length)) {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=432});}
            }
        }
        
        /// <summary>
        /// Optional like uzivatel: null passes, and a present value must have 1 to 50 characters.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.cis_klic != null) {
            if ((1 > this.cis_klic.Length)) {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=433});}
            if ((50 < this.cis_klic.Length)) {ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=433});}
            }
        }
        
        /// <summary>
        /// Pokud je datová položka typu blok, pak zde najdete informaci o bloku tvořícím datovou položku.
        ///             </summary>
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { 
            // The first read creates an empty AccessControl and stores it, so later reads return
            // the same instance.
            get {
                return (this._AccessControl != null ? 
                    this._AccessControl : this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Access after user setting! (change can be discarded)
        ///             </summary>
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { 
            // Lazily created in the same way as AccessControl and kept as a separate instance.
            get {
                return (this._AccessControlPrev != null ? 
                    this._AccessControlPrev : this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// A null path becomes the empty string, which matches no branch, so the action is ignored;
        /// unknown paths are ignored as well. Paths are matched character by character on length
        /// and letters, and the recognised ones are VETA, dat_gen, cas_gen, cis_klic, ver_nclp,
        /// ver_ds and uzivatel.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string key = action.Path ?? "";
            if (key.Length == 4 && key[0] == 'V' && key[1] == 'E' && key[2] == 'T' && key[3] == 'A') {
                // For VETA, insert appends the action's values, while update and delete locate an
                // existing item by comparing action.Key with each item's klic, a null klic
                // counting as the empty string.
                if (action.ActionKind == "insert")
                    this.VETA.AddRange(action.GetValues<nclpazpVetaType>()); 
                else if (action.ActionKind == "update")
                    action.ChildBlocks.ApplyChanges<nclpazpVetaType>(this.VETA.GetValue(action.Key, x => x.klic ?? ""));
                else if (action.ActionKind == "delete") {
                    // The item found by key is removed from the list, which raises the list's
                    // change handler set up in the VETA setter.
                    nclpazpVetaType _obj = this.VETA.GetValue(action.Key, x => x.klic ?? ""); 
                    this.VETA.Remove(_obj);
                    }
                }
            else if (key.Length == 7 && key[0] == 'd' && key[1] == 'a' && key[2] == 't' && key[3] == '_' && key[4] == 'g' && key[5] == 'e' && key[6] == 'n') 
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            else if (key.Length >= 1 && key[0] == 'c') {
                // Both cas_gen and cis_klic begin with 'c', so after that shared first letter the
                // remaining characters decide between the two.
                if (key.Length == 7 && key[1] == 'a' && key[2] == 's' && key[3] == '_' && key[4] == 'g' && key[5] == 'e' && key[6] == 'n') 
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                else if (key.Length == 8 && key[1] == 'i' && key[2] == 's' && key[3] == '_' && key[4] == 'k' && key[5] == 'l' && key[6] == 'i' && key[7] == 'c') 
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            else if (key.Length >= 4 && key[0] == 'v' && key[1] == 'e' && key[2] == 'r' && key[3] == '_') {
                // After the shared prefix "ver_", a length of 8 selects ver_nclp and a length of 6
                // selects ver_ds.
                if (key.Length == 8 && key[4] == 'n' && key[5] == 'c' && key[6] == 'l' && key[7] == 'p') 
                    this.ver_nclp = action.Value._choice_0.StringValue;
                else if (key.Length == 6 && key[4] == 'd' && key[5] == 's') 
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            else if (key.Length == 8 && key[0] == 'u' && key[1] == 'z' && key[2] == 'i' && key[3] == 'v' && key[4] == 'a' && key[5] == 't' && key[6] == 'e' && key[7] == 'l') 
                this.uzivatel = action.Value._choice_0.StringValue;
        }
        
        /// <summary>
        /// Untyped entry point for IVersioned; newVersion must be a _nclpazpType or null, since the
        /// cast fails for any other type.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((_nclpazpType)(newVersion)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _nclpazpType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> acts = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // A null newVersion describes creating this object: a create action, followed by the
            // diff from a blank object built without defaults or a VETA list.
            _nclpazpType oldVersion = this;
            if (newVersion == null) {
                oldVersion = new _nclpazpType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(acts, this);
                acts.AddRange(oldVersion.GetActions(ctx, newVersion));
                return acts;
            }
            // VETA items are matched between versions by klic, a null klic counting as the empty
            // string; the attribute checks below add an update only for fields whose values
            // differ.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(acts, ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
            if (oldVersion.dat_gen != newVersion.dat_gen) obvaRel.Xsd.UtilIVersioned.AddUpdate(acts, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen) obvaRel.Xsd.UtilIVersioned.AddUpdate(acts, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp) obvaRel.Xsd.UtilIVersioned.AddUpdate(acts, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds) obvaRel.Xsd.UtilIVersioned.AddUpdate(acts, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel) obvaRel.Xsd.UtilIVersioned.AddUpdate(acts, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(acts, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            return acts;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VETA", ElementName="VETA")]
        [System.Runtime.Serialization.DataMember(Name="VETA")]
        [Field(Label="VETA", Optional=true, NodeUri="_nclpazpType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public System.ComponentModel.BindingList<nclpazpVetaType> VETA {
            // Setting the same list instance again does nothing; a new list has its current items
            // given this object as parent, and a handler gives added items the same parent.
            set {
                if (value != this._VETA) {
                this._VETA = value;
                if (value != null) {
                    foreach (nclpazpVetaType _tmp in value) _tmp.__Parent = this;
                    // The parent is set only for ItemAdded, but NotifyListener runs for every kind
                    // of list change.
                    this.VETA.ListChanged += (s, e) => {if ((e.ListChangedType == ListChangedType.ItemAdded) && (value[e.NewIndex] != null)) {value[e.NewIndex].__Parent = this;}
                    this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                    };
                    }
                // Raised for both non-null and null assignments, once the new list is stored.
                this.NotifyPropertyChanged("VETA");
                }
            }
            get {
                return this._VETA;
            }
        }
        
        /// <summary>
        /// Datum generování souborů NCLP
        ///             </summary>
        [Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_nclpazpType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.Runtime.Serialization.DataMember(Name="dat_gen")]
        public System.Nullable<Date> dat_gen {
            // Assigning a value equal to the current one raises no notification, and the same
            // holds for the other data properties.
            set {
                if ((value != this._dat_gen)) {
                this._dat_gen = value;
                this.NotifyPropertyChanged("dat_gen");
                }
            }
            get {
                return this._dat_gen;
            }
        }
        
        /// <summary>
        /// Čas generování souborů NCLP
        ///             </summary>
        [Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_nclpazpType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.Runtime.Serialization.DataMember(Name="cas_gen")]
        public System.Nullable<Time> cas_gen {
            set {
                if ((value != this._cas_gen)) {
                this._cas_gen = value;
                this.NotifyPropertyChanged("cas_gen");
                }
            }
            get {
                return this._cas_gen;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_nclp")]
        [System.Runtime.Serialization.DataMember(Name="ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpazpType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string ver_nclp {
            set {
                if ((value != this._ver_nclp)) {
                this._ver_nclp = value;
                this.NotifyPropertyChanged("ver_nclp");
                }
            }
            get {
                return this._ver_nclp;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_ds")]
        [System.Runtime.Serialization.DataMember(Name="ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpazpType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string ver_ds {
            set {
                if ((value != this._ver_ds)) {
                this._ver_ds = value;
                this.NotifyPropertyChanged("ver_ds");
                }
            }
            get {
                return this._ver_ds;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzivatel")]
        [System.Runtime.Serialization.DataMember(Name="uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclpazpType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string uzivatel {
            set {
                if ((value != this._uzivatel)) {
                this._uzivatel = value;
                this.NotifyPropertyChanged("uzivatel");
                }
            }
            get {
                return this._uzivatel;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="cis_klic")]
        [System.Runtime.Serialization.DataMember(Name="cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclpazpType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public string cis_klic {
            set {
                if ((value != this._cis_klic)) {
                this._cis_klic = value;
                this.NotifyPropertyChanged("cis_klic");
                }
            }
            get {
                return this._cis_klic;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("__Parent")]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [NotMapped()]
        [Field(Required=true, Optional=false, NodeUri="_nclpazpType:__Parent")]
        [XmlIgnore()]
        public object __Parent { get; set; }
        
        /// <summary>
        /// Klíč každé věty NCLPAZP ověří validací atributu algzpr typu nclppolVetaType a zjištěné chyby vypíše do trasování.
        ///             </summary>
        public static void ValidateKeys() {
            // A single nclppolVetaType is reused and only its algzpr is replaced for each key,
            // while a new ValidationContext per key keeps one key's violations from mixing with
            // the next.
            nclppolVetaType o1 = new nclppolVetaType();
            obvaRel.Xsd.ValidationContext vc;
            // Walks the VETA records of the shared NCLPAZP object from DataProvider.CiselnikNclp.
            foreach (nclpazpVetaType val in DataProvider.CiselnikNclp.NCLPAZP.VETA) {
                o1.algzpr = val.klic;
                vc = new obvaRel.Xsd.ValidationContext();
                o1.ValidateAlgzpr(vc);
                // Violations are only written to the trace, never thrown, together with the key
                // that caused them.
                if (vc.Violations.Any()) Trace.WriteLine(@"nclppolVetaType:algzpr: " + vc.Violations.Select(o=>o.MappedStandaloneMessage).Join(", ") + " (NCLPAZP.klic: "+ val.klic + ")");
            }
        }
        
        public override string ToString() {
            // Null values turn into empty strings here, and the next line drops empty parts, so an
            // object with only ver_nclp "4" and ver_ds "4" set prints "4, 4".
            string[] texts = new string[]{ (this.VETA == null ?  "" : this.VETA.Select(o=> o+"").Join(", ")),(this.dat_gen + ""), (this.cas_gen + ""), (this.ver_nclp ?? ""), (this.ver_ds ?? ""), (this.uzivatel ?? ""), (this.cis_klic ?? "") };
            return texts.Where(o=>o != "").Join(", ");
        }

        /// <summary>
        /// The context remembers objects already turned into nodes; when this object has one, its
        /// children are copied into the given node rather than rebuilt, so an object reached twice
        /// is expanded only once.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            ctx = ctx ?? new obvaRel.Util.MappingContextBase();
            _n = _n ?? new obvaRel.Xsd.Node { Name = "_nclpazpType" };
            Node mapped;
            if (ctx.TryGetNode(this, out mapped)) {
                _n.AddChildrenFromTypeNode(mapped);
                return _n;
            }
            // This object is registered before any child is added, so a nested call that reaches
            // it again takes the branch above.
            ctx.AddNode(this, _n);
            // Required attributes are always added with MinOccurs 1, even when null, while
            // uzivatel and cis_klic below are added only when present.
            _n.Add(new obvaRel.Xsd.Node {Name = "dat_gen", Label = "dat_gen", Value = (this.dat_gen+""), ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node {Name = "cas_gen", Label = "cas_gen", Value = (this.cas_gen+""), ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node {Name = "ver_nclp", Label = "ver_nclp", Value = (this.ver_nclp ?? ""), ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node {Name = "ver_ds", Label = "ver_ds", Value = (this.ver_ds ?? ""), ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1});
            if (this.uzivatel != null) _n.Add(new obvaRel.Xsd.Node {Name = "uzivatel", Label = "uzivatel", Value = (this.uzivatel ?? ""), ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1});
            if (this.cis_klic != null) _n.Add(new obvaRel.Xsd.Node {Name = "cis_klic", Label = "cis_klic", Value = (this.cis_klic ?? ""), ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1});
            if (this.VETA != null) {
                int _index_VETA = 0;
                // Only items that implement ITree are included; each gets a prepared VETA node
                // indexed from 0, which the item's own ToNode fills using the shared context.
                foreach (obvaRel.Xsd.ITree _tmp in this.VETA.OfType<obvaRel.Xsd.ITree>())                                                 { _n.Add(_tmp.ToNode(new obvaRel.Xsd.Node { Name = "VETA", Label="VETA", ValueObj = _tmp, Index = _index_VETA, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx)); _index_VETA++; }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
