/*
 * Holds one XML complex type: three attributes (typ, dat_ab, ind_oprav_sd), a sequence of optional
 * child elements, and a nested type for an either-or choice between a text element u_rf and a
 * structured element urff. Deserialize reads the attributes and then the children in a fixed
 * order, and it records problems on the reader instead of throwing. Serialize writes the same
 * members back in the same order. Validate reports enumeration, length and required-value
 * violations to a ValidationContext. GetActions turns the difference between two versions into
 * document actions, and ProcessDocumentAction applies such actions by member path. CopyTo, Clone
 * and ToNode walk the object graph through a context that visits each shared instance once, and
 * the setters of the schema members raise change notifications and set each new child's __Parent
 * to its owner.
 */
using System.Linq;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {

	/// <summary>
	/// Class corresponds to complex type 'urfType'
	/// XSD caption: *urf - obsah bloku urgentní informace - rizikové faktory
	/// XSD documentation: Urgentní informace o pacientovi - jeho významné rizikové faktory.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Name="urfType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[global::obvaRel.Util.FieldAttribute(Label=@"*urf - obsah bloku urgentní informace - rizikové faktory", Description=@"Urgentní informace o pacientovi - jeho významné rizikové faktory.", NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class urfType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<urfType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        private global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// _AccessControl and _AccessControlPrev start null; their getters create them on first
        /// read and cache them.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Holds the u_rf/urff alternative. The alternative has no XML element of its own, so its
        /// members sit directly among this element's children.
        /// </summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0 __choice_0;
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_du;
        /// <summary>
        /// _dat_up has the same type as _dat_du; only the element name tells the two apart when
        /// reading and writing.
        /// </summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_up;
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType _iid;
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _urfAny;
        protected string _typ;
        /// <summary>
        /// Nullable, so an absent dat_ab attribute stays null and is kept apart from every real
        /// date.
        /// </summary>
        protected global::System.Nullable<global::System.DateTime> _dat_ab;
        protected string _ind_oprav_sd;
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        /// <summary>
        /// Back-reference that the owning object's property setter assigns when this instance is
        /// stored as its child.
        /// </summary>
        private object _parent;
        /// <summary>
        /// Class constructor.
        /// </summary>
        public urfType() {
            // Calls the virtual InitDefaults hook. Deserialize and Clone create their instances
            // through this constructor.
            this.InitDefaults();
        }
        /// <summary>
        /// Class constructor.
        /// <param name="initDefaults">Specifies whether you want to call InitDefaults() method.</param>
        /// </summary>
        public urfType(bool initDefaults) {
            // Passing false skips InitDefaults. GetActions builds its blank baseline this way when
            // it diffs a brand-new object.
            if (initDefaults)
                this.InitDefaults();
        }
        /// <summary>
        /// Method for initialization of elements and attributes with defined default value.
        /// </summary>
        public virtual void InitDefaults() {
        }
        /// <summary>
        /// Subscriptions use a lock-free retry loop. The loop reads the current delegate, builds a
        /// combined one and publishes it with Interlocked.CompareExchange only if the field still
        /// holds the delegate it read. If another thread changed the field in between, the loop
        /// retries with the newer value, so concurrent add and remove calls never lose a handler.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                global::System.ComponentModel.PropertyChangedEventHandler a = _propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    global::System.ComponentModel.PropertyChangedEventHandler d = (global::System.ComponentModel.PropertyChangedEventHandler)(object)global::System.Delegate.Combine(b, value);
                    // CompareExchange returns the field's previous value. When that value is b,
                    // the swap took effect and the loop ends; otherwise a carries the fresh value
                    // into the next attempt.
                    a = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref _propertyChanged, d, b);
                } while (!(a == (object)b));
            }
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler a = _propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    // Delegate.Remove yields null once the last handler is gone, and
                    // NotifyPropertyChanged then sees no subscribers.
                    global::System.ComponentModel.PropertyChangedEventHandler d = (global::System.ComponentModel.PropertyChangedEventHandler)(object)global::System.Delegate.Remove(b, value);
                    a = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref _propertyChanged, d, b);
                } while (!(a == (object)b));
            }
        }
        /// <summary>
        /// Setters call this after storing a new value, and CallerMemberName fills in the setter's
        /// property name. A handler that throws is caught and written to Trace, so a faulty
        /// subscriber cannot abort a setter whose value is already stored. The tree listener call
        /// sits outside the try block and runs even when a handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if ((object)_propertyChanged != null)
                    _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception a) {
                global::System.Diagnostics.Trace.WriteLine(a.ToString());
            }
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Serializes this instance to XmlWriter.
        /// </summary>
        /// <param name="xw">Receives serialized data.</param>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // XmlWriter needs attributes before any child content of the open element, so the
            // three attribute writes come first. The element itself must already be open, either
            // by SerializeAsElement or by a caller that writes it under another name.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ, "typ", @"");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", @"");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ind_oprav_sd, "ind_oprav_sd", @"");
            // The outer Deserialize looks for the choice's u_rf or urff directly among the
            // children, with no wrapper element, and before autor. This write keeps that position.
            global::obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
            // Children are written in the order Deserialize checks them. Deserialize tests each
            // child only once, in sequence, so reordering these writes would leave elements it
            // cannot match.
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.autor, "autor", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_du, "dat_du", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_up, "dat_up", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.iid, "iid", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.urfAny, "urfAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        /// <summary>
        /// Wraps Serialize in a start and end element named urfType in the ds_ip namespace.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement(@"urfType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this type's start element and leaves it on the node after the
        /// matching end element, or after the element itself when it is empty. Errors go to
        /// xr.AddException or xr.Try instead of being thrown, so a bad attribute or child still
        /// yields a partly filled object.
        /// </summary>
        public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType();
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ':' plus local name. The schema's attributes are
                // unqualified, so their namespace is empty and typ is looked up as ':typ'.
                var standardAttributes = new global::System.Collections.Generic.HashSet<string> {{ ":typ" },
                    { ":dat_ab" },
                    { ":ind_oprav_sd" }};
                do  {
                    // Namespace declarations and xsi attributes are allowed. Any other attribute,
                    // for example an unqualified foo whose key ':foo' is not in the set, is
                    // recorded as an UnexpectedAttributeException, and the scan goes on to the
                    // next attribute.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !standardAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 584 });
                }
                while (xr.MoveToNextAttribute());
            }
            // Known attributes are fetched by name after the scan, so their order in the document
            // does not matter. xr.Try records a failed conversion together with its schema line
            // number.
            if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 596);
            // A value that ParseDateTime rejects throws before the assignment runs, so dat_ab
            // stays null for that input.
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = global::obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 607);
            if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 608);
            // Attribute navigation leaves the reader on an attribute. It must return to the
            // element before IsEmptyElement and Read give element-level results.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's own depth marks the level where its end tag will appear; the
                // recovery loop below uses it.
                int loopEndDepthO = xr.Depth;
                // ObjectParsingStart is called in both the empty and the non-empty branch, and
                // ObjectParsingEnd once afterwards, so each returned object is bracketed by
                // exactly one pair of calls.
                xr.ObjectParsingStart(o);
                // Moves off the start tag to the first node inside the element.
                xr.Read();
                // Each check looks only at the current node, so children are matched strictly in
                // schema order and at most once. An element that appears out of order is not
                // picked up by a later check and ends up as unexpected content. The choice's
                // CanDeserialize tests for u_rf or urff itself and does not use the two null
                // arguments.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0.CanDeserialize(xr, null, null))
                    o._choice_0 = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0.Deserialize(xr);
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.autor = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_du = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                // dat_up is parsed with dat_duType, under the element name dat_up.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_up", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_up = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.iid = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType.Deserialize(xr);
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "urfAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.urfAny = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // After the sequence the reader should be on this element's end tag. Anything else
                // is reported once, and the rest of the content is skipped.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 584 });
                    // Reads forward until a node at the element's own depth appears, which is its
                    // end tag, or until input runs out. For an element at depth 2, for example,
                    // all remaining content at depth 3 or deeper is skipped and the loop stops on
                    // the closing tag at depth 2.
                    while (xr.Read() && xr.Depth != loopEndDepthO) {}
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the caller continues with the
            // next sibling or with the parent's content.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// A parent calls this before Deserialize. It is true only when the reader is on a start
        /// element whose local name and namespace both match.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        /// <summary>
        /// Checks the children first and then the attributes, adding violations to ctx instead of
        /// throwing. With calledFromDerived true, the before and after context hooks are skipped,
        /// so a caller that runs them itself does not run them twice. The index argument is not
        /// used by this method.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, global::System.Nullable<int> index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // The choice gets this element's path unchanged because it has no element of its own;
            // its members append their own segment.
            this.Validate_choice_0(ctx, path);
            // A child's path is the parent path plus '/Q{namespace}name'. For path '/r' this gives
            // '/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor'; a null path gives the Q{...} segment
            // without a leading slash.
            this.ValidateAutor(ctx, path);
            this.ValidateDat_du(ctx, path);
            this.ValidateDat_up(ctx, path);
            this.ValidateIid(ctx, path);
            this.ValidateUrfAny(ctx, path);
            // Attribute checks follow the child checks. typ and ind_oprav_sd are required, so a
            // null value for either yields a Required violation.
            this.ValidateTyp(ctx, path);
            this.ValidateDat_ab(ctx, path);
            this.ValidateInd_oprav_sd(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// The choice is optional at this level; when it is present, its own Validate enforces that
        /// one alternative is filled.
        /// </summary>
        public void Validate_choice_0(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (_choice_0 != null) {
                _choice_0.Validate(ctx, path, true, false, 0);
            }
        }
        /// <summary>
        /// All six child elements are optional, so a null child adds no violation, and only a
        /// present child is validated recursively.
        /// </summary>
        public void ValidateAutor(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (autor != null) {
                autor.Validate(ctx, ((object)path == null ? @"" : path + @"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
            }
        }
        public void ValidateDat_du(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (dat_du != null) {
                dat_du.Validate(ctx, ((object)path == null ? @"" : path + @"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", false, false, 0);
            }
        }
        public void ValidateDat_up(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (dat_up != null) {
                dat_up.Validate(ctx, ((object)path == null ? @"" : path + @"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_up", false, false, 0);
            }
        }
        public void ValidateIid(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (iid != null) {
                iid.Validate(ctx, ((object)path == null ? @"" : path + @"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false, false, 0);
            }
        }
        public void ValidateUrfAny(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (urfAny != null) {
                urfAny.Validate(ctx, ((object)path == null ? @"" : path + @"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}urfAny", false, false, 0);
            }
        }
        public void ValidateTyp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (typ != null) {
                global::System.Collections.Generic.IEnumerable<string> enm = new [] {@"U", @"N", @"RF", @"RN", @"RS"}; 
				if (!enm.Contains(this.typ??""))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"[@typ]", @"Enumeration", @"new []{""U"", ""N"", ""RF"", ""RN"", ""RS""}", this.typ, this.typ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 596 });
            }
            else
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"[@typ]", @"Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 596 });
        }
        public void ValidateDat_ab(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (dat_ab != null) {
            }
        }
        /// <summary>
        /// ind_oprav_sd is required and checked twice: once for membership in seven one-letter
        /// codes and once for a length of exactly 1. Every code is one letter long, so 'NN' gets
        /// both an Enumeration and a Length violation, 'X' only the Enumeration one, and an empty
        /// string both.
        /// </summary>
        public void ValidateInd_oprav_sd(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (ind_oprav_sd != null) {
                global::System.Collections.Generic.IEnumerable<string> enm = new [] {@"N", @"E", @"S", @"U", @"Z", @"P", @"B"}; 
				if (!enm.Contains(this.ind_oprav_sd??""))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"[@ind_oprav_sd]", @"Enumeration", @"new []{""N"", ""E"", ""S"", ""U"", ""Z"", ""P"", ""B""}", this.ind_oprav_sd, this.ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 608 });
                if (this.ind_oprav_sd.Length != 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"[@ind_oprav_sd]", @"Length", @"1", this.ind_oprav_sd.Length, this.ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 608 });
            }
            else
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"[@ind_oprav_sd]", @"Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 608 });
        }
        /// <summary>
        /// Block is stored as given, without change notification, and XML serialization and data
        /// mapping ignore it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }
        /// <summary>
        /// Created on first read and cached, so the getter never returns null. There is no setter.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Created lazily like AccessControl, but as a separate instance.
            get {
                return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        /// <summary>
        /// Applies one change to the member named by action.Path. The path is matched character by
        /// character and grouped by shared prefixes: 'dat_' leads to dat_du, dat_up or dat_ab, and
        /// 'i' leads to iid or ind_oprav_sd. A null path counts as empty, and a path that matches
        /// no member changes nothing.
        /// </summary>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = action.Path ?? "";
            if (path.Length == 9 && path[0] == '_' && path[1] == 'c' && path[2] == 'h' && path[3] == 'o' && path[4] == 'i' && path[5] == 'c' && path[6] == 'e' && path[7] == '_' && path[8] == '0') {
                // For object-valued members, delete clears the member, set replaces it with the
                // action's value, and update applies the action's child blocks to the current
                // instance in place. Any other kind throws with the offending kind in the message.
                if (action.ActionKind == "delete")
                	this._choice_0 = null;
                else if (action.ActionKind == "set")
                	this._choice_0 = action.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0>();
                else if (action.ActionKind == "update")
                	action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0>(this._choice_0);
                else throw new global::System.Exception("Invalid action kind: "+action.ActionKind);
            }
            else if (path.Length == 5 && path[0] == 'a' && path[1] == 'u' && path[2] == 't' && path[3] == 'o' && path[4] == 'r') {
                if (action.ActionKind == "delete")
                	this.autor = null;
                else if (action.ActionKind == "set")
                	this.autor = action.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
                else if (action.ActionKind == "update")
                	action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor);
                else throw new global::System.Exception("Invalid action kind: "+action.ActionKind);
            }
            else if (path.Length >= 4 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_') {
                // The first four characters are already known to be 'dat_'. For 'dat_up', length 6
                // with 'u','p' at the end selects the next branch instead of this one.
                if (path.Length == 6 && path[4] == 'd' && path[5] == 'u') {
                    if (action.ActionKind == "delete")
                    	this.dat_du = null;
                    else if (action.ActionKind == "set")
                    	this.dat_du = action.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>();
                    else if (action.ActionKind == "update")
                    	action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_du);
                    else throw new global::System.Exception("Invalid action kind: "+action.ActionKind);
                }
                else if (path.Length == 6 && path[4] == 'u' && path[5] == 'p') {
                    if (action.ActionKind == "delete")
                    	this.dat_up = null;
                    else if (action.ActionKind == "set")
                    	this.dat_up = action.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>();
                    else if (action.ActionKind == "update")
                    	action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_up);
                    else throw new global::System.Exception("Invalid action kind: "+action.ActionKind);
                }
                else if (path.Length == 6 && path[4] == 'a' && path[5] == 'b') {
					// Attribute members take their new value from action.Value._choice_0 and do
					// not look at ActionKind. dat_ab reads DateTimeValue.
					this.dat_ab = action.Value._choice_0.DateTimeValue;
				}
            }
            else if (path.Length >= 1 && path[0] == 'i') {
                // Only the first character is known at this point. iid has length 3 and
                // ind_oprav_sd length 12, so the length check tells them apart before the letters
                // are compared.
                if (path.Length == 3 && path[1] == 'i' && path[2] == 'd') {
                    if (action.ActionKind == "delete")
                    	this.iid = null;
                    else if (action.ActionKind == "set")
                    	this.iid = action.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>();
                    else if (action.ActionKind == "update")
                    	action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(this.iid);
                    else throw new global::System.Exception("Invalid action kind: "+action.ActionKind);
                }
                else if (path.Length == 12 && path[1] == 'n' && path[2] == 'd' && path[3] == '_' && path[4] == 'o' && path[5] == 'p' && path[6] == 'r' && path[7] == 'a' && path[8] == 'v' && path[9] == '_' && path[10] == 's' && path[11] == 'd') {
					// Assigned through the setter, so listeners are notified for ind_oprav_sd and
					// for its resolver.
					this.ind_oprav_sd = action.Value._choice_0.StringValue;
				}
            }
            else if (path.Length == 6 && path[0] == 'u' && path[1] == 'r' && path[2] == 'f' && path[3] == 'A' && path[4] == 'n' && path[5] == 'y') {
                if (action.ActionKind == "delete")
                	this.urfAny = null;
                else if (action.ActionKind == "set")
                	this.urfAny = action.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                else if (action.ActionKind == "update")
                	action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.urfAny);
                else throw new global::System.Exception("Invalid action kind: "+action.ActionKind);
            }
            else if (path.Length == 3 && path[0] == 't' && path[1] == 'y' && path[2] == 'p') {
				// typ also goes through its setter, so typ_RefResolver listeners hear about the
				// change.
				this.typ = action.Value._choice_0.StringValue;
			}
        }
        /// <summary>
        /// Untyped entry point. The cast throws InvalidCastException for an object of another type,
        /// while null passes through unchanged and means "new object".
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType) newVersion);
        }
        /// <summary>
        /// Treats this as the old version and newVersion as the new one, and returns the actions
        /// that turn one into the other. An object member gets a nested object update only when at
        /// least one side is non-null; an attribute gets a plain update when the two values differ.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType newVersion) {
            global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this object is new. The method emits a create action for it,
            // then diffs a blank instance against this, so every member set here produces an
            // action.
            if (newVersion == null) {
                oldVersion = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                // The recursion goes one level deep: the blank's call has a non-null newVersion
                // and takes the comparison path below.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            if (oldVersion._choice_0 != null || newVersion._choice_0 != null)
                actions.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0>(ctx, "_choice_0", oldVersion._choice_0, newVersion._choice_0);
            if (oldVersion.autor != null || newVersion.autor != null)
                actions.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(ctx, "autor", oldVersion.autor, newVersion.autor);
            if (oldVersion.dat_du != null || newVersion.dat_du != null)
                actions.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(ctx, "dat_du", oldVersion.dat_du, newVersion.dat_du);
            if (oldVersion.dat_up != null || newVersion.dat_up != null)
                actions.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(ctx, "dat_up", oldVersion.dat_up, newVersion.dat_up);
            if (oldVersion.iid != null || newVersion.iid != null)
                actions.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(ctx, "iid", oldVersion.iid, newVersion.iid);
            if (oldVersion.urfAny != null || newVersion.urfAny != null)
                actions.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(ctx, "urfAny", oldVersion.urfAny, newVersion.urfAny);
            // String != compares text, so equal text held in different instances yields no action,
            // while null against a value does.
            if (oldVersion.typ != newVersion.typ)
                actions.AddUpdate("typ", oldVersion.typ, newVersion.typ);
            // The nullable DateTime comparison is true when exactly one side is null, or when both
            // have values that differ.
            if (oldVersion.dat_ab != newVersion.dat_ab)
                actions.AddUpdate("dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
            if (oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd)
                actions.AddUpdate("ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);
            return actions;
        }
        /// <summary>
        /// XSD caption: _choice_0
        /// </summary>
        [global::System.Xml.Serialization.XmlElement(ElementName=@"_choice_0")]
        [global::obvaRel.Util.FieldAttribute(Label=@"_choice_0", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:_choice_0", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="_choice_0")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            // The new value is stored only if it differs under ==, so assigning the same instance
            // again does nothing. A new non-null child gets its __Parent set to this object so
            // tree code can walk upward, and one notification named after the property is raised.
            set {
                if (!(value == __choice_0)) {
                    this.__choice_0 = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// XSD caption: autor vložení nebo aktualizace údaje ”rizikové faktory”
        /// Description: pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#autor_pok">autor - pokyny</a>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="autor")]
        [global::obvaRel.Util.FieldAttribute(Label=@"autor vložení nebo aktualizace údaje ”rizikové faktory”", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#autor_pok"">autor - pokyny</a>", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:autor", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [global::System.Xml.Serialization.XmlElement(ElementName=@"autor")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
            get {
                return this._autor;
            }
            set {
                // Same store, parent-link and notify sequence as _choice_0. The parent link makes
                // the autor object point back to this instance.
                if (!(value == _autor)) {
                    this._autor = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// XSD caption: datum vzniku nebo diagnostikování tohoto rizikového faktoru
        /// Description: pokyny: může být diagnostikováno opakovaně (potvrzení)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_du")]
        [global::obvaRel.Util.FieldAttribute(Label=@"datum vzniku nebo diagnostikování tohoto rizikového faktoru", Description=@"pokyny: může být diagnostikováno opakovaně (potvrzení)", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:dat_du", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [global::System.Xml.Serialization.XmlElement(ElementName=@"dat_du")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_du {
            get {
                return this._dat_du;
            }
            set {
                if (!(value == _dat_du)) {
                    this._dat_du = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// XSD caption: datum ukončení platnosti tohoto rizikového faktoru
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_up")]
        [global::obvaRel.Util.FieldAttribute(Label=@"datum ukončení platnosti tohoto rizikového faktoru", Description=@"", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:dat_up", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [global::System.Xml.Serialization.XmlElement(ElementName=@"dat_up")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_up {
            // dat_up shares dat_duType with dat_du; the setter links and notifies the same way.
            get {
                return this._dat_up;
            }
            set {
                if (!(value == _dat_up)) {
                    this._dat_up = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// XSD caption: instance identifikátor
        /// Description: pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="iid")]
        [global::obvaRel.Util.FieldAttribute(Label=@"instance identifikátor", Description=@"pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:iid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [global::System.Xml.Serialization.XmlElement(ElementName=@"iid")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType iid {
            get {
                return this._iid;
            }
            set {
                if (!(value == _iid)) {
                    this._iid = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// XSD caption: firemní blok
        /// Description: pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
        /// </summary>
        [global::System.Xml.Serialization.XmlElement(ElementName=@"urfAny")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="urfAny")]
        [global::obvaRel.Util.FieldAttribute(Label=@"firemní blok", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:urfAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType urfAny {
            get {
                return this._urfAny;
            }
            set {
                if (!(value == _urfAny)) {
                    this._urfAny = value;
                    if (value != null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// XSD caption: typ sdělované informace
        /// Allowed enum values: U, N, RF, RN, RS
        /// Description: pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok">typ - pokyny</a> poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pozn">typ - poznámky</a>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="typ")]
        [global::obvaRel.Util.FieldAttribute(Label=@"typ sdělované informace", Enumeration=new [] {"U", "N", "RF", "RN", "RS"}, Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok"">typ - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pozn"">typ - poznámky</a>", Required=true, Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:typ", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName=@"typ")]
        public string typ {
            get {
                return this._typ;
            }
            // Besides its own notification, the setter raises one for typ_RefResolver, whose text
            // is computed from _typ and would otherwise look unchanged to bound listeners.
            set {
                if (value != this._typ) {
                    this._typ = value;
                    this.NotifyPropertyChanged();
                    NotifyPropertyChanged("typ_RefResolver");
                }
            }
        }
        /// <summary>
        /// XSD caption: datum a čas aktualizace bloku rizikové faktory
        /// Description: pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_ab")]
        [global::obvaRel.Util.FieldAttribute(Label=@"datum a čas aktualizace bloku rizikové faktory", Description=@"pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:dat_ab", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName=@"dat_ab")]
        public global::System.Nullable<global::System.DateTime> dat_ab {
            get {
                return this._dat_ab;
            }
            set {
                // Nullable comparison: setting null when the value is already null raises no
                // notification.
                if (value != this._dat_ab) {
                    this._dat_ab = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// XSD caption: indikace opravného sdělení
        /// Allowed enum values: N, E, S, U, Z, P, B
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ind_oprav_sd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
        [global::obvaRel.Util.FieldAttribute(Label=@"indikace opravného sdělení", Enumeration=new [] {"N", "E", "S", "U", "Z", "P", "B"}, Length=1, Description=@"", Required=true, Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:ind_oprav_sd", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName=@"ind_oprav_sd")]
        public string ind_oprav_sd {
            get {
                return this._ind_oprav_sd;
            }
            set {
                if (value != this._ind_oprav_sd) {
                    this._ind_oprav_sd = value;
                    this.NotifyPropertyChanged();
                    // ind_oprav_sd_RefResolver is derived from this field, so its listeners are
                    // told as well.
                    NotifyPropertyChanged("ind_oprav_sd_RefResolver");
                }
            }
        }

        /// <summary>
        /// Read-only description derived from _typ by exact match on the five allowed codes; any
        /// other value, null included, gives null. It has no setter, and XML serialization and data
        /// mapping skip it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="typ_RefResolver")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlElement(ElementName="typ_RefResolver")]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:typ_RefResolver")]
        public string typ_RefResolver
        {
            get
            {
                if (_typ == "U") return "neznámá informace (není známo, informace je nedostupná - tj. mohou i nemusí být přítomné rizikové faktory)";
                else if (_typ == "N") return "nejsou známé žádné rizikové faktory (žádné aktuální problémy)";
                else if (_typ == "RF") return "rizikový faktor je přítomen, je formalizovaně popsán v\u00A0bloku urff (případný údaj v\u00A0elementu u_rf se ignoruje)";
                else if (_typ == "RN") return "rizikový faktor je přítomen, je popsán v\u00A0elementu u_rf (neformalizovaně, samostatně)";
                else if (_typ == "RS") return "rizikové faktory přítomny, jsou popsány v\u00A0elementu u_rf sumárně (pouze textově a jen v\u00A0jednom volání bloku urf) - původní již nevhodná forma!";
                return null;
            }
        }
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ind_oprav_sd_RefResolver")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlElement(ElementName="ind_oprav_sd_RefResolver")]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:ind_oprav_sd_RefResolver")]
        public string ind_oprav_sd_RefResolver
        {
            get
            {
                // Only three of the seven codes that validation accepts have a description here.
                // 'Z', for example, passes validation yet resolves to null.
                if (_ind_oprav_sd == "N") return "nejedná se o opravu";
                else if (_ind_oprav_sd == "E") return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
                else if (_ind_oprav_sd == "S") return "původní sdělení stornovat! (bez dodání nové hodnoty)";
                return null;
            }
        }

        /// <summary>
        /// Plain back-reference without notification, typed object so that any containing class can
        /// be stored; the owner's setters assign it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        /// <summary>
        /// Maps into the ds032002 urf type by casting dest to _urfType and reusing that overload.
        /// The cast has to succeed for dest's runtime type, and the same dest is returned.
        /// </summary>
        public global::Dasta4.http___tempuri_org_ds032002.urf CopyTo(global::Dasta4.http___tempuri_org_ds032002.urf dest, global::obvaRel.Util.MappingContext ctx) {
            this.CopyTo((global::Dasta4.http___tempuri_org_ds032002._urfType) dest, ctx);
            return dest;
        }
        /// <summary>
        /// Copies into the ds032002 _urfType shape. autor and dat_du go through their own CopyTo
        /// into new objects, dat_ab becomes text and ind_oprav_sd is copied as is; other members of
        /// dest are left as they are. An exception is handed to ctx, so dest may be only partly
        /// filled but is still returned.
        /// </summary>
        public global::Dasta4.http___tempuri_org_ds032002._urfType CopyTo(global::Dasta4.http___tempuri_org_ds032002._urfType dest, global::obvaRel.Util.MappingContext ctx) {
            try {
                if (this.autor != null) {
                    dest.autor = this.autor.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.autor(), ctx);
                }
                if (this.dat_du != null) {
                    dest.dat_du = this.dat_du.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.dat_du(), ctx);
                }
                if (this.dat_ab != null) {
                    // XmlConvert.ToString formats the DateTime as XML Schema date-time text.
                    dest.dat_ab = this.dat_ab != null ? global::System.Xml.XmlConvert.ToString(this.dat_ab.Value) : null;
                }
                dest.ind_oprav_sd = this.ind_oprav_sd;
            }
            catch (global::System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }

        /// <summary>
        /// Deep copy into another urfType. One MappingContext is shared across the whole graph, so
        /// its visited set covers every nested copy.
        /// </summary>
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType dest, global::obvaRel.Util.MappingContext ctx) {
            // If dest is already in ctx.DestInstances, it has been filled or is being filled
            // further up the call chain, so the method returns at once. This stops endless
            // recursion when the graph leads back to an object.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // The three attributes are copied first through CopyToAtomic. Each child object is
            // then copied into the destination instance that ctx.GetInstance supplies for that
            // source child, and a null source child clears the destination's member.
            this.CopyToAtomic(dest);
            if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0>(this._choice_0), ctx);
            else dest._choice_0 = null;
            if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx);
            else dest.autor = null;
            if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_du), ctx);
            else dest.dat_du = null;
            if (this.dat_up != null) dest.dat_up = this.dat_up.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_up), ctx);
            else dest.dat_up = null;
            if (this.iid != null) dest.iid = this.iid.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(this.iid), ctx);
            else dest.iid = null;
            if (this.urfAny != null) dest.urfAny = this.urfAny.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.urfAny), ctx);
            else dest.urfAny = null;
            // ctx.AfterCopy receives the source and the fully filled destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Clonned instance of this instance.
        /// </summary>
        public object Clone() {
            // Creates a new instance with defaults applied and a fresh MappingContext, so each
            // clone starts with an empty visited set.
            return this.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType(), new global::obvaRel.Util.MappingContext());
        }
        /// <summary>
        /// Copies only typ, dat_ab and ind_oprav_sd, through the setters, so dest raises
        /// notifications for the values that change.
        /// </summary>
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType CopyToAtomic(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType dest) {
            dest.typ = this.typ;
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }

        /// <summary>
        /// Concatenating with '' turns null members into empty strings, and the Where filter drops
        /// those. With typ 'N', ind_oprav_sd 'N' and nothing else set, the result is 'N, N'. A
        /// choice whose ToString returns null contributes nothing.
        /// </summary>
        public override string ToString() {
            string[] childValues = new string[] {
                this._choice_0 + "",
                this.autor + "",
                this.dat_du + "",
                this.dat_up + "",
                this.iid + "",
                this.urfAny + "",
                this.typ??"",
                this.dat_ab + "",
                this.ind_oprav_sd??""
            };
            return global::obvaRel.Util.LinqUtil.Join(childValues.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Converts this instance to Node, that represents XML element in tree. Children are children nodes. URI option is initiated by XmlElementAttribute.
        /// </summary>
        virtual public global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            // Builds a display tree with attribute nodes first, then child element nodes, then the
            // two resolver nodes, and sets this object as the node's ValueObj. A missing ctx or _n
            // is created here, so the method can be called with no arguments.
            if (ctx == null)
                ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new global::obvaRel.Xsd.Node { Name = "urfType" };
            global::obvaRel.Xsd.Node existing;
            // When ctx already has a node for this object, its children are copied into _n instead
            // of walking the object again. This keeps shared or cyclic references from recursing
            // forever.
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // The object is registered before its children are visited, so a descendant that
            // refers back to it finds the existing node.
            ctx.AddNode(this, _n);
            // MinOccurs 1 marks typ and ind_oprav_sd as required, while optional members use 0.
            if (this.typ != null)
            {
                var str = this.typ;
                _n.Add(new obvaRel.Xsd.Node { Name = "typ", Label = @"typ sdělované informace", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAS.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok"">typ - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pozn"">typ - poznámky</a>", Value = str ?? "", ValueObj = str ?? "", MinOccurs = 1, MaxOccurs = 1 });
            }
            // Value holds the DateTime's default string form and ValueObj the typed value.
            if (this.dat_ab != null) _n.Add(new obvaRel.Xsd.Node { Name = "dat_ab", Label = @"datum a čas aktualizace bloku rizikové faktory", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAS.htm", Description = @"pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Value = this.dat_ab + "", ValueObj = this.dat_ab, MinOccurs = 0, MaxOccurs = 1 });
            if (this.ind_oprav_sd != null)
            {
                var str = this.ind_oprav_sd;
                _n.Add(new obvaRel.Xsd.Node { Name = "ind_oprav_sd", Label = @"indikace opravného sdělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAS.htm", Value = str ?? "", ValueObj = str ?? "", MinOccurs = 1, MaxOccurs = 1 });
            }
            // Each child fills a prepared node that carries its label and description. Passing ctx
            // along lets shared children be handled by the visited check above.
            if (this._choice_0 != null) _n.Add(this._choice_0.ToNode(new global::obvaRel.Xsd.Node { Name = "_choice_0", Label = @"_choice_0", ValueObj = this._choice_0, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.autor != null) _n.Add(this.autor.ToNode(new global::obvaRel.Xsd.Node { Name = "autor", Label = @"autor vložení nebo aktualizace údaje ”rizikové faktory”", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#autor_pok"">autor - pokyny</a>", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.dat_du != null) _n.Add(this.dat_du.ToNode(new global::obvaRel.Xsd.Node { Name = "dat_du", Label = @"datum vzniku nebo diagnostikování tohoto rizikového faktoru", Description = @"pokyny: může být diagnostikováno opakovaně (potvrzení)", ValueObj = this.dat_du, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.dat_up != null) _n.Add(this.dat_up.ToNode(new global::obvaRel.Xsd.Node { Name = "dat_up", Label = @"datum ukončení platnosti tohoto rizikového faktoru", ValueObj = this.dat_up, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.iid != null) _n.Add(this.iid.ToNode(new global::obvaRel.Xsd.Node { Name = "iid", Label = @"instance identifikátor", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = @"pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", ValueObj = this.iid, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.urfAny != null) _n.Add(this.urfAny.ToNode(new global::obvaRel.Xsd.Node { Name = "urfAny", Label = @"firemní blok", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj = this.urfAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // The resolver nodes are added even when the code is null or unknown; Value is then an
            // empty string and ValueObj null.
            _n.Add(new obvaRel.Xsd.Node { Name = "typ_RefResolver", Label = @"typ_RefResolver", Value = this.typ_RefResolver ?? "" ,  ValueObj = this.typ_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "ind_oprav_sd_RefResolver", Label = @"ind_oprav_sd_RefResolver", Value = this.ind_oprav_sd_RefResolver ?? "" ,  ValueObj = this.ind_oprav_sd_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// Class corresponds to complex type '_choice_0'
		/// </summary>
		[global::System.Runtime.Serialization.DataContractAttribute(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
		[global::obvaRel.Util.FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:_choice_0", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public class __choiceType_0 : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.IChoice
        {
            private global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
            private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            /// <summary>
            /// _u_rf and _urff are the two alternatives. Deserialize, Validate, GetValue, ToString
            /// and ToNode all look at u_rf first and use urff only when u_rf is null.
            /// </summary>
            protected string _u_rf;
            protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType _urff;
            private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
            private object _parent;
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    global::System.ComponentModel.PropertyChangedEventHandler a = _propertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler b;
                    do {
                        b = a;
                        global::System.ComponentModel.PropertyChangedEventHandler d = (global::System.ComponentModel.PropertyChangedEventHandler)(object)global::System.Delegate.Combine(b, value);
                        a = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref _propertyChanged, d, b);
                    } while (!(a == (object)b));
                }
                remove {
                    global::System.ComponentModel.PropertyChangedEventHandler a = _propertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler b;
                    do {
                        b = a;
                        global::System.ComponentModel.PropertyChangedEventHandler d = (global::System.ComponentModel.PropertyChangedEventHandler)(object)global::System.Delegate.Remove(b, value);
                        a = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref _propertyChanged, d, b);
                    } while (!(a == (object)b));
                }
            }
            /// <summary>
            /// Same notification path as the outer type: handler exceptions go to Trace, and the
            /// tree listener is always called.
            /// </summary>
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try {
                    if ((object)_propertyChanged != null)
                        _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (global::System.Exception a) {
                    global::System.Diagnostics.Trace.WriteLine(a.ToString());
                }
                global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Serializes this instance to XmlWriter.
            /// </summary>
            /// <param name="xw">Receives serialized data.</param>
            public virtual void Serialize(global::System.Xml.XmlWriter xw) {
                // Writes u_rf and then urff as direct elements in the ds_ip namespace. The choice
                // adds no element of its own, which matches where the outer Deserialize looks for
                // them.
                global::obvaRel.Util.XmlUtil.WriteElement(xw, this.u_rf, "u_rf", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.urff, "urff", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
                xw.WriteStartElement(@"_choice_0", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            /// <summary>
            /// Reads one alternative from the current node: u_rf as text when it is present and not
            /// nil, otherwise urff when the reader is on that element. There is no wrapper element
            /// to enter or leave. ReadElementContentAsString leaves the reader after u_rf's end
            /// tag, ready for the outer sequence.
            /// </summary>
            public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0 Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
                global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0 o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(o);
                // xr.Try records a failed read of the u_rf text together with its schema line
                // number.
                if (xr.IsElement("u_rf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.u_rf = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 587);
                else if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType.CanDeserialize(xr, "urff", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.urff = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType.Deserialize(xr);
                if (o.urff != null) {
                }
                xr.ObjectParsingEnd(o);
                return o;
            }
            /// <summary>
            /// Ignores localName and ns. It is true when the current node is a non-nil u_rf element
            /// or a urff element, so the outer type can ask for the choice without naming either
            /// one.
            /// </summary>
            public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return xr.IsElement("u_rf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill() || global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType.CanDeserialize(xr, "urff", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            /// <summary>
            /// Follows Deserialize's preference. A set u_rf is checked for a length of 1 to 255 and
            /// urff is not looked at; otherwise urff is validated; when neither is set, a
            /// NonEmptyChoiceRequired violation is added at the choice's path. A u_rf of 300
            /// characters, for example, yields one MaxLength violation with actual length 300.
            /// </summary>
            public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, global::System.Nullable<int> index = 0) {
                if (!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);
                if (u_rf != null) {
                    // An empty string is non-null, so it reaches this check and fails MinLength 1
                    // instead of counting as an unset alternative.
                    if (u_rf.Length < 1)
                        ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u_rf", @"MinLength", @"1", this.u_rf.Length, this.u_rf) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 587 });
                    if (u_rf.Length > 255)
                        ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u_rf", @"MaxLength", @"255", this.u_rf.Length, this.u_rf) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 587 });
                }
                else if (urff != null) {
                    // The urff path gets a one-based index suffix. With the default index 0 and
                    // path '/r', it becomes '/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}urff[1]'; a null
                    // index leaves the suffix off.
                    this.urff.Validate(ctx, ((object)path == null ? @"" : path + @"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}urff"+(index==null ? "" : "["+(index+1)+"]"), false, false, 0);
                }
                else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, @"NonEmptyChoiceRequired") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 588 });
                if (!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }
            /// <summary>
            /// Checks u_rf alone, with the same bounds as Validate. A null u_rf adds nothing here,
            /// because the non-empty rule belongs to the choice as a whole.
            /// </summary>
            public void ValidateU_rf(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (u_rf != null) {
                    if (u_rf.Length < 1)
                        ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u_rf", @"MinLength", @"1", this.u_rf.Length, this.u_rf) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 587 });
                    if (u_rf.Length > 255)
                        ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u_rf", @"MaxLength", @"255", this.u_rf.Length, this.u_rf) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 587 });
                }
            }
            /// <summary>
            /// Validates urff with no index suffix on its path, unlike the call made from Validate.
            /// </summary>
            public void ValidateUrff(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (urff != null) {
                    urff.Validate(ctx, ((object)path == null ? @"" : path + @"/")+@"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}urff", false, false, 0);
                }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
                get {
                    return this._block;
                }
                set {
                    this._block = value;
                }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
                get {
                    return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get {
                    return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }
            /// <summary>
            /// Accepts only the paths u_rf and urff. u_rf takes the action's string value whatever
            /// the ActionKind is; urff follows delete, set and update and throws on any other kind.
            /// Setting one alternative leaves the other as it was.
            /// </summary>
            public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                string path = action.Path ?? "";
                if (path.Length >= 1 && path[0] == 'u') {
                    if (path.Length == 4 && path[1] == '_' && path[2] == 'r' && path[3] == 'f') {
						this.u_rf = action.Value._choice_0.StringValue;
					}
                    else if (path.Length == 4 && path[1] == 'r' && path[2] == 'f' && path[3] == 'f') {
                        if (action.ActionKind == "delete")
                        	this.urff = null;
                        else if (action.ActionKind == "set")
                        	this.urff = action.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType>();
                        else if (action.ActionKind == "update")
                        	action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType>(this.urff);
                        else throw new global::System.Exception("Invalid action kind: "+action.ActionKind);
                    }
                }
            }
            public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                return this.GetActions(ctx, (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0) newVersion);
            }
            /// <summary>
            /// Same diff rules as the outer GetActions. A null newVersion emits a create action and
            /// then compares a blank choice, built with the parameterless constructor, against this
            /// one.
            /// </summary>
            public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0 newVersion) {
                global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                var oldVersion = this;
                if (newVersion == null) {
                    oldVersion = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0();
                    newVersion = this;
                    actions.AddCreateAction(this);
                    actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return actions;
                }
                // u_rf is compared as text; urff gets a nested object update when either side is
                // non-null.
                if (oldVersion.u_rf != newVersion.u_rf)
                    actions.AddUpdate("u_rf", oldVersion.u_rf, newVersion.u_rf);
                if (oldVersion.urff != null || newVersion.urff != null)
                    actions.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType>(ctx, "urff", oldVersion.urff, newVersion.urff);
                return actions;
            }
            /// <summary>
            /// XSD caption: rizikové faktory - volným textem
            /// Help patterns: (non-empty string)
            /// Description: pokyny: 1. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#urf_pok">u_rf - pokyny</a> 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok">typ - pokyny</a> Buď vyplněno u_rf, nebo urff.
            /// </summary>
            [global::System.Xml.Serialization.XmlElement(ElementName="u_rf")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(255)]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="u_rf")]
            [global::obvaRel.Util.FieldAttribute(Label=@"rizikové faktory - volným textem", MinLength=1, MaxLength=255, Description=@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#urf_pok"">u_rf - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok"">typ - pokyny</a> Buď vyplněno u_rf, nebo urff.", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:_choice_0:u_rf", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            public string u_rf {
                get {
                    return this._u_rf;
                }
                set {
                    // Text compare; a string has no __Parent to link, so only the notification
                    // follows.
                    if (value != this._u_rf) {
                        this._u_rf = value;
                        this.NotifyPropertyChanged();
                    }
                }
            }
            /// <summary>
            /// XSD caption: rizikové faktory - formalizovaně
            /// Description: pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok">typ - pokyny</a> Buď vyplněno u_rf, nebo urff.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="urff")]
            [global::obvaRel.Util.FieldAttribute(Label=@"rizikové faktory - formalizovaně", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok"">typ - pokyny</a> Buď vyplněno u_rf, nebo urff.", Optional=true, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:_choice_0:urff", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [global::System.Xml.Serialization.XmlElement(ElementName=@"urff")]
            public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType urff {
                get {
                    return this._urff;
                }
                set {
                    // A new urff gets its __Parent set to this choice object, not to the outer
                    // urfType.
                    if (!(value == _urff)) {
                        this._urff = value;
                        if (value != null)
                            value.__Parent = this;
                        this.NotifyPropertyChanged();
                    }
                }
            }

            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [global::obvaRel.Util.FieldAttribute(Optional=false, NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:urfType:_choice_0:__Parent")]
            public object __Parent {
                get {
                    return this._parent;
                }
                set {
                    this._parent = value;
                }
            }
            /// <summary>
            /// Copies u_rf through CopyToAtomic and then urff into the instance that
            /// ctx.GetInstance supplies. The same DestInstances guard as in the outer CopyTo stops
            /// repeated visits.
            /// </summary>
            public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0 CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0 dest, global::obvaRel.Util.MappingContext ctx) {
                if (!ctx.DestInstances.Add(dest)) return dest;
                this.CopyToAtomic(dest);
                if (this.urff != null) dest.urff = this.urff.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType>(this.urff), ctx);
                else dest.urff = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }
            /// <summary>
            /// Clonned instance of this instance.
            /// </summary>
            public object Clone() {
                // A fresh MappingContext makes each clone independent of any earlier copy's
                // visited set.
                return this.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0(), new global::obvaRel.Util.MappingContext());
            }
            public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0 CopyToAtomic(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0 dest) {
                dest.u_rf = this.u_rf;
                return dest;
            }

            /// <summary>
            /// Returns the active alternative, u_rf first, or null when neither is set.
            /// </summary>
            public object GetValue() {
                if (this.u_rf != null) return this.u_rf;
                if (this.urff != null) return this.urff;
                return null;
            }

            /// <summary>
            /// Returns null for an empty choice; the outer ToString turns that into an empty string
            /// and drops it.
            /// </summary>
            public override string ToString() {
                if (this.u_rf != null) return this.u_rf + "";
                if (this.urff != null) return this.urff.ToString();
                return null;
            }

            /// <summary>
            /// Converts this instance to Node, that represents XML element in tree. Children are children nodes. URI option is initiated by XmlElementAttribute.
            /// </summary>
            virtual public global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
                // Creates a missing ctx or _n, and reuses an existing node's children when ctx has
                // already seen this object.
                if (ctx == null)
                    ctx = new global::obvaRel.Util.MappingContextBase();
                if (_n == null)
                    _n = new global::obvaRel.Xsd.Node { Name = "_choice_0" };
                global::obvaRel.Xsd.Node existing;
                if (ctx.TryGetNode(this, out existing)) {
                    _n.AddChildrenFromTypeNode(existing);
                    return _n;
                }
                // The returned node depends on the content. A set u_rf yields a new leaf node for
                // u_rf, registered in ctx for this object, instead of _n; a set urff yields the
                // node urff builds through ctx. Only an empty choice returns _n, and the outer
                // ToNode adds whichever node comes back as its child.
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                if (this.u_rf != null) return ctx.AddNode(this, new obvaRel.Xsd.Node { Name = "u_rf", Label = @"rizikové faktory - volným textem", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAS.htm", Description = @"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#urf_pok"">u_rf - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok"">typ - pokyny</a> Buď vyplněno u_rf, nebo urff.", Value = this.u_rf ?? "", ValueObj = this.u_rf, MinOccurs = 0, MaxOccurs = 1 });
                if (this.urff != null) return this.urff.ToNode(new global::obvaRel.Xsd.Node { Name = "urff", Label = @"rizikové faktory - formalizovaně", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBGB.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok"">typ - pokyny</a> Buď vyplněno u_rf, nebo urff.", ValueObj = this.urff, MinOccurs = 0, MaxOccurs = 1 }, ctx);
                else return _n;
            }
        }
    }
}
