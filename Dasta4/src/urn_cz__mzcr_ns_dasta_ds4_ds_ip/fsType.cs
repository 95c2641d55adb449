/*
 * Models a functional-state record as one node of a larger object tree. The node can be read from
 * XML and written back, checked against schema rules, turned into a list of edit actions and
 * changed by such actions. Deserialize reads three attributes and up to four child objects, and
 * Serialize writes them back in the same order: attributes first, then text, autor, iid and fsAny.
 * The property setters link each child to this instance through __Parent and report every change
 * to PropertyChanged subscribers and to the tree-wide listener. GetActions compares two versions,
 * and ProcessDocumentAction applies actions by field name. CopyTo, ToNode and Validate each walk
 * the same four children recursively, passing a shared context down.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// Every field starts out null, because InitDefaults sets nothing. Validate, however, reports
    /// typ and ind_oprav_sd as required. A freshly constructed instance therefore gets two Required
    /// violations until both attributes are set.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(Label = @"*fs - funkční stav", Description = @"Funkční stav (soběstačnost, invalidita aj. pacienta). Vychází z požadavků Patient Summary.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fsType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="fsType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class fsType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<fsType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable 
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. It is replaced only through the compare-and-swap
        /// loops in the event accessors, so concurrent subscribe and unsubscribe calls cannot
        /// overwrite each other's changes.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        /// <summary>
        /// Created on first read by the AccessControl getter. Serialize, CopyTo, Validate and
        /// GetActions never touch it.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Created on first read by the AccessControlPrev getter. Like _AccessControl, it is never
        /// serialized, copied, validated or diffed by this class.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType _text;
        
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
        
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType _iid;
        
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _fsAny;
        
        /// <summary>
        /// Single-character code that ValidateTyp checks against U, N and A. Null means the
        /// required typ attribute is absent.
        /// </summary>
        protected string _typ;
        
        /// <summary>
        /// Stays null when the dat_ab attribute is missing. Deserialize fills it through
        /// TypeParser.ParseDateTime.
        /// </summary>
        protected global::System.Nullable<global::System.DateTime> _dat_ab;
        
        /// <summary>
        /// Single-character code that ValidateInd_oprav_sd checks against N, E, S, U, Z, P and B.
        /// Null means the required attribute is absent.
        /// </summary>
        protected string _ind_oprav_sd;
        
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Back-reference to the object that assigned this instance as one of its children, through
        /// a property setter like the ones below.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Runs InitDefaults. In this class that sets nothing, but a derived type can override it.
        /// </summary>
        public fsType()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults, including any override in a derived type. GetActions
        /// uses this to build a bare instance to diff against.
        /// </summary>
        public fsType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Empty virtual hook. Because the base constructors call it, an override runs before the
        /// derived constructor's own body.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler original, current;
                // Reads the current delegate, combines it with the new handler and stores the
                // result only if the field still holds what was read. If another thread changed
                // the field in between, CompareExchange returns the newer delegate and the loop
                // retries with it.
                do {
                    original = this._PropertyChanged;
                    var updated = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(original, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, updated, original);
                } while (!ReferenceEquals(original, current));
            }
            
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler original, current;
                // Same retry loop for removal. Delegate.Remove returns the list unchanged when the
                // handler is not subscribed, so the swap then succeeds as a no-op.
                do {
                    original = this._PropertyChanged;
                    var updated = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(original, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, updated, original);
                } while (!ReferenceEquals(original, current));
            }
        }
        
        /// <summary>
        /// CallerMemberName fills in the caller's name when no name is passed. Every setter in this
        /// class passes its name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "")
        {
            // Exceptions from subscribers are caught and written to Trace. This keeps a failing
            // handler from aborting a setter between its two notifications, such as typ followed
            // by typ_RefResolver.
            try {
                if ((this._PropertyChanged != null)) this._PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception e) {
                global::System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // The tree listener is called outside the try block and even when there are no
            // subscribers. An exception thrown there reaches the setter.
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the content of the element, not its start or end tag, so the caller must
        /// already have opened the element. Attributes are written first because XmlWriter accepts
        /// attributes only before any child content. The children follow in the order Deserialize
        /// expects them.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ind_oprav_sd, "ind_oprav_sd", "");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.fsAny, "fsAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps Serialize in an fsType element in the ds_ip namespace. It opens and closes the tag
        /// that Serialize itself leaves to the caller.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("fsType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// matching end tag. Problems are reported through AddException and parsing continues, so
        /// the returned object may be only partly filled.
        /// </summary>
        public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType();
            if (xr.MoveToFirstAttribute()) {
                // Keys have the form namespace + ":" + local name. An unqualified attribute has an
                // empty namespace, so typ is matched as ":typ".
                var knownAttributes = new global::System.Collections.Generic.HashSet<string> {":typ", ":dat_ab", ":ind_oprav_sd"};
                do {
                    // Namespace declarations and XML Schema instance attributes are skipped. Any
                    // other attribute not in the set, for example a prefixed foo:typ, is reported,
                    // but scanning goes on.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !knownAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))))) {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 225});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Known attributes are looked up by name after the scan. If reading or parsing throws
            // inside the lambda, the assignment never happens and the field keeps its previous
            // value.
            if (xr.MoveToAttribute("typ", "")) xr.Try(()=>o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 232);
            // An absent dat_ab attribute leaves the field null. A present one goes through
            // TypeParser.ParseDateTime.
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(()=>o.dat_ab = global::obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 239);
            if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(()=>o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 240);
            // Moves back from the attributes to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The matching end tag has the same depth as this start tag. The recovery loop
                // below relies on that to know where to stop.
                var elementDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Each child is tried once, in the fixed order text, autor, iid, fsAny, and each
                // one is optional. Children must therefore arrive in this order to be picked up.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.text = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.Deserialize(xr);
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.autor = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.iid = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType.Deserialize(xr);
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "fsAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.fsAny = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // Anything other than the end tag at this point is reported once, and the rest of
                // the element is skipped. For example, with children in the order autor, text,
                // autor is read and text is left over. With two iid elements, the second one is
                // left over.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 225});
                    // Reads until the depth returns to elementDepth, which happens at this
                    // element's end tag. The loop also stops if the stream ends.
                    while ((xr.Read() && (xr.Depth != elementDepth))) {
                    }
                }
            }
            else {
                // A self-closing element has no children. ObjectParsingStart is still called so
                // that every start has a matching ObjectParsingEnd.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing tag, so the caller continues with
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only for a start tag whose local name and namespace both match. End tags and other
        /// node types never match.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Validates the four children first, then the three attributes. When calledFromDerived is
        /// true, the OnBeforeValidate hook and the final ctx.Validate call are left to the derived
        /// type that called in.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateText(ctx, path);
            this.ValidateAutor(ctx, path);
            this.ValidateIid(ctx, path);
            this.ValidateFsAny(ctx, path);
            this.ValidateTyp(ctx, path);
            this.ValidateDat_ab(ctx, path);
            this.ValidateInd_oprav_sd(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateText(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.text != null)) {
                // Child paths add a Q{namespace}name step to the given path. With path null the
                // step stands alone; with path "x" it becomes "x/Q{...}text". The same pattern is
                // used for autor, iid and fsAny.
                this.text.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text"), false, false, 0);
            }
        }
        
        public void ValidateAutor(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.autor != null)) {
                this.autor.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor"), false, false, 0);
            }
        }
        
        public void ValidateIid(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.iid != null)) {
                this.iid.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid"), false, false, 0);
            }
        }
        
        public void ValidateFsAny(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.fsAny != null)) {
                this.fsAny.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fsAny"), false, false, 0);
            }
        }
        
        public void ValidateTyp(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.typ != null)) {
                if (!global::System.Linq.Enumerable.Contains(new string[] {
                        "U",
                        "N",
                        "A"}, ((typ ?? ""))))
                {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(((path + "[@typ]")), "Enumeration", "new []{\"U\", \"N\", \"A\"}", typ, typ) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 232});
                }
                if ((typ.Length != 1))
                {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(((path + "[@typ]")), "Length", "1", typ.Length, typ) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 232});
                }
            }
            else {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(((path + "[@typ]")), "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 232});
            }
        }
        
        public void ValidateDat_ab(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
        }
        
        /// <summary>
        /// Same scheme as ValidateTyp, with the seven allowed codes. For example, "Z" passes, "Q"
        /// gives an Enumeration violation and null gives a Required violation.
        /// </summary>
        public void ValidateInd_oprav_sd(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.ind_oprav_sd != null)) {
                if (!global::System.Linq.Enumerable.Contains(new string[] {
                        "N",
                        "E",
                        "S",
                        "U",
                        "Z",
                        "P",
                        "B"}, ((ind_oprav_sd ?? ""))))
                {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(((path + "[@ind_oprav_sd]")), "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", ind_oprav_sd, ind_oprav_sd) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 240});
                }
                if ((ind_oprav_sd.Length != 1))
                {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(((path + "[@ind_oprav_sd]")), "Length", "1", ind_oprav_sd.Length, ind_oprav_sd) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 240});
                }
            }
            else {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(((path + "[@ind_oprav_sd]")), "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 240});
            }
        }
        
        /// <summary>
        /// Plain holder with no change notification. Serialize, CopyTo and GetActions do not use
        /// it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return this._Block;
            }
            set
            {
                this._Block = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Creates the object on first access and then returns that same object, so the
                // getter never returns null. There is no setter.
                return (this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// Applies one action to the field its path names. The path is matched character by
        /// character: a leading 't' with length 4 means text and with length 3 means typ; a leading
        /// 'i' with length 3 means iid and with length 12 means ind_oprav_sd. Any other path
        /// changes nothing.
        /// </summary>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as an empty string, which matches no field.
            var path = action.Path ?? "";
            if (path.Length >= 1 && path[0] == 't') {
                if (path.Length == 4 && path[1] == 'e' && path[2] == 'x' && path[3] == 't') {
                    // For a child object, "delete" clears it, "set" replaces it with GetValue's
                    // result, and "update" hands the child blocks and the current child to
                    // ApplyChanges. Any other kind throws.
                    if (action.ActionKind == "delete") this.text = null;
                    else if (action.ActionKind == "set") this.text = global::obvaRel.Xsd.UtilIVersioned.GetValue<textType>(action);
                    else if (action.ActionKind == "update") global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text);
                    else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (path.Length == 3 && path[1] == 'y' && path[2] == 'p') {
                    // The attribute fields ignore ActionKind and always take the value from
                    // action.Value. Assigning through the property also raises the typ_RefResolver
                    // notification.
                    this.typ = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length == 5 && path[0] == 'a' && path[1] == 'u' && path[2] == 't' && path[3] == 'o' && path[4] == 'r') {
                if (action.ActionKind == "delete") this.autor = null;
                else if (action.ActionKind == "set") this.autor = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action);
                else if (action.ActionKind == "update") global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, this.autor);
                else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path.Length >= 1 && path[0] == 'i') {
                if (path.Length == 3 && path[1] == 'i' && path[2] == 'd') {
                    if (action.ActionKind == "delete") this.iid = null;
                    else if (action.ActionKind == "set") this.iid = global::obvaRel.Xsd.UtilIVersioned.GetValue<iidType>(action);
                    else if (action.ActionKind == "update") global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, this.iid);
                    else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (path.Length == 12 && path[1] == 'n' && path[2] == 'd' && path[3] == '_' && path[4] == 'o' && path[5] == 'p' && path[6] == 'r' && path[7] == 'a' && path[8] == 'v' && path[9] == '_' && path[10] == 's' && path[11] == 'd') {
                    this.ind_oprav_sd = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length == 5 && path[0] == 'f' && path[1] == 's' && path[2] == 'A' && path[3] == 'n' && path[4] == 'y') {
                if (action.ActionKind == "delete") this.fsAny = null;
                else if (action.ActionKind == "set") this.fsAny = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                else if (action.ActionKind == "update") global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.fsAny);
                else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path.Length == 6 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'a' && path[5] == 'b') {
                // Reads DateTimeValue from the same choice slot that the string attributes read
                // StringValue from.
                this.dat_ab = action.Value._choice_0.DateTimeValue;
            }
        }
        
        /// <summary>
        /// Untyped entry point. A non-null argument of another type makes the cast throw
        /// InvalidCastException. A null argument stays null and leads to the root case.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, ((global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType)(newVersion)));
        }
        
        /// <summary>
        /// Returns the actions that turn this instance, the old version, into newVersion.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType newVersion)
        {
            var actions = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            /* root object*/ if (newVersion == null) {
                oldVersion = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType(false);
                newVersion = this;
                global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else {
                // A child is diffed whenever either side has it, so adding, removing and changing
                // a child all go through AddObjectUpdate. When both sides are null, nothing is
                // emitted.
                if ((oldVersion.text != null || newVersion.text != null)) global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "text", oldVersion.text, newVersion.text);
                if ((oldVersion.autor != null || newVersion.autor != null)) global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "autor", oldVersion.autor, newVersion.autor);
                if ((oldVersion.iid != null || newVersion.iid != null)) global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "iid", oldVersion.iid, newVersion.iid);
                if ((oldVersion.fsAny != null || newVersion.fsAny != null)) global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "fsAny", oldVersion.fsAny, newVersion.fsAny);
                // Strings compare by content. For example, typ changing from "N" to "A" gives one
                // update, while null on both sides gives none.
                if ((oldVersion.typ != newVersion.typ)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typ", oldVersion.typ, newVersion.typ);
                // Nullable equality: two nulls are equal, null versus a value counts as a change,
                // and two values compare their ticks without regard to DateTime.Kind.
                if (!((oldVersion.dat_ab == newVersion.dat_ab)))
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
                if ((oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);
            }
            return actions;
        }
        
        [global::System.Xml.Serialization.XmlElement(ElementName="text")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="text")]
        [global::obvaRel.Util.FieldAttribute(Label = @"vlastní text sdělení", Description = @"pokyny: sděluje se jako volný text (pdf, rtf, atd.)", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fsType:text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType text
        {
            get
            {
                return _text;
            }
            set
            {
                // Only a different value is stored and announced. Assigning the current child
                // again raises nothing.
                if ((value != _text))
                {
                    this._text = value;
                    // The new child's __Parent is pointed at this object. A child being replaced,
                    // or a value of null, is left untouched.
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("text");
                }
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Label = @"autor vložení nebo aktualizace údaje", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAZR.htm#autor_pok"">autor - pokyny</a>", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fsType:autor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Xml.Serialization.XmlElement(ElementName="autor")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="autor")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor
        {
            get
            {
                return _autor;
            }
            set
            {
                if ((value != _autor))
                {
                    this._autor = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("autor");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlElement(ElementName="iid")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="iid")]
        [global::obvaRel.Util.FieldAttribute(Label = @"instance identifikátor", Description = @"pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fsType:iid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType iid
        {
            get
            {
                return _iid;
            }
            set
            {
                if ((value != _iid))
                {
                    this._iid = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("iid");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlElement(ElementName="fsAny")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="fsAny")]
        [global::obvaRel.Util.FieldAttribute(Label = @"firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional = true , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fsType:fsAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType fsAny
        {
            get
            {
                return _fsAny;
            }
            set
            {
                if ((value != _fsAny))
                {
                    this._fsAny = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("fsAny");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="typ")]
        [global::obvaRel.Util.FieldAttribute(Label = @"typ informace", Enumeration = new string[] {@"U", @"N", @"A"}, Length = 1, Description = @"", Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fsType:typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="typ")]
        public string typ
        {
            get
            {
                return _typ;
            }
            set
            {
                // String != compares content, so assigning an equal string raises no events.
                if ((value != _typ)) {
                    this._typ = value;
                    this.NotifyPropertyChanged("typ");
                    // typ_RefResolver is computed from typ, so its change is announced together
                    // with typ.
                    this.NotifyPropertyChanged("typ_RefResolver");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="dat_ab")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_ab")]
        [global::obvaRel.Util.FieldAttribute(Label = @"datum a čas aktualizace údaje", Description = @"pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fsType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public global::System.Nullable<global::System.DateTime> dat_ab
        {
            get
            {
                return _dat_ab;
            }
            set
            {
                // A change from null to a date, or between two different instants, counts as a
                // change and is announced.
                if ((value != _dat_ab)) {
                    this._dat_ab = value;
                    this.NotifyPropertyChanged("dat_ab");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="ind_oprav_sd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ind_oprav_sd")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        [global::obvaRel.Util.FieldAttribute(Label = @"indikace opravného sdělení", Enumeration = new string[] {@"N", @"E", @"S", @"U", @"Z", @"P", @"B"}, Length = 1, Description = @"", Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fsType:ind_oprav_sd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string ind_oprav_sd
        {
            get
            {
                return _ind_oprav_sd;
            }
            set
            {
                if ((value != _ind_oprav_sd)) {
                    this._ind_oprav_sd = value;
                    this.NotifyPropertyChanged("ind_oprav_sd");
                    // ind_oprav_sd_RefResolver is computed from this field, so it is announced as
                    // well.
                    this.NotifyPropertyChanged("ind_oprav_sd_RefResolver");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlElement(ElementName="typ_RefResolver")]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fsType:typ_RefResolver")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="typ_RefResolver")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public string typ_RefResolver
        {
            get
            {
                // Maps the stored code to a fixed text and is recomputed on every read. Null or
                // any other value gives null.
                if (_typ == "U") return "neznámá informace (informace nedostupná - tj. mohou i nemusí být patřičné údaje)"; else if (_typ == "N") return "nebyla dosud žádná zaznamenaná informace o funkčním stavu pacienta"; else if (_typ == "A") return "sdělovaný funkční stav pacienta"; else return null;
            }
        }
        
        [global::System.Xml.Serialization.XmlElement(ElementName="ind_oprav_sd_RefResolver")]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fsType:ind_oprav_sd_RefResolver")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ind_oprav_sd_RefResolver")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public string ind_oprav_sd_RefResolver
        {
            get
            {
                // Only N, E and S have a text here. Every other value, including the other four
                // codes that validation accepts, and null give null.
                if (_ind_oprav_sd == "N") return "nejedná se o opravu"; else if (_ind_oprav_sd == "E") return "sděluje se opětovně, jedná se o opravu původního chybného sdělení"; else if (_ind_oprav_sd == "S") return "původní sdělení stornovat! (bez dodání nové hodnoty)"; else return null;
            }
        }
        
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:fsType:__Parent")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent
        {
            get
            {
                // Set by the property setters of the object that owns this instance. CopyTo and
                // Clone do not copy it, and Serialize does not write it.
                return this._Parent;
            }
            set
            {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Deep-copies this object into dest. If dest was already filled in this context, it is
        /// returned at once, which ends recursion on shared or cyclic references. Attributes are
        /// copied first; then each child is copied into the instance that ctx.GetInstance supplies
        /// for it.
        /// </summary>
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.text != null))
            {
                dest.text = this.text.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(this.text), ctx);
            }
            else
            {
                // A null source child clears dest's child, so copying onto a reused object leaves
                // no stale children behind.
                dest.text = null;
            }
            if ((this.autor != null))
            {
                dest.autor = this.autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx);
            }
            else
            {
                dest.autor = null;
            }
            if ((this.iid != null))
            {
                dest.iid = this.iid.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(this.iid), ctx);
            }
            else
            {
                dest.iid = null;
            }
            if ((this.fsAny != null))
            {
                dest.fsAny = this.fsAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.fsAny), ctx);
            }
            else
            {
                dest.fsAny = null;
            }
            // Runs after the whole subtree has been copied into dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // Each clone uses a fresh MappingContext. The new target goes through the default
            // constructor, so InitDefaults runs before the values are copied in.
            return this.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the three attribute values and leaves dest's children as they were.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType dest)
        {
            dest.typ = this.typ;
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }
        
        public override string ToString()
        {
            // Child objects come first, then the attributes. Null fields become empty strings and
            // are dropped before joining. For example, typ "A" and ind_oprav_sd "N" with no
            // children give "A, N".
            var fields = new string[] {this.text + "", this.autor + "", this.iid + "", this.fsAny + "", ""+this.typ, ""+this.dat_ab, ""+this.ind_oprav_sd};
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(fields, (o) => !string.IsNullOrEmpty(o)), ", ");
        }
        
        /// <summary>
        /// Builds a display tree. When the context already holds a node for this object, that
        /// node's children are copied into _n instead of walking the object again, so shared or
        /// cyclic references produce a finite tree.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node() {Name = "fsType"};
            if (ctx.TryGetNode(this, out var result))
            {
                _n.AddChildrenFromTypeNode(result);
                return _n;
            }
            // The node is registered before the children are visited, so a descendant that refers
            // back to this object finds it.
            ctx.AddNode(this, _n);
            // Attribute nodes are added only when the attribute is set. The required ones carry
            // MinOccurs 1, and dat_ab carries 0.
            if (typ != null) {
                var value = this.typ;
                _n.Add(new global::obvaRel.Xsd.Node {Name = @"typ", Label = @"typ informace", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAZR.htm", Value = (""+value), ValueObj = value, MinOccurs = 1, MaxOccurs = 1});
            }
            if (dat_ab.HasValue) _n.Add(new global::obvaRel.Xsd.Node {Name = @"dat_ab", Label = @"datum a čas aktualizace údaje", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAZR.htm", Description = @"pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Value = (""+this.dat_ab), ValueObj = this.dat_ab, MinOccurs = 0, MaxOccurs = 1});
            if (ind_oprav_sd != null) {
                var value = this.ind_oprav_sd;
                _n.Add(new global::obvaRel.Xsd.Node {Name = @"ind_oprav_sd", Label = @"indikace opravného sdělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAZR.htm", Value = (""+value), ValueObj = value, MinOccurs = 1, MaxOccurs = 1});
            }
            if ((this.text != null)) _n.Add(((global::obvaRel.Xsd.ITree)(this.text)).ToNode(new global::obvaRel.Xsd.Node {Name = @"text", Label = @"vlastní text sdělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = @"pokyny: sděluje se jako volný text (pdf, rtf, atd.)", ValueObj = this.text, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if ((this.autor != null)) _n.Add(((global::obvaRel.Xsd.ITree)(this.autor)).ToNode(new global::obvaRel.Xsd.Node {Name = @"autor", Label = @"autor vložení nebo aktualizace údaje", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAZR.htm#autor_pok"">autor - pokyny</a>", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if ((this.iid != null)) _n.Add(((global::obvaRel.Xsd.ITree)(this.iid)).ToNode(new global::obvaRel.Xsd.Node {Name = @"iid", Label = @"instance identifikátor", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = @"pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", ValueObj = this.iid, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if ((this.fsAny != null)) _n.Add(((global::obvaRel.Xsd.ITree)(this.fsAny)).ToNode(new global::obvaRel.Xsd.Node {Name = @"fsAny", Label = @"firemní blok", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj = this.fsAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
            {
                // Resolver nodes are always added. For a null or unknown code their Value is an
                // empty string, because "" + null is "".
                var value = this.typ_RefResolver;
                _n.Add(new global::obvaRel.Xsd.Node {Name = @"typ_RefResolver", Label = @"typ_RefResolver", Value = (""+value), ValueObj = value, MinOccurs = 1, MaxOccurs = 1});
            }
            {
                var value = this.ind_oprav_sd_RefResolver;
                _n.Add(new global::obvaRel.Xsd.Node {Name = @"ind_oprav_sd_RefResolver", Label = @"ind_oprav_sd_RefResolver", Value = (""+value), ValueObj = value, MinOccurs = 1, MaxOccurs = 1});
            }
            // Lets the finished node lead back to the object it describes.
            _n.ValueObj = this;
            return _n;
        }
    }
}
