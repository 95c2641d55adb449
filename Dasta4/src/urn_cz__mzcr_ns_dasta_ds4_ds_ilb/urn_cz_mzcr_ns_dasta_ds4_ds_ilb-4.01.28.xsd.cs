/*
 * Maps a report of hypertext laboratory-handbook files to and from XML with lphType and its nested
 * _lphsbType, which holds one file entry. Deserialize reads attributes and then child elements in
 * schema order, and Serialize writes them back in the same order. Validate checks required values,
 * lengths, an enumeration and a pattern, adding violations to a ValidationContext. GetActions
 * diffs two versions into document actions, which ProcessDocumentAction can apply to another copy.
 * Property setters raise change notifications and set each child's __Parent, and CopyTo, Clone and
 * ToNode walk the same tree through a shared context so that an instance is handled once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilb {
    using System;
    using System.Diagnostics;

    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    using obvaRel.Util;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using Util = obvaRel.Util;

    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using System.Linq;
    /// <summary>*lph - laboratorní příručka hypertextová</summary>
    [FieldAttribute(Label = @"*lph - laboratorní příručka hypertextová", Description = @"Sdělení jednoho nebo více záznamů o položkách z Laboratorní příručky vytvořené ve tvaru HTML.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd"), DataContractAttribute(Name = "lphType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb")]
    public class lphType : INativeSerializable, IValidatable, IVersioned<lphType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged. The add and remove accessors below update it
        /// through a compare-and-swap loop, so handlers attached from several threads at once are
        /// not lost.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Retries until Interlocked.CompareExchange finds the field still holding the delegate
            // that was combined, meaning no other thread replaced it between the read and the
            // write.
            add { var handler = _propertyChanged; System.ComponentModel.PropertyChangedEventHandler newEvent; System.ComponentModel.PropertyChangedEventHandler eventBefore; do { eventBefore = handler; var newHandler = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(eventBefore, value); handler = global::System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, eventBefore); newEvent = handler; } while (newEvent != eventBefore); }
            remove { var handler = _propertyChanged; global::System.ComponentModel.PropertyChangedEventHandler newEvent; System.ComponentModel.PropertyChangedEventHandler eventBefore; do { eventBefore = handler; var newHandler = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(eventBefore, value); handler = global::System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, eventBefore); newEvent = handler; } while (newEvent != eventBefore); }
        }
        /// <summary>
        /// Errors thrown by subscribers are caught and written to Trace, so a failing handler
        /// cannot stop the property assignment that called this.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                var ev = _propertyChanged;
                if (ev != null)
                    ev(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            
            // The tree listener is notified outside the try block, so it runs even when there are
            // no PropertyChanged subscribers or a subscriber threw.
            TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Created on first read by the AccessControl and AccessControlPrev getters; the two
        /// getters never return null.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        private https___ezprava_net_xsd.BlockType _block;
        /// <summary>
        /// The parameterless constructor starts with an empty lphsb list, so Serialize and
        /// ProcessDocumentAction inserts have a list to work on.
        /// </summary>
        public lphType() {
            lphsb = new System.ComponentModel.BindingList<lphType._lphsbType>();
            InitDefaults();
        }
        /// <summary>
        /// With initDefaults false, lphsb stays null and InitDefaults is skipped. GetActions uses
        /// this form to build a blank baseline.
        /// </summary>
        public lphType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Writes the four attributes first, because XML attributes must come before any child
        /// content, then every lphsb item, then dat_vb. This order matches the order Deserialize
        /// expects.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, typ_s_lph, "typ_s_lph", "");
            XmlUtil.WriteAttribute(xw, duvod, "duvod", "");
            XmlUtil.WriteAttribute(xw, verze_lp, "verze_lp", "");
            XmlUtil.WriteAttribute(xw, start_heslo, "start_heslo", "");
            // A null list writes no lphsb elements, and so does an empty one. Either way the
            // output then fails the required minimum of one that ValidateLphsb enforces.
            if (lphsb != null) {
                foreach (var item in lphsb) {
                    XmlUtil.WriteSerializableElement(xw, item, "lphsb", @"urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
                }
            }
            
            // dat_vb is written with XmlConvert in round-trip form when it has a value; otherwise
            // null is passed for the element value.
            XmlUtil.WriteElement(xw, dat_vb.HasValue ? XmlConvert.ToString(dat_vb.Value) : null, "dat_vb", @"urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
        }
        
        /// <summary>
        /// Wraps the content in an lphType element of the ds_ilb namespace; Serialize alone writes
        /// only the attributes and children into an element the caller has already opened.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement(@"lphType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Called with the reader on the start tag. Returns with the reader just past this
        /// element's end tag, or past the empty element, so a caller can loop over siblings.
        /// </summary>
        public static lphType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace URI, colon, local name. Unqualified attributes have an empty
                // namespace, so typ_s_lph becomes ":typ_s_lph".
                var knownAttributes = new HashSet<string> {":typ_s_lph", ":duvod", ":verze_lp", ":start_heslo"};
                do {
                    // Namespace declarations and xsi: attributes are skipped; any other attribute
                    // not in the set is reported as unexpected, but parsing goes on.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 56});
                } while (xr.MoveToNextAttribute());
            }
            // Uses the parameterless constructor, so the instance starts with an empty lphsb list
            // until the parsed list replaces it below.
            var o = new lphType();
            
            // Each known attribute is read in its own xr.Try, so a failure reading one is recorded
            // against its schema location and does not prevent the others from being read.
            if (xr.MoveToAttribute("typ_s_lph", "")) xr.Try(() => o.typ_s_lph = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 69);
            if (xr.MoveToAttribute("duvod", "")) xr.Try(() => o.duvod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 70);
            if (xr.MoveToAttribute("verze_lp", "")) xr.Try(() => o.verze_lp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 71);
            if (xr.MoveToAttribute("start_heslo", "")) xr.Try(() => o.start_heslo = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 72);
            
            // Returns the reader from the last attribute to the element node, since IsEmptyElement
            // and Depth refer to the element.
            xr.MoveToElement();
            // A self-closing element has no children and no end tag, so only the single Read at
            // the end is needed to move past it.
            if (!xr.IsEmptyElement) {
                // Remembers the element's depth so that, after unexpected content, the reader can
                // skip forward to this element's own end tag.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                
                // Moves from the start tag onto the first child node.
                xr.Read();
                // Consecutive lphsb elements are collected; the loop stops at the first node that
                // is not an lphsb start element in the ds_ilb namespace. An lphsb that appears
                // after dat_vb is not read here and ends up as unexpected content.
                var lphsb1 = new BindingList<lphType._lphsbType>();
                while (_lphsbType.CanDeserialize(xr, "lphsb", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb") ) {
                    lphsb1.Add(_lphsbType.Deserialize(xr));
                }
                // Replaces the constructor's list even when no lphsb was found, so the result then
                // holds an empty list; the setter sets __Parent on each item.
                o.lphsb = lphsb1;
                // dat_vb is optional while parsing and must come after every lphsb. Its absence is
                // reported only later, by ValidateDat_vb.
                if (xr.IsElement("dat_vb", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb"))
                    if (!xr.SkipNill())
                        xr.Try(() => o.dat_vb = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 67);
                // Anything other than this element's end tag at this point is out of order or
                // unknown. It is reported once, and then everything up to depth d is skipped.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    // The loop below stops on the first node back at depth d, which is this
                    // element's end tag, or when the input ends.
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 56});
                    while (xr.Read() && xr.Depth != d);
                }
            } else {
                // Still raises the parsing-start hook for an empty element, so ObjectParsingStart
                // and ObjectParsingEnd come in pairs on both paths.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the self-closing element, before the end hook runs.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader sits on a start element with exactly this local name and
        /// namespace. Deserialize loops use it to decide whether the next sibling belongs to them.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Reports every rule broken, not only the first. The calledFromDerived flag keeps the
        /// context hooks from running twice when a derived type calls this base method.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // Child elements are checked before attributes, so violations are added to the context
            // in that order.
            ValidateLphsb(ctx, path);
            ValidateDat_vb(ctx, path);
            ValidateTyp_s_lph(ctx, path);
            ValidateDuvod(ctx, path);
            ValidateVerze_lp(ctx, path);
            ValidateStart_heslo(ctx, path);
            
            // ctx.Validate runs after all field checks, with the same path and anonymous flag that
            // were given to OnBeforeValidate.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// lphsb must hold at least one item. Each item is validated under an indexed path starting
        /// at 1, for example ".../Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}lphsb[2]" for the second item.
        /// </summary>
        public void ValidateLphsb(ValidationContext ctx, string path=null) {
            // A null list and an empty list both lead to the single "Required" violation in the
            // else branch.
            if (lphsb != null && lphsb.Count() > 0) {
                int _i = 0;
                foreach (var item in lphsb) {
                    // The one-based number goes into the path, while the zero-based _i is passed
                    // as the index argument.
                    item.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}lphsb"+"["+(_i+1)+"]", false, false, _i);
                    _i++;
                }
            } else
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}lphsb", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=58 });
        }
        
        /// <summary>
        /// Only presence is checked: any DateTime value passes, and a missing value yields a
        /// "Required" violation.
        /// </summary>
        public void ValidateDat_vb(ValidationContext ctx, string path=null) {
            var vp = dat_vb.HasValue;
            if (vp) {
            } else
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}dat_vb", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=67 });
        }
        
        /// <summary>
        /// typ_s_lph is required and must be exactly one of the four codes. The comparison is
        /// case-sensitive, so "b" is reported as an Enumeration violation.
        /// </summary>
        public void ValidateTyp_s_lph(ValidationContext ctx, string path=null) {
            if (typ_s_lph != null) {
                // These are the same four codes that typ_s_lph_RefResolver turns into texts; a
                // code added here also needs a text there.
                var ae = new string[] {"B","N","O","A"};
                if (!ae.Contains(typ_s_lph ?? ""))
                    ctx.AddViolation(new SchemaViolation(path+"[@typ_s_lph]", "Enumeration", @"new []{""B"", ""N"", ""O"", ""A""}", typ_s_lph, typ_s_lph) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=69 });
            } else
                ctx.AddViolation(new SchemaViolation(path+"[@typ_s_lph]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=69 });
            
        }
        
        /// <summary>
        /// duvod is optional: null gives no violation, but an empty string gives a MinLength
        /// violation, and a length above 255 gives MaxLength.
        /// </summary>
        public void ValidateDuvod(ValidationContext ctx, string path=null) {
            if (duvod != null) {
                // The two checks are independent, though a string can never break both at once.
                if (duvod.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@duvod]", "MinLength", "1", duvod.Length, duvod) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=70 });
                if (duvod.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "[@duvod]", "MaxLength", "255", duvod.Length, duvod) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=70 });
            }
            
        }
        
        /// <summary>
        /// verze_lp is required and must be three groups of exactly two digits, separated by dots.
        /// For example "04.01.28" passes, while "4.1.28" and "04.01.280" fail.
        /// </summary>
        public void ValidateVerze_lp(ValidationContext ctx, string path=null) {
            if (verze_lp != null) {
                // The anchors ^ and $ make the whole string match, not just a part of it.
                if (!Regex.IsMatch(verze_lp ?? "", @"^([0-9]{2}\.[0-9]{2}\.[0-9]{2})$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@verze_lp]", "Pattern", "@\"^([0-9]{2}\\.[0-9]{2}\\.[0-9]{2})$\"", verze_lp, verze_lp) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=71 });
            } else
                ctx.AddViolation(new SchemaViolation(path+"[@verze_lp]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=71 });
            
        }
        
        /// <summary>
        /// start_heslo is required and must be 1 to 40 characters long, so a 41-character value
        /// gives one MaxLength violation.
        /// </summary>
        public void ValidateStart_heslo(ValidationContext ctx, string path=null) {
            if (start_heslo != null) {
                if (start_heslo.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@start_heslo]", "MinLength", "1", start_heslo.Length, start_heslo) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=72 });
                // Length counts UTF-16 code units, so some characters count as two toward the
                // limit of 40.
                if (start_heslo.Length > 40)
                    ctx.AddViolation(new SchemaViolation(path + "[@start_heslo]", "MaxLength", "40", start_heslo.Length, start_heslo) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=72 });
            } else
                ctx.AddViolation(new SchemaViolation(path+"[@start_heslo]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=72 });
            
        }
        
        [XmlIgnore, NotMapped]
        public https___ezprava_net_xsd.BlockType Block { get { return _block; } set { _block = value; } }
        
        /// <summary>Tag with metadata about the node.</summary>
        [NotMapped, XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first access and kept afterwards, so callers may change it without
            // checking for null.
            get {
                if (_AccessControl == null)
                    _AccessControl = new https___ezprava_net_xsd.AccessControl();
                return _AccessControl;
            }
        }
        
        /// <summary>Tag with metadata about the node.</summary>
        [NotMapped, XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Same lazy creation as AccessControl, but a separate instance.
            get {
                if(_AccessControlPrev == null) _AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
                return _AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Apply changes from the document action to the object.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            // A null Path is treated as empty, which matches no branch and leaves the object
            // unchanged.
            var path = action.Path ?? "";
            // Paths are matched by length and then character by character. The match is exact, so
            // "lphsb/x" or "LPHSB" are not recognized.
            if (path.Length == 5 && path[0] == 'l' && path[1] == 'p' && path[2] == 'h' && path[3] == 's' && path[4] == 'b') { // Child block _lphsbType
                if (action.ActionKind == "insert") {
                    lphsb.AddRange(action.GetValues<lphType._lphsbType>());
                } else if (action.ActionKind == "delete") {
                    // For a delete, the removed item is the first value held in PrevValue's
                    // AnyValue.
                    var prevValue = (lphType._lphsbType)action.PrevValue._choice_0.AnyValue[0];
                    // The item to remove is the one whose GetActions diff against prevValue is
                    // empty, that is, equal in content. Single throws if no item matches or if
                    // more than one does.
                    var item = lphsb.Single(val => val.GetActions(new ActionsContext(), prevValue).Count == 0);
                    lphsb.Remove(item);
                }
            } else if (path.Length >= 1 && path[0] == 'd') {
                // The paths dat_vb and duvod both start with 'd', so they share this branch and
                // are then told apart by length and the remaining characters.
                if (path.Length == 6 && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'v' && path[5] == 'b') { // Element 'dat_vb'.
                    // DateTimeValue is nullable; reading .Value when it holds no date throws
                    // InvalidOperationException.
                    dat_vb = action.Value._choice_0.DateTimeValue.Value;
                } else if (path.Length == 5 && path[1] == 'u' && path[2] == 'v' && path[3] == 'o' && path[4] == 'd') { // Attribute 'duvod'.
                    duvod = action.Value._choice_0.StringValue;
                } // else No known attribute found
            } else if (path.Length == 9 && path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == '_' && path[4] == 's' && path[5] == '_' && path[6] == 'l' && path[7] == 'p' && path[8] == 'h') { // Attribute 'typ_s_lph'.
                // Assigning through the property raises PropertyChanged for typ_s_lph and for
                // typ_s_lph_RefResolver.
                typ_s_lph = action.Value._choice_0.StringValue;
            } else if (path.Length == 8 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == 'z' && path[4] == 'e' && path[5] == '_' && path[6] == 'l' && path[7] == 'p') { // Attribute 'verze_lp'.
                // No pattern check is done here; a value that breaks the verze_lp rules is caught
                // only by ValidateVerze_lp.
                verze_lp = action.Value._choice_0.StringValue;
            } else if (path.Length == 11 && path[0] == 's' && path[1] == 't' && path[2] == 'a' && path[3] == 'r' && path[4] == 't' && path[5] == '_' && path[6] == 'h' && path[7] == 'e' && path[8] == 's' && path[9] == 'l' && path[10] == 'o') { // Attribute 'start_heslo'.
                // Any path not matched above is ignored without an error.
                start_heslo = action.Value._choice_0.StringValue;
            } // else No known element found
        }
        
        /// <summary>
        /// Collects the document actions required to transform the current object into the newVersion.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lphType)newVersion); }
        /// <summary>
        /// Collects the document actions required to transform the current object into the newVersion.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lphType newVersion) {
            // Returns the actions that, applied with ProcessDocumentAction, would turn this object
            // into newVersion.
            var retval = new List<https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // A null newVersion means "describe this whole object as new": a create action,
            // followed by the diff from an empty baseline to this.
            if (newVersion == null) {
                // The baseline is built without defaults, so its fields and lphsb list are null,
                // and every field that this object has set shows up as a change.
                oldVersion = new lphType(false);
                
                newVersion = this;
                // The create action is added before the field updates, so a consumer creates the
                // object before filling it.
                retval.AddCreateAction(this);
                retval.AddRange(oldVersion.GetActions(ctx, newVersion));
                return retval;
            } else {
                // Lists are passed to the collection helper as they are; scalar fields below are
                // compared directly.
                retval.AddObjectCollectionUpdate(ctx, "lphsb", oldVersion.lphsb, newVersion.lphsb);
                // Comparing two DateTime? values is true when both are null or both hold the same
                // value, so an update is emitted only when the presence or the value differs.
                if (oldVersion.dat_vb != newVersion.dat_vb) retval.AddUpdate("dat_vb", oldVersion.dat_vb, newVersion.dat_vb);
                if (oldVersion.typ_s_lph != newVersion.typ_s_lph) retval.AddUpdate("typ_s_lph", oldVersion.typ_s_lph, newVersion.typ_s_lph);
                if (oldVersion.duvod != newVersion.duvod) retval.AddUpdate("duvod", oldVersion.duvod, newVersion.duvod);
                if (oldVersion.verze_lp != newVersion.verze_lp) retval.AddUpdate("verze_lp", oldVersion.verze_lp, newVersion.verze_lp);
                if (oldVersion.start_heslo != newVersion.start_heslo) retval.AddUpdate("start_heslo", oldVersion.start_heslo, newVersion.start_heslo);
                return retval;
            }
        }
        /// <summary>
        /// Required list of file entries, holding one or more items. The setter keeps each item's
        /// __Parent pointing to this object.
        /// </summary>
        [Util.FieldAttribute(Label = @"soubor z hypertextu LP", MinOccurs = 1, MaxOccurs = int.MaxValue, Description = @"", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:lphsb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd"), XmlElement(ElementName = "lphsb"), DataMember(Name = "lphsb")]
        public System.ComponentModel.BindingList<lphType._lphsbType> lphsb {
            get { return _lphsb; }
            // Assigning the same list instance again is ignored, so no second ListChanged handler
            // is attached and no notification is raised.
            set { if (value == _lphsb) return; 
                _lphsb = value;
                // A null list only clears the field and notifies; no handler is attached.
                if (value != null) {
                    foreach (var item in value) {
                        item.__Parent = this;
                    }
                    // Items added to the list later also get their __Parent set. Every list
                    // change, including removals and resets, notifies the tree listener under the
                    // property name lphsb.
                    lphsb.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                        if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && lphsb[e.NewIndex] != null) {
                            lphsb[e.NewIndex].__Parent = this;
                        }
                        TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("lphsb"));
                    }
                    ;
                }
                // Notifies even when the new value is null.
                NotifyPropertyChanged("lphsb"); }
        }
        protected System.ComponentModel.BindingList<lphType._lphsbType> _lphsb;
        /// <summary>
        /// Required creation date and time; null means not set and is reported by ValidateDat_vb.
        /// The setter notifies only when the value differs.
        /// </summary>
        [Util.FieldAttribute(Label = @"datum a čas vytvoření bloku", Description = @"", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:dat_vb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd"), XmlElement(ElementName = "dat_vb"), DataMember(Name = "dat_vb")]
        public DateTime? dat_vb { get { return _dat_vb; } set { if (value == _dat_vb) return; _dat_vb = value; NotifyPropertyChanged("dat_vb"); }  }
        protected DateTime? _dat_vb;
        /// <summary>
        /// Code for the kind of report, limited by validation to B, N, O or A. Its setter also
        /// notifies typ_s_lph_RefResolver, which is computed from it.
        /// </summary>
        [Util.FieldAttribute(Label = @"typ sdělení", Enumeration = new string[] {
        "B","N","O","A"
        }, Description = @"pokyny: 1. co se sděluje a jak sdělení zpracovat 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDP.htm#typ_s_lph_pok"">typ_s_lph - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:typ_s_lph", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd"), XmlAttribute(AttributeName = "typ_s_lph"), DataMember(Name = "typ_s_lph")]
        public string typ_s_lph { get { return _typ_s_lph; } set { if (value == _typ_s_lph) return; _typ_s_lph = value; NotifyPropertyChanged("typ_s_lph"); NotifyPropertyChanged("typ_s_lph_RefResolver"); }  }
        protected string _typ_s_lph;
        /// <summary>
        /// Optional free text of 1 to 255 characters, written as an attribute.
        /// </summary>
        [Util.FieldAttribute(Label = @"důvod sdělení", MinLength = 1, MaxLength = 255, Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDP.htm#duvod_pok"">duvod - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:duvod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd"), MaxLength(255), XmlAttribute(AttributeName = "duvod"), DataMember(Name = "duvod")]
        public string duvod { get { return _duvod; } set { if (value == _duvod) return; _duvod = value; NotifyPropertyChanged("duvod"); }  }
        protected string _duvod;
        /// <summary>
        /// Required version string in the form nn.nn.nn, checked in ValidateVerze_lp.
        /// </summary>
        [Util.FieldAttribute(Label = @"aktuální číslo verze hypertextu LP", Pattern = "^([0-9]{2}\\.[0-9]{2}\\.[0-9]{2})$", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDP.htm#verze_lp_pok"">verze_lp - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:verze_lp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd"), XmlAttribute(AttributeName = "verze_lp"), DataMember(Name = "verze_lp")]
        public string verze_lp { get { return _verze_lp; } set { if (value == _verze_lp) return; _verze_lp = value; NotifyPropertyChanged("verze_lp"); }  }
        protected string _verze_lp;
        /// <summary>
        /// Required attribute of 1 to 40 characters.
        /// </summary>
        [Util.FieldAttribute(Label = @"označení startovního hesla hypertextu LP", MinLength = 1, MaxLength = 40, Description = @"", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:start_heslo", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd"), MaxLength(40), XmlAttribute(AttributeName = "start_heslo"), DataMember(Name = "start_heslo")]
        public string start_heslo { get { return _start_heslo; } set { if (value == _start_heslo) return; _start_heslo = value; NotifyPropertyChanged("start_heslo"); }  }
        protected string _start_heslo;
        /// <summary>
        /// Read-only text for the current typ_s_lph code. It returns null for null or any other
        /// code, so for example "X" yields no text.
        /// </summary>
        [Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:typ_s_lph_RefResolver"), XmlElement(ElementName = "typ_s_lph_RefResolver"), NotMapped, XmlIgnore, DataMember(Name = "typ_s_lph_RefResolver")]
        public string typ_s_lph_RefResolver { get { if (_typ_s_lph == "B") return "sděluje se celá množina souborů k LP"; else if (_typ_s_lph == "N") return "sdělují se pouze nové soubory k LP"; else if (_typ_s_lph == "O") return "sdělují se pouze původní aktualizované nebo opravené soubory k LP"; else if (_typ_s_lph == "A") return "varianta N a O společně (aktuální novinky a změny)"; else return null; } }
        /// <summary>
        /// Set by a parent's property setter or list handler when this object is assigned or added;
        /// it is not serialized to XML.
        /// </summary>
        [NotMapped, DataMember(Name = "__Parent"), Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:__Parent"), XmlElement(ElementName = "__Parent"), XmlIgnore]
        public object __Parent { get; set; }
        /// <summary>
        /// Deep copy into dest that shares ctx with nested copies, so an object reached twice is
        /// copied once.
        /// </summary>
        public lphType CopyTo(lphType dest, MappingContext ctx) {
            // When ctx.DestInstances.Add reports dest as already present, dest is returned at
            // once, which stops repeated or circular copying.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // The source list is copied only when it has items; otherwise dest keeps its own list,
            // which after Clone is the constructor's empty one. Each item is copied into the
            // instance that ctx.GetInstance gives for it.
            if (lphsb != null && lphsb.Any()) dest.lphsb = lphsb.Select(item => item.CopyTo(ctx.GetInstance<lphType._lphsbType>(item), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Each Clone uses a fresh MappingContext, so two clones of the same object share no
        /// instances.
        /// </summary>
        public object Clone() {
            return CopyTo(new lphType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the scalar fields. The lphsb list is handled by CopyTo, because its items
        /// need the mapping context.
        /// </summary>
        public lphType CopyToAtomic(lphType dest) {
            dest.dat_vb = dat_vb;
            dest.typ_s_lph = typ_s_lph;
            dest.duvod = duvod;
            dest.verze_lp = verze_lp;
            dest.start_heslo = start_heslo;
            return dest;
        }
        /// <summary>
        /// Builds a comma-joined summary from which empty parts are dropped. For example, with only
        /// typ_s_lph "B" and verze_lp "04.01.28" set and lphsb null, the result is "B, 04.01.28".
        /// </summary>
        public override string ToString() {
            // string.Concat on a null dat_vb returns an empty string, so a missing date is dropped
            // together with the other empty parts.
            var a = new[] { lphsb == null ? "": lphsb.Select(o => string.Concat(o)).Join(", "), string.Concat(dat_vb), typ_s_lph ?? "", duvod ?? "", verze_lp ?? "", start_heslo ?? "" };
            return a.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree. The context maps each object to its node, so an object reached
        /// again reuses the node built earlier instead of producing another subtree.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null)_n = new Node {Name="lphType"};
            Node n_;
            // For an object already mapped, the earlier node's children are added under _n and
            // nothing is rebuilt.
            if (ctx.TryGetNode(this, out n_)) {
                _n.AddChildrenFromTypeNode(n_);
                return _n;
            } else {
                // The node is registered before the children are built, so a cycle back to this
                // object finds it and takes the reuse branch.
                ctx.AddNode(this, _n);
                // typ_s_lph and duvod get a node only when set, while verze_lp and start_heslo
                // always get one, with an empty Value when null.
                if (typ_s_lph != null) {
                    var typValue = typ_s_lph;
                    _n.Add(new Node { Name="typ_s_lph", Label=@"typ sdělení", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDP.htm", Description=@"pokyny: 1. co se sděluje a jak sdělení zpracovat 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDP.htm#typ_s_lph_pok"">typ_s_lph - pokyny</a>", Value = (typValue ?? "").ToString(), ValueObj=(typValue ?? ""), MinOccurs = 1, MaxOccurs = 1});
                }
                if (duvod!=null) _n.Add(new Node { Name="duvod", Label=@"důvod sdělení", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDP.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDP.htm#duvod_pok"">duvod - pokyny</a>", Value = (duvod ?? "").ToString(), ValueObj=duvod, MinOccurs=0, MaxOccurs = 1});
                _n.Add(new Node { Name="verze_lp", Label=@"aktuální číslo verze hypertextu LP", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDP.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBDP.htm#verze_lp_pok"">verze_lp - pokyny</a>", Value = (verze_lp ?? "").ToString(), ValueObj=verze_lp, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new Node { Name="start_heslo", Label=@"označení startovního hesla hypertextu LP", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDP.htm", Value = (start_heslo ?? "").ToString(), ValueObj=start_heslo, MinOccurs = 1, MaxOccurs = 1});
                if (lphsb!=null) {
                    // Index counts only the items that implement ITree, so it runs 0, 1, 2 over
                    // those items.
                    int i = 0;
                    foreach(var child in lphsb.OfType<ITree>()) {
                        _n.Add(child.ToNode(new Node { Name="lphsb", Label=@"soubor z hypertextu LP", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDS.htm", ValueObj = child, Index = i, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx));
                        i += 1;
                    }
                }
                // dat_vb and the resolver text are added after the lphsb nodes, so the child order
                // differs from the XML order.
                _n.Add(new Node { Name="dat_vb", Label=@"datum a čas vytvoření bloku", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDP.htm", Value = string.Concat(dat_vb), ValueObj=dat_vb, MinOccurs = 1, MaxOccurs = 1});
                // A null resolver text becomes an empty Value, while ValueObj stays null.
                _n.Add(new Node { Name="typ_s_lph_RefResolver", Label=@"typ_s_lph_RefResolver", Value = (typ_s_lph_RefResolver ?? "").ToString(), ValueObj=typ_s_lph_RefResolver, MinOccurs = 1, MaxOccurs = 1});
                // ValueObj lets a consumer of the tree get back from the node to this object.
                _n.ValueObj = this;
                return _n;
            }
        }
        /// <summary>*lphsb - soubor z hypertextu LP</summary>
        [FieldAttribute(Label = @"*lphsb - soubor z hypertextu LP", Description = @"Sdělení jednoho nebo více souborů z hypertextu LP", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:_lphsbType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd"), DataContractAttribute(Name = "_lphsbType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb")]
        public class _lphsbType : INativeSerializable, IValidatable, IVersioned<lphType._lphsbType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
            /// <summary>
            /// Same thread-safe event storage and notification pattern as in lphType.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add { var handler = _propertyChanged; System.ComponentModel.PropertyChangedEventHandler newEvent; System.ComponentModel.PropertyChangedEventHandler eventBefore; do { eventBefore = handler; var newHandler = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(eventBefore, value); handler = global::System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, eventBefore); newEvent = handler; } while (newEvent != eventBefore); }
                remove { var handler = _propertyChanged; global::System.ComponentModel.PropertyChangedEventHandler newEvent; System.ComponentModel.PropertyChangedEventHandler eventBefore; do { eventBefore = handler; var newHandler = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(eventBefore, value); handler = global::System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, eventBefore); newEvent = handler; } while (newEvent != eventBefore); }
            }
            /// <summary>
            /// Handler errors are written to Trace; the tree listener is then notified anyway.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
                try {
                    var ev = _propertyChanged;
                    if (ev != null)
                        ev(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception ex) {
                    Trace.WriteLine(ex.ToString());
                }
                
                TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            private https___ezprava_net_xsd.AccessControl _AccessControl;
            private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            private https___ezprava_net_xsd.BlockType _block;
            /// <summary>
            /// Starts with an empty int_pril list; InitDefaults then creates priloha, so a
            /// default-built entry already has both.
            /// </summary>
            public _lphsbType() {
                int_pril = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();
                InitDefaults();
            }
            /// <summary>
            /// With false, both priloha and int_pril stay null. GetActions relies on this for its
            /// empty baseline.
            /// </summary>
            public _lphsbType(bool initDefaults) {
                if (initDefaults) InitDefaults();
            }
            /// <summary>
            /// Each call replaces priloha with a new, empty instance and sets its parent through
            /// the setter.
            /// </summary>
            public virtual void InitDefaults() {
                priloha = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType();
            }
            
            /// <summary>
            /// Writes the oznaceni attribute, then priloha, then every int_pril, which is the order
            /// Deserialize reads them in.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                XmlUtil.WriteAttribute(xw, oznaceni, "oznaceni", "");
                XmlUtil.WriteSerializableElement(xw, priloha, "priloha", @"urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
                if (int_pril != null) {
                    foreach (var item in int_pril) {
                        XmlUtil.WriteSerializableElement(xw, item, "int_pril", @"urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
                    }
                }
            }
            
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement(@"_lphsbType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
                Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Same reading steps as lphType.Deserialize, with one known attribute and the children
            /// priloha and int_pril.
            /// </summary>
            public static lphType._lphsbType Deserialize(XmlReaderEx xr) {
                if (xr.MoveToFirstAttribute()) {
                    // oznaceni is the only attribute accepted; any other attribute outside the
                    // xmlns and xsi namespaces is reported.
                    var knownAttributes = new HashSet<string> {":oznaceni"};
                    do {
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                            xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                            !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 58});
                    } while (xr.MoveToNextAttribute());
                }
                var o = new lphType._lphsbType();
                
                // A missing oznaceni is allowed, since ValidateOznaceni checks the attribute only
                // when it is present.
                if (xr.MoveToAttribute("oznaceni", "")) xr.Try(() => o.oznaceni = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", 64);
                
                xr.MoveToElement();
                if (!xr.IsEmptyElement) {
                    var d = xr.Depth;
                    xr.ObjectParsingStart(o);
                    
                    xr.Read();
                    // priloha is read only if it comes first. If it is missing, o keeps the empty
                    // priloha from InitDefaults, so ValidatePriloha finds no violation for it.
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType.CanDeserialize(xr, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb")) o.priloha = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType.Deserialize(xr);
                    // Any number of int_pril elements, including none, may follow priloha.
                    var int_pril1 = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();
                    while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType.CanDeserialize(xr, "int_pril", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb") ) {
                        int_pril1.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType.Deserialize(xr));
                    }
                    // Replaces the constructor's list with the parsed one, which may be empty, and
                    // sets each item's __Parent through the setter.
                    o.int_pril = int_pril1;
                    // Anything left before the end tag is reported, then skipped up to the depth
                    // saved in d.
                    if (xr.NodeType != XmlNodeType.EndElement) {
                        xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr = 58});
                        while (xr.Read() && xr.Depth != d);
                    }
                } else {
                    xr.ObjectParsingStart(o);
                }
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            /// <summary>
            /// Matches only a start element with the given local name and namespace.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
            }
            
            /// <summary>
            /// Checks priloha, then int_pril, then oznaceni, with the same context hooks as
            /// lphType.Validate.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                if (!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);
                ValidatePriloha(ctx, path);
                ValidateInt_pril(ctx, path);
                ValidateOznaceni(ctx, path);
                
                if (!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// priloha is required; when present, the check goes down into it with anonymous set to
            /// false and index 0.
            /// </summary>
            public void ValidatePriloha(ValidationContext ctx, string path=null) {
                if (priloha != null) {
                    priloha.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}priloha", false, false, 0);
                } else
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}priloha", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=61 });
            }
            
            /// <summary>
            /// int_pril is optional: a null or empty list adds no violation, and each item is
            /// validated under a path numbered from 1.
            /// </summary>
            public void ValidateInt_pril(ValidationContext ctx, string path=null) {
                if (int_pril != null && int_pril.Count() > 0) {
                    int _i = 0;
                    foreach (var item in int_pril) {
                        item.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ilb}int_pril"+"["+(_i+1)+"]", false, false, _i);
                        _i++;
                    }
                }
            }
            
            /// <summary>
            /// oznaceni is optional, but when present it must be 1 to 40 characters long, so an
            /// empty string is reported.
            /// </summary>
            public void ValidateOznaceni(ValidationContext ctx, string path=null) {
                if (oznaceni != null) {
                    if (oznaceni.Length < 1)
                        ctx.AddViolation(new SchemaViolation(path + "[@oznaceni]", "MinLength", "1", oznaceni.Length, oznaceni) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=64 });
                    if (oznaceni.Length > 40)
                        ctx.AddViolation(new SchemaViolation(path + "[@oznaceni]", "MaxLength", "40", oznaceni.Length, oznaceni) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd", XsdLineNr=64 });
                }
                
            }
            
            [XmlIgnore, NotMapped]
            public https___ezprava_net_xsd.BlockType Block { get { return _block; } set { _block = value; } }
            
            /// <summary>Tag with metadata about the node.</summary>
            [XmlIgnore, NotMapped]
            public https___ezprava_net_xsd.AccessControl AccessControl {
                // Created on first access and kept afterwards.
                get {
                    if (_AccessControl == null)
                        _AccessControl = new https___ezprava_net_xsd.AccessControl();
                    return _AccessControl;
                }
            }
            
            /// <summary>Tag with metadata about the node.</summary>
            [XmlIgnore, NotMapped]
            public https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get {
                    if(_AccessControlPrev == null) _AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
                    return _AccessControlPrev;
                }
            }
            
            /// <summary>
            /// Apply changes from the document action to the object.
            /// </summary>
            public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
                // Same exact path matching as in lphType; an unknown path is ignored.
                var path = action.Path ?? "";
                // priloha accepts delete, set and update; any other action kind throws.
                if (path.Length == 7 && path[0] == 'p' && path[1] == 'r' && path[2] == 'i' && path[3] == 'l' && path[4] == 'o' && path[5] == 'h' && path[6] == 'a') { // Child block prilohaType
                    // update applies the child actions to the existing priloha instance instead of
                    // replacing it.
                    if (action.ActionKind == "delete") priloha=null;
                    else if (action.ActionKind == "set") priloha = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(priloha);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                } else if (path.Length == 8 && path[0] == 'i' && path[1] == 'n' && path[2] == 't' && path[3] == '_' && path[4] == 'p' && path[5] == 'r' && path[6] == 'i' && path[7] == 'l') { // Child block int_prilType
                    // For int_pril only insert and delete are handled; other kinds leave the list
                    // unchanged without an error.
                    if (action.ActionKind == "insert") {
                        int_pril.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>());
                    } else if (action.ActionKind == "delete") {
                        // The removed value is the first value in PrevValue's AnyValue, cast to
                        // int_prilType.
                        var prevValue = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType)action.PrevValue._choice_0.AnyValue[0];
                        // Matches by content, through an empty diff; Single throws if there are no
                        // matches or several equal entries.
                        var item = int_pril.Single(val => val.GetActions(new ActionsContext(), prevValue).Count == 0);
                        int_pril.Remove(item);
                    }
                } else if (path.Length == 8 && path[0] == 'o' && path[1] == 'z' && path[2] == 'n' && path[3] == 'a' && path[4] == 'c' && path[5] == 'e' && path[6] == 'n' && path[7] == 'i') { // Attribute 'oznaceni'.
                    // Sets oznaceni through its property, which raises the notification.
                    oznaceni = action.Value._choice_0.StringValue;
                } // else No known element found
            }
            
            /// <summary>
            /// Collects the document actions required to transform the current object into the newVersion.
            /// </summary>
            public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lphType._lphsbType)newVersion); }
            /// <summary>
            /// Collects the document actions required to transform the current object into the newVersion.
            /// </summary>
            public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lphType._lphsbType newVersion) {
                var retval = new List<https___ezprava_net_xsd.DocumentAction>();
                var oldVersion = this;
                // A null newVersion describes this entry as new: a create action, then the diff
                // from an empty baseline.
                if (newVersion == null) {
                    // With initDefaults false, priloha and int_pril are both null in the baseline.
                    oldVersion = new lphType._lphsbType(false);
                    // Keeps priloha null in the baseline, so the diff below reports this entry's
                    // priloha as added.
                    oldVersion.priloha = null;
                    
                    newVersion = this;
                    // The create action comes first, so the object exists before its fields are
                    // updated.
                    retval.AddCreateAction(this);
                    retval.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return retval;
                } else {
                    // The priloha update is skipped only when both sides are null; when just one
                    // side is null, the helper is still called.
                    if (oldVersion.priloha != null || newVersion.priloha != null) retval.AddObjectUpdate(ctx, "priloha", oldVersion.priloha, newVersion.priloha);
                    // The int_pril lists go to the collection helper even when either of them is
                    // null.
                    retval.AddObjectCollectionUpdate(ctx, "int_pril", oldVersion.int_pril, newVersion.int_pril);
                    if (oldVersion.oznaceni != newVersion.oznaceni) retval.AddUpdate("oznaceni", oldVersion.oznaceni, newVersion.oznaceni);
                    return retval;
                }
            }
            /// <summary>
            /// Required attachment reference. The setter sets the new value's __Parent and notifies
            /// only when the reference changes.
            /// </summary>
            [Util.FieldAttribute(Label = @"vlastni obsah souboru z hypertextu LP v přílohovém externím souboru", Description = @"pokyny: kde je uložen vlastní obsah v přílohovém externím souboru", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:_lphsbType:priloha", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd"), XmlElement(ElementName = "priloha"), DataMember(Name = "priloha")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType priloha {
                get { return _priloha; }
                // Assigning the same instance again does nothing, not even a notification.
                set { if (value == _priloha) return; 
                    _priloha = value;
                    // A null value only clears the field; the old value's __Parent is left
                    // unchanged.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("priloha"); }
            }
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType _priloha;
            /// <summary>
            /// Optional list of internal attachments, with the same parent and notification
            /// handling as lphType.lphsb.
            /// </summary>
            [XmlElement(ElementName = "int_pril"), Util.FieldAttribute(Label = @"interní příloha", Description = @"", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:_lphsbType:int_pril", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd"), DataMember(Name = "int_pril")]
            public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> int_pril {
                get { return _int_pril; }
                // The same list instance is ignored, so handlers are not attached twice to one
                // list.
                set { if (value == _int_pril) return; 
                    _int_pril = value;
                    if (value != null) {
                        foreach (var item in value) {
                            item.__Parent = this;
                        }
                        // Items added later get their __Parent set, and every list change notifies
                        // the tree listener under the name int_pril.
                        int_pril.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && int_pril[e.NewIndex] != null) {
                                int_pril[e.NewIndex].__Parent = this;
                            }
                            TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("int_pril"));
                        }
                        ;
                    }
                    NotifyPropertyChanged("int_pril"); }
            }
            protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> _int_pril;
            /// <summary>
            /// Optional identifier of 1 to 40 characters, written as an attribute.
            /// </summary>
            [Util.FieldAttribute(Label = @"označení souboru", MinLength = 1, MaxLength = 40, Description = @"pokyny: 1. jednoznačná identifikace souboru 2. označení hesla zasílaného hypertextu", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:_lphsbType:oznaceni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ilb-4.01.28.xsd"), XmlAttribute(AttributeName = "oznaceni"), MaxLength(40), DataMember(Name = "oznaceni")]
            public string oznaceni { get { return _oznaceni; } set { if (value == _oznaceni) return; _oznaceni = value; NotifyPropertyChanged("oznaceni"); }  }
            protected string _oznaceni;
            [NotMapped, DataMember(Name = "__Parent"), Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:lphType:_lphsbType:__Parent"), XmlElement(ElementName = "__Parent"), XmlIgnore]
            public object __Parent { get; set; }
            /// <summary>
            /// Deep copy into dest through the shared context, guarded against copying the same
            /// dest twice.
            /// </summary>
            public lphType._lphsbType CopyTo(lphType._lphsbType dest, MappingContext ctx) {
                if (!ctx.DestInstances.Add(dest)) return dest;
                CopyToAtomic(dest);
                // Unlike int_pril, priloha is always synchronized: a null source priloha clears
                // dest's priloha, including the default that InitDefaults created.
                if (priloha != null) dest.priloha = priloha.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(priloha), ctx); else dest.priloha = null;
                // An empty or null source list leaves dest's own list in place rather than
                // replacing or clearing it.
                if (int_pril != null && int_pril.Any()) dest.int_pril = int_pril.Select(item => item.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>(item), ctx)).ToBindingList();
                ctx.AfterCopy(this, dest);
                return dest;
            }
            /// <summary>
            /// A fresh context per clone; the new entry starts with a default priloha, which CopyTo
            /// then replaces or clears.
            /// </summary>
            public object Clone() {
                return CopyTo(new lphType._lphsbType(), new MappingContext());
            }
            /// <summary>
            /// Only oznaceni is a scalar field; children are copied by CopyTo.
            /// </summary>
            public lphType._lphsbType CopyToAtomic(lphType._lphsbType dest) {
                dest.oznaceni = oznaceni;
                return dest;
            }
            /// <summary>
            /// Joins the priloha text, the int_pril texts and oznaceni, dropping empty parts; a
            /// null priloha becomes an empty string through string.Concat.
            /// </summary>
            public override string ToString() {
                var a = new[] { string.Concat(priloha), int_pril == null ? "": int_pril.Select(o => string.Concat(o)).Join(", "), oznaceni ?? "" };
                return a.Where(o => o != "").Join(", ");
            }
            
            /// <summary>
            /// Builds the display node with the same reuse rule as lphType.ToNode, adding oznaceni,
            /// priloha and int_pril in that order.
            /// </summary>
            public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null)_n = new Node {Name="_lphsbType"};
                Node n_;
                // An entry already mapped in ctx gets the earlier node's children instead of a new
                // subtree.
                if (ctx.TryGetNode(this, out n_)) {
                    _n.AddChildrenFromTypeNode(n_);
                    return _n;
                } else {
                    ctx.AddNode(this, _n);
                    // oznaceni gets a node only when set, marked as optional with MinOccurs 0.
                    if (oznaceni!=null) _n.Add(new Node { Name="oznaceni", Label=@"označení souboru", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSBDS.htm", Description=@"pokyny: 1. jednoznačná identifikace souboru 2. označení hesla zasílaného hypertextu", Value = (oznaceni ?? "").ToString(), ValueObj=oznaceni, MinOccurs=0, MaxOccurs = 1});
                    // priloha is converted with the same ctx, so instances that are shared
                    // elsewhere in the tree are reused.
                    if (priloha!=null) _n.Add(priloha.ToNode(new Node { Name="priloha", Label=@"vlastni obsah souboru z hypertextu LP v přílohovém externím souboru", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSACV.htm", Description=@"pokyny: kde je uložen vlastní obsah v přílohovém externím souboru", ValueObj = priloha, MinOccurs = 1, MaxOccurs = 1}, ctx));
                    if (int_pril!=null) {
                        int i = 0;
                        // Index runs from 0 over the int_pril items that implement ITree, and each
                        // item is mapped through the shared ctx.
                        foreach(var child in int_pril.OfType<ITree>()) {
                            _n.Add(child.ToNode(new Node { Name="int_pril", Label=@"interní příloha", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/WWBLI.htm", ValueObj = child, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                            i += 1;
                        }
                    }
                    _n.ValueObj = this;
                    return _n;
                }
            }
        }
    }
}
