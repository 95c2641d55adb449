/*
 * Holds an occupation record that maps to XML: a text of 1 to 80 characters, an author, from and
 * to dates, an extension block and a dat_ab timestamp attribute. Deserialize reads it from an
 * XmlReaderEx and records unexpected attributes or nodes on the reader instead of throwing;
 * Serialize and SerializeAsElement write it back, and Validate reports schema violations into a
 * ValidationContext. Every property setter raises change notification and points child objects
 * back through __Parent. GetActions diffs two versions into document actions that
 * ProcessDocumentAction applies one path at a time, while CopyTo and ToNode walk the children
 * through a shared context.
 */
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml;
using System.Xml.Schema;
using System.Diagnostics;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
        /// <summary>
        /// The data contract name and namespace are the same pair that SerializeAsElement uses for
        /// the wrapping element, so both forms of the type share one XML identity.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name = "povolaniType")]
        [obvaRel.Util.Field(Label = "*povolani - povolání", Description = "Povolání pacienta.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:povolaniType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public class povolaniType : INativeSerializable, IValidatable, IVersioned<povolaniType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
            /// <summary>
            /// The parameterless constructor always runs InitDefaults, including for objects built
            /// by Deserialize and Clone.
            /// </summary>
            public povolaniType() {
                InitDefaults();
            }

            /// <summary>
            /// Passing false skips InitDefaults, which GetActions relies on to get a bare baseline
            /// object when it diffs a first version against nothing.
            /// </summary>
            public povolaniType(bool initDefaults) {
                if(initDefaults) InitDefaults();
            }

            /// <summary>
            /// Empty here but virtual, so a derived type can set defaults; both constructors route
            /// through this single hook.
            /// </summary>
            public virtual void InitDefaults() {
            }

            // ============== PropertyChanged ======================
            private event PropertyChangedEventHandler __propertyChanged;

            /// <summary>
            /// The accessors keep __propertyChanged updated without a lock by using a
            /// compare-and-swap loop over the immutable delegate.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged {
                add {
                    PropertyChangedEventHandler handler2;
                    PropertyChangedEventHandler __propertyChanged_copy = __propertyChanged;

                    // If another thread replaced the delegate between the read and
                    // CompareExchange, the exchange returns that newer value, it differs from
                    // handler2, and the loop retries by combining onto it, so no concurrent
                    // subscription is lost.
                    do {
                        handler2 = __propertyChanged_copy;
                        PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                        __propertyChanged_copy = Interlocked.CompareExchange(ref __propertyChanged, handler3, handler2);
                    } while(__propertyChanged_copy != handler2);
                }
                remove {
                    PropertyChangedEventHandler handler2;
                    PropertyChangedEventHandler __propertyChanged_copy = __propertyChanged;

                    // Same retry loop as add, but with Delegate.Remove; removing a handler that is
                    // not subscribed leaves the delegate unchanged, so the first exchange
                    // succeeds.
                    do {
                        handler2 = __propertyChanged_copy;
                        PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                        __propertyChanged_copy = Interlocked.CompareExchange(ref __propertyChanged, handler3, handler2);
                    } while(__propertyChanged_copy != handler2);
                }
            }

            /// <summary>
            /// CallerMemberName fills in the calling member's name when none is given, but every
            /// setter in this class passes its name explicitly.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
                // A handler that throws is only traced. Because a multicast delegate stops at the
                // first exception, later subscribers miss that change, but the NotifyListener call
                // below still runs.
                try {
                    if(__propertyChanged != null) {
                        __propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                }
                catch(Exception ex) {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                // Runs even when there are no event subscribers, so the listener path is notified
                // independently of the PropertyChanged event.
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }

            // ============== Serialization ========================

            public virtual void Serialize(XmlWriter xw) {
            
                // The dat_ab attribute must be written before any child element, because XmlWriter
                // cannot add attributes to an element once content has started.
                XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
                // Child elements are written in the same order that Deserialize expects to find
                // them: text, author, from date, to date, extension block.
                XmlUtil.WriteElement(xw, this.povolani_text, "povolani_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, this.dat_od, "dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, this.dat_do, "dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, this.povolaniAny, "povolaniAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

            /// <summary>
            /// Serialize writes only attributes and children into an element that is already open;
            /// this wrapper opens and closes a povolaniType element around them so the object can
            /// stand alone.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("povolaniType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Reads from a reader positioned on the start of this object's element and returns
            /// with the reader moved past its end, reporting problems through xr.AddException
            /// rather than stopping.
            /// </summary>
            public static povolaniType Deserialize(XmlReaderEx xr) {
                // The first pass only checks attribute names; values are read later, after the
                // object exists.
                if(xr.MoveToFirstAttribute()) {
                    // Keys are namespace plus ":" plus local name. The dat_ab attribute has no
                    // namespace, so its key is ":dat_ab".
                    System.Collections.Generic.HashSet<string> handledAttr = new System.Collections.Generic.HashSet<string>() {
                        ":dat_ab"
                    };

                    do {
                        // Namespace declarations and xsi attributes such as xsi:nil or xsi:type
                        // are allowed on any element and are never reported.
                        if(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") continue;
                        if(xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") continue;
                        if(handledAttr.Contains(xr.NamespaceURI + ":" + xr.LocalName)) continue;
                        // Any other attribute is recorded as unexpected, but reading continues
                        // with the next attribute.
                        xr.AddException(new UnexpectedAttributeException(xr) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                            XsdLineNr = 134
                        });
                    }
                    while(xr.MoveToNextAttribute());
                }
                var o = new povolaniType();

                // A dat_ab value that fails to parse is handled by xr.Try, which is given the
                // schema file and line for its report, so one bad attribute does not end the whole
                // read.
                if(xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = TypeParser.ParseDateTime(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 142);

                // The reader must return from the attribute to the element itself before
                // IsEmptyElement and Read can be used.
                xr.MoveToElement();
                if(!xr.IsEmptyElement) {
                    // The depth is saved so that recovery below can skip to this element's own end
                    // tag.
                    var xr_depth = xr.Depth;

                    xr.ObjectParsingStart(o);
                    // Moves onto the first child node.
                    xr.Read();

                    // Each child is tried exactly once and in schema order, so a child that
                    // appears out of order or twice is not matched here and is caught by the
                    // end-tag check below. ReadElementContentAsString consumes the whole element,
                    // so the next test sees the following sibling. When SkipNill returns true,
                    // povolani_text is left unset.
                    if(xr.IsElement("povolani_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.povolani_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 136);
                    if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                    if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_od = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                    if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_do = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                    if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "povolaniAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.povolaniAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);

                    // After the known children the reader should sit on this element's end tag;
                    // anything else is reported as an unexpected node.
                    if(!(xr.NodeType == XmlNodeType.EndElement)) {
                        xr.AddException(new UnexpectedNodeException(xr) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                            XsdLineNr = 134
                        });
                        while(xr.Read() && xr.Depth != xr_depth) ;
                    }
                } else xr.ObjectParsingStart(o);

                // Steps past the end tag, or past the empty element, so the caller continues at
                // the next sibling.
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// Matches only an element start node whose local name and namespace both equal the
            /// given ones; attributes, text and end tags never match.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
            }

            /// <summary>
            /// Checks each member and then hands the whole object to the context. The
            /// calledFromDerived flag stops OnBeforeValidate and ctx.Validate from running twice
            /// when a derived type's Validate calls this one.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

                // Members are checked in a fixed order, and dat_ab comes last even though it is
                // the first thing written during serialization.
                ValidatePovolani_text(ctx, path);
                ValidateAutor(ctx, path);
                ValidateDat_od(ctx, path);
                ValidateDat_do(ctx, path);
                ValidatePovolaniAny(ctx, path);
                ValidateDat_ab(ctx, path);

                if(!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// A null text is allowed because the element is optional. Length 0 adds a MinLength
            /// violation and length 81 adds a MaxLength one; the value is only recorded, never
            /// changed.
            /// </summary>
            public void ValidatePovolani_text(ValidationContext ctx, string path = null) {
                if(this.povolani_text != null) {
                    // The path is joined without a null check, so a null path yields
                    // "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}povolani_text", while the child checks
                    // below leave out the leading slash in that case.
                    if(this.povolani_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}povolani_text", "MinLength", "1", this.povolani_text.Length, this.povolani_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 136 });
                    if(this.povolani_text.Length > 80) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}povolani_text", "MaxLength", "80", this.povolani_text.Length, this.povolani_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 136 });
                }
            }

            /// <summary>
            /// The child validates itself under an extended path. With a null path that path is
            /// "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor"; with "/a" it is
            /// "/a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor". The child is passed anonymous false
            /// because it is a named element.
            /// </summary>
            public void ValidateAutor(ValidationContext ctx, string path = null) {
                if(autor != null) {
                    autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", anonymous: false, calledFromDerived: false, index: 0);
                }                
            }

            public void ValidateDat_od(ValidationContext ctx, string path = null) {
                if(dat_od != null) {
                    dat_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_od", anonymous: false, calledFromDerived: false, index: 0);
                }                
            }

            public void ValidateDat_do(ValidationContext ctx, string path = null) {
                if(dat_do != null) {
                    dat_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_do", anonymous: false, calledFromDerived: false, index: 0);
                }                
            }

            public void ValidatePovolaniAny(ValidationContext ctx, string path = null) {
                if(povolaniAny != null) {
                    povolaniAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}povolaniAny", anonymous: false, calledFromDerived: false, index: 0);
                }                
            }

            public void ValidateDat_ab(ValidationContext ctx, string path = null) {
                if(this.dat_ab != null) {
                }
            }

            // ========== Access control ===============

            https___ezprava_net_xsd.BlockType block;
            /// <summary>
            /// Block and the two AccessControl properties are kept out of XML serialization and out
            /// of entity mapping, so they do not travel with the document data.
            /// </summary>
            [XmlIgnore]
            [NotMapped]
            public https___ezprava_net_xsd.BlockType Block { get { return block; } set {block = value; } }    

            /// <summary>
            /// Backing field for AccessControl; it stays null until the getter first reads it.
            /// </summary>
            https___ezprava_net_xsd.AccessControl _AccessControl;
            [XmlIgnore]
            [NotMapped]
            public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); } }

            https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            [XmlIgnore]
            [NotMapped]
            public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }

             
            /// <summary>
            /// Applies a single action to the member named by action.Path. A null path becomes "",
            /// and any path not listed falls through the switch with no effect and no error.
            /// </summary>
            public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
                var nodeName = action.Path ?? "";

                switch(nodeName) {
                    case @"povolani_text":
                        // The text member ignores ActionKind and always takes the string value, so
                        // a delete-kind action on this path still assigns from action.Value.
                        povolani_text = action.Value._choice_0.StringValue;
                        break;         
                    case @"autor":
                        // Complex members accept only delete, set and update; any other kind
                        // throws. Update applies action.ChildBlocks to the existing child object
                        // instead of replacing it.
                        if(action.ActionKind == "delete") autor = null; 
                        else if(action.ActionKind == "set") autor = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
                        else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, autor); 
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case @"dat_od":
                        if(action.ActionKind == "delete") dat_od = null; 
                        else if(action.ActionKind == "set") dat_od = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>();
                        else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action.ChildBlocks, dat_od); 
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case @"dat_do":
                        if(action.ActionKind == "delete") dat_do = null; 
                        else if(action.ActionKind == "set") dat_do = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>();
                        else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action.ChildBlocks, dat_do); 
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case @"povolaniAny":
                        if(action.ActionKind == "delete") povolaniAny = null; 
                        else if(action.ActionKind == "set") povolaniAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                        else if(action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, povolaniAny); 
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case @"dat_ab":
                        // Like the text member, dat_ab is assigned from the value without looking
                        // at ActionKind.
                        dat_ab = action.Value._choice_0.DateTimeValue;
                        break;
                }
           }

            /// <summary>
            /// Untyped entry point; the cast throws if newVersion is not a povolaniType, and a null
            /// passes through to the typed overload's create path.
            /// </summary>
            public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (povolaniType)newVersion); }

            /// <summary>
            /// This object is the previous version. Each field of this and newVersion is compared,
            /// and an action is added for each difference, in the same member order that Validate
            /// uses.
            /// </summary>
            public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, povolaniType newVersion) {
                var actions = new List<https___ezprava_net_xsd.DocumentAction>();
                var prevVersion = this;

                // With no new version, this object is treated as newly created. A create action is
                // added, then a bare object built without defaults is diffed against this, so
                // every member that is set here yields its own action. For example, with only
                // povolani_text set to "x", the result is the create action plus one povolani_text
                // update.
                if(newVersion == null) {
                    prevVersion = new povolaniType(false);
                    newVersion = this;
                    actions.AddCreateAction(this);
                    actions.AddRange(prevVersion.GetActions(ctx, newVersion));
                    return actions;
                }

            
                // Strings compare by value here, so changing "a" to a new string "a" adds no
                // action.
                if(prevVersion.povolani_text != newVersion.povolani_text) actions.AddUpdate("povolani_text", prevVersion.povolani_text, newVersion.povolani_text);
                // A child is passed on whenever either side has it, so AddObjectUpdate sees
                // additions, removals and nested changes alike. When both sides are null, nothing
                // is added.
                if(prevVersion.autor != null || newVersion.autor != null) actions.AddObjectUpdate(ctx, "autor", prevVersion.autor, newVersion.autor);
                if(prevVersion.dat_od != null || newVersion.dat_od != null) actions.AddObjectUpdate(ctx, "dat_od", prevVersion.dat_od, newVersion.dat_od);
                if(prevVersion.dat_do != null || newVersion.dat_do != null) actions.AddObjectUpdate(ctx, "dat_do", prevVersion.dat_do, newVersion.dat_do);
                if(prevVersion.povolaniAny != null || newVersion.povolaniAny != null) actions.AddObjectUpdate(ctx, "povolaniAny", prevVersion.povolaniAny, newVersion.povolaniAny);
                // Nullable DateTime comparison is lifted: null against a value counts as a change,
                // and null against null does not.
                if(prevVersion.dat_ab != newVersion.dat_ab) actions.AddUpdate("dat_ab", prevVersion.dat_ab, newVersion.dat_ab);

                return actions;
            }


            /// <summary>
            /// Backing store for povolani_text; the setter below is the only place in this class
            /// that assigns it.
            /// </summary>
            protected string _povolani_text;
            [obvaRel.Util.Field(Label = "povolání pacienta - text", MinLength = 1, MaxLength = 80, Optional = true, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGF.htm#povolani_text_pok\">povolani_text - pokyny</a>", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:povolaniType:povolani_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [XmlElement(ElementName = "povolani_text")]
            [MaxLength(80)]
            [DataMember(Name = "povolani_text")]
            public string povolani_text { 
                get {
                    return _povolani_text;
                }
                // Notification fires only when the value actually changes, so assigning the same
                // string again raises no event.
                set {
                    if(value != _povolani_text) {
                        _povolani_text = value;
                        NotifyPropertyChanged("povolani_text");
                    }
                }
            }

            /// <summary>
            /// Backing store for the author child; it is assigned only through the autor setter,
            /// which also sets the child's parent.
            /// </summary>
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
            [obvaRel.Util.Field(Label = "autor vložení nebo aktualizace údaje", Optional = true, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGF.htm#autor_pok\">autor - pokyny</a>", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:povolaniType:autor", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [XmlElement(ElementName = "autor")]
            [DataMember(Name = "autor")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor { 
                get {
                    return _autor;
                }
                // A new child gets its __Parent pointed at this object before listeners are
                // notified, so handlers can walk up from it. Assigning null skips the parent step.
                set {
                    if(value != _autor) {
                        _autor = value;
                        if(value != null) value.__Parent = this;
                        NotifyPropertyChanged("autor");
                    }
                }
            }

            [obvaRel.Util.Field(Label = "datum - od", Optional = true, Description = "pokyny: od kdy je údaj platný;", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:povolaniType:dat_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [XmlElement(ElementName = "dat_od")]
            [DataMember(Name = "dat_od")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_od { 
                get {
                    return _dat_od;
                }
                set {
                    if(value != _dat_od) {
                        _dat_od = value;
                        if(value != null) value.__Parent = this;
                        NotifyPropertyChanged("dat_od");
                    }
                }
            }

            /// <summary>
            /// Backing store for dat_od, declared after its property; the attributes that follow
            /// belong to the dat_do property, not to this field.
            /// </summary>
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_od;
            [obvaRel.Util.Field(Label = "datum - do", Optional = true, Description = "pokyny: do kdy je (byl) údaj platný; není-li vyplněno, platí dosud;", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:povolaniType:dat_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [XmlElement(ElementName = "dat_do")]
            [DataMember(Name = "dat_do")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_do { 
                get {
                    return _dat_do;
                }
                set {
                    if(value != _dat_do) {
                        _dat_do = value;
                        if(value != null) value.__Parent = this;
                        NotifyPropertyChanged("dat_do");
                    }
                }
            }

            /// <summary>
            /// Backing store for dat_do; the attributes that follow belong to povolaniAny.
            /// </summary>
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_do;
            [obvaRel.Util.Field(Label = "firemní blok", Optional = true, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:povolaniType:povolaniAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [XmlElement(ElementName = "povolaniAny")]
            [DataMember(Name = "povolaniAny")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType povolaniAny { 
                get {
                    return _povolaniAny;
                }
                set {
                    if(value != _povolaniAny) {
                        _povolaniAny = value;
                        if(value != null) value.__Parent = this;
                        NotifyPropertyChanged("povolaniAny");
                    }
                }
            }

            /// <summary>
            /// Backing store for the extension block child povolaniAny.
            /// </summary>
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _povolaniAny;
            /// <summary>
            /// Nullable, so a missing dat_ab attribute stays null instead of taking DateTime's
            /// default value.
            /// </summary>
            protected System.Nullable<System.DateTime> _dat_ab;
            [obvaRel.Util.Field(Label = "datum a čas aktualizace údaje", Optional = true, Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:povolaniType:dat_ab", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [XmlAttribute(AttributeName = "dat_ab")]
            [DataMember(Name = "dat_ab")]
            public System.Nullable<System.DateTime> dat_ab { 
                get {
                    return _dat_ab;
                }
                set {
                    if(value != _dat_ab) {
                        _dat_ab = value;
                        NotifyPropertyChanged("dat_ab");
                    }
                }
            }

            /// <summary>
            /// Holds whatever object a parent's setter assigned through __Parent; this class never
            /// reads it except through that property.
            /// </summary>
            object __lock;
            [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:povolaniType:__Parent")]
            [XmlIgnore]
            [NotMapped]
            [XmlElement(ElementName = "__Parent")]
            [DataMember(Name = "__Parent")]
            public object __Parent { get { return __lock; } set { __lock = value; } }

            /// <summary>
            /// Copies this object into dest under ctx. When DestInstances.Add reports that dest is
            /// already recorded, dest is returned at once, which stops infinite recursion when the
            /// object graph refers back to itself.
            /// </summary>
            public povolaniType CopyTo(povolaniType dest, MappingContext ctx) {
                if(!ctx.DestInstances.Add(dest)) return dest;
                // Plain values are copied first; complex children follow through the dest setters,
                // which also point each copied child's __Parent at dest.
                CopyToAtomic(dest);

                //Complex child:autorType
                if(autor != null) dest.autor = autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(autor), ctx);
                else dest.autor = null;
                //Complex child:dat_duType
                if(dat_od != null) dest.dat_od = dat_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(dat_od), ctx);
                else dest.dat_od = null;
                //Complex child:dat_duType
                if(dat_do != null) dest.dat_do = dat_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(dat_do), ctx);
                else dest.dat_do = null;
                //Complex child:AnyType
                if(povolaniAny != null) dest.povolaniAny = povolaniAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(povolaniAny), ctx);
                else dest.povolaniAny = null;

                // Runs after all children are copied, so the AfterCopy hook sees a finished
                // destination.
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone() { 
                // Each clone uses a fresh MappingContext, so no instances are shared with earlier
                // clones.
                return CopyTo(new povolaniType(), new MappingContext());
            }

            /// <summary>
            /// Copies only the two scalar members and leaves dest's children untouched; CopyTo
            /// handles the children.
            /// </summary>
            public povolaniType CopyToAtomic(povolaniType dest) {
                dest.povolani_text = povolani_text;
                dest.dat_ab = dat_ab;
                return dest;
            }

            public override string ToString() {
                // Empty parts are dropped before joining. With povolani_text "x" and everything
                // else null, the result is "x"; with nothing set, it is an empty string.
                return new string[] {povolani_text ?? "", autor + "", dat_od + "", dat_do + "", povolaniAny + "", dat_ab + ""}.Where(o => o != "").Join(", ");
            }

            // ===================== node mapping ================

            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) { 
                // Without a caller's context a new one is made, so a top-level call still guards
                // against revisiting objects.
                if(ctx == null) ctx = new MappingContextBase();
                if(_n == null) _n = new Node() {Name = "povolaniType"};
                Node typeNode;
                // If this object was mapped earlier in the same context, its existing children are
                // copied into _n instead of walking the object again, which keeps shared or cyclic
                // references from expanding forever.
                if(ctx.TryGetNode(this, out typeNode)) {
                    _n.AddChildrenFromTypeNode(typeNode);
                    return _n;
                }
                // This object is registered before its children are visited, so a child that
                // refers back here takes the TryGetNode path above.
                ctx.AddNode(this, _n);
                

                // Only members that are present become child nodes, with dat_ab first. Each scalar
                // node carries both a display string and the raw value.
                if(this.dat_ab.HasValue)  _n.Add(new Node() {Name = "dat_ab", Label = "datum a čas aktualizace údaje", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBGF.htm", Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Value = this.dat_ab + "", ValueObj = this.dat_ab, MinOccurs=0, MaxOccurs=1});
                if(povolani_text != null)   _n.Add(new Node() { Name = "povolani_text", Label = "povolání pacienta - text", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBGF.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGF.htm#povolani_text_pok\">povolani_text - pokyny</a>", Value = povolani_text ?? "" , ValueObj=povolani_text , MinOccurs=0, MaxOccurs=1});
              // Complex children build their own subtree into a pre-labelled node and share the
              // same ctx, so duplicate detection covers the whole graph.
              if(autor != null) _n.Add(autor.ToNode(new Node() { Name = "autor", Label = "autor vložení nebo aktualizace údaje", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGF.htm#autor_pok\">autor - pokyny</a>", ValueObj=autor , MinOccurs=0, MaxOccurs=1}, ctx));
              if(dat_od != null) _n.Add(dat_od.ToNode(new Node() { Name = "dat_od", Label = "datum - od", Description = "pokyny: od kdy je údaj platný;", ValueObj=dat_od , MinOccurs=0, MaxOccurs=1}, ctx));
              if(dat_do != null) _n.Add(dat_do.ToNode(new Node() { Name = "dat_do", Label = "datum - do", Description = "pokyny: do kdy je (byl) údaj platný; není-li vyplněno, platí dosud;", ValueObj=dat_do , MinOccurs=0, MaxOccurs=1}, ctx));
              if(povolaniAny != null) _n.Add(povolaniAny.ToNode(new Node() { Name = "povolaniAny", Label = "firemní blok", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=povolaniAny , MinOccurs=0, MaxOccurs=1}, ctx));
                // The node points back to the source object so a consumer of the tree can get from
                // any node to its data.
                _n.ValueObj = this;
                return _n;
            }
        }
    };
