/*
 * Holds one chvType record from the ds_ip XML schema. The record has optional text and coded child
 * blocks, two repeating mknorphaType lists, a list of strings and six attributes, two of which are
 * required. The class reads and writes that XML, checks the schema rules, and computes change
 * actions between two versions (GetActions), which ProcessDocumentAction can replay using the same
 * path names and, for the lists, each item's kod. It also deep-copies itself and builds a display
 * tree. Deserialize expects elements in exactly the order Serialize writes them. Every property
 * setter raises change notifications and points the __Parent of any child block or list item back
 * at this instance.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    /// <summary>
    /// The data-contract name and namespace are used by data-contract serializers. The Field
    /// attribute on the class and on each property carries the display label, the description and
    /// the schema node identifier that the tree and editing code read.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "chvType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label = "*chv - chirurgické a jiné významné výkony", Description = "Chirurgické a jiné významné výkony u pacienta.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class chvType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<chvType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// This is the backing delegate for the PropertyChanged event. Only the compare-and-swap
        /// loops in the event accessors write it, and NotifyPropertyChanged reads it to raise the
        /// event.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// This stays null until the AccessControl getter first reads it and creates an instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// This is a separate lazily created instance, filled on first read of AccessControlPrev
        /// and independent of _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        protected string _alv_text;

        protected textType _alv_form;

        protected string _duvod_text;

        protected System.ComponentModel.BindingList<mknorphaType> _duvod_kod;

        protected string _vysledek;

        protected System.ComponentModel.BindingList<mknorphaType> _komplikace;

        /// <summary>
        /// This list is initialized here rather than in a constructor, so zdrav_prost is non-null
        /// after both constructors. That includes chvType(false), which leaves duvod_kod and
        /// komplikace null.
        /// </summary>
        protected System.ComponentModel.BindingList<string> _zdrav_prost = new System.ComponentModel.BindingList<string>();

        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;

        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_vyk;

        protected iidType _iid;

        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _chvAny;

        protected string _typ;

        protected string _chvps_klic;

        protected string _chvps_text;

        protected string _info_text;

        /// <summary>
        /// The date is nullable so that an absent dat_ab attribute is distinct from any real date.
        /// The setter, GetActions and ToNode all treat null as its own value.
        /// </summary>
        protected System.Nullable<System.DateTime> _dat_ab;

        protected string _ind_oprav_sd;

        /// <summary>
        /// Deserialize and Clone use this constructor. The two mknorpha lists are assigned through
        /// their setters, so each empty list already has its ListChanged handler attached before
        /// InitDefaults runs.
        /// </summary>
        public chvType() {
            this.duvod_kod = new System.ComponentModel.BindingList<mknorphaType>();
            this.komplikace = new System.ComponentModel.BindingList<mknorphaType>();
            this.InitDefaults();
        }

        /// <summary>
        /// This leaves duvod_kod and komplikace null and runs InitDefaults only when asked.
        /// GetActions uses chvType(false) as the blank baseline that a newly created record is
        /// compared against.
        /// </summary>
        public chvType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        /// This is an empty hook that derived classes can override. The parameterless constructor
        /// always calls it last; the other constructor calls it only when its flag is true.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Subscription is lock-free, so handlers can be added or removed from several threads
        /// without a lock object.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                // Each accessor takes a snapshot of the current delegate and builds the combined
                // (or reduced) delegate. CompareExchange stores the new delegate only if the field
                // still holds the snapshot. If another thread changed the field in between, the
                // returned value differs and the loop retries with it, so no concurrent
                // subscription is lost.
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value));
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value2, handler2);
                }
                while (handler != (object)handler2);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler value2 = (System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value));
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value2, handler2);
                }
                while (handler != (object)handler2);
            }
        }

        /// <summary>
        /// This raises PropertyChanged under the caller's member name unless a name is passed, as
        /// the typ, chvps_klic and ind_oprav_sd setters do for their resolver properties. A
        /// subscriber exception is written to Trace and swallowed, so the setter that called this
        /// always finishes its assignment.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // The tree listener is notified after the event, even when there are no subscribers or
            // a subscriber threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// This writes the content of an element the caller has already started: first the six
        /// attributes in the empty namespace, then the child elements. Attributes must come first,
        /// because XmlWriter only accepts attributes before any child content. SerializeAsElement
        /// is the wrapper that opens and closes the element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.chvps_klic, "chvps_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.chvps_text, "chvps_text", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.info_text, "info_text", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ind_oprav_sd, "ind_oprav_sd", "");
            // Element order from here down must match the order Deserialize checks. Deserialize
            // looks for each element once, in sequence, so an element written earlier than
            // expected is reported as unexpected when read back, and the elements after it are
            // lost.
            obvaRel.Util.XmlUtil.WriteElement(xw, this.alv_text, "alv_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.alv_form, "alv_form", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.duvod_text, "duvod_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // A null list writes nothing and so does an empty one. Each item becomes its own
            // sibling duvod_kod element, so two codes give two elements.
            if (this.duvod_kod != null)
            {
                foreach (var _o in this.duvod_kod)
                {
                    obvaRel.Util.INativeSerializable o = _o;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "duvod_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            obvaRel.Util.XmlUtil.WriteElement(xw, this.vysledek, "vysledek", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if (this.komplikace != null)
            {
                foreach (var _o in this.komplikace)
                {
                    obvaRel.Util.INativeSerializable o = _o;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            // Each string is written as a separate zdrav_prost text element, in list order.
            if (this.zdrav_prost != null)
            {
                foreach (var o in this.zdrav_prost)
                {
                    obvaRel.Util.XmlUtil.WriteElement(xw, o, "zdrav_prost", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_vyk, "dat_vyk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.chvAny, "chvAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// This opens a chvType element in the ds_ip namespace, lets Serialize fill it and closes
        /// it, for callers that have not started the element themselves.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("chvType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// This reads one chvType element at the reader's current position and leaves the reader on
        /// the node after it. Problems are recorded on the reader through AddException and Try
        /// instead of being thrown from here, so a malformed element still returns a partly filled
        /// object.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public static chvType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // This first pass over the attributes only reports unknown ones. Each attribute is
            // keyed as namespace + ":" + local name, so an unqualified typ becomes ":typ" and
            // matches the set. Namespace declarations and XML Schema instance attributes such as
            // xsi:nil are passed over. An attribute like foo, or a typ in another namespace, gets
            // an UnexpectedAttributeException, and reading still continues.
            if (xr.MoveToFirstAttribute()) {
                var expectedAttrs = new System.Collections.Generic.HashSet<string>() { ":typ", ":chvps_klic", ":chvps_text", ":info_text", ":dat_ab", ":ind_oprav_sd" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 324 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // The object is created with the parameterless constructor, so the lists exist and
            // InitDefaults has run before any parsed value is assigned.
            var o = new chvType();
            // Each known attribute is read only when present, inside xr.Try together with its
            // schema location. A missing required attribute is not reported here; Validate reports
            // it later.
            if (xr.MoveToAttribute("typ", "")) xr.Try(() => { o.typ = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 346);
            if (xr.MoveToAttribute("chvps_klic", "")) xr.Try(() => { o.chvps_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 353);
            if (xr.MoveToAttribute("chvps_text", "")) xr.Try(() => { o.chvps_text = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 354);
            if (xr.MoveToAttribute("info_text", "")) xr.Try(() => { o.info_text = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 355);
            // The dat_ab text goes through TypeParser.ParseDateTime inside the same Try, so a
            // parse failure is handled like any other read failure.
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => { o.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 356);
            if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => { o.ind_oprav_sd = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 357);
            // This moves back from the last attribute read to the element itself, so
            // IsEmptyElement and Depth describe chvType rather than an attribute.
            xr.MoveToElement();
            // An empty element such as <chvType typ="A"/> has no children and no end tag. The else
            // branch only marks the start of parsing, and the shared Read below steps past the
            // element.
            if (!xr.IsEmptyElement) {
                // This is the depth of the chvType element itself. Its end tag is at the same
                // depth, which is what the skip loop below waits for.
                var __curDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // This steps from the start tag onto the first child node.
                xr.Read();
                // Each optional element is tested once, in schema order. A node that does not
                // match is left unread for the next test, so missing elements are simply skipped.
                if (xr.IsElement("alv_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.alv_text = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 326);
                if (textType.CanDeserialize(xr, "alv_form", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.alv_form = textType.Deserialize(xr);
                if (xr.IsElement("duvod_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.duvod_text = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 328);
                // This collects consecutive duvod_kod elements and ends once the reader is no
                // longer on one. With zero matches, the empty list still replaces the
                // constructor's list through the setter.
                var duvod_kod = new System.ComponentModel.BindingList<mknorphaType>();
                while (mknorphaType.CanDeserialize(xr, "duvod_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    duvod_kod.Add(mknorphaType.Deserialize(xr));
                }
                o.duvod_kod = duvod_kod;
                if (xr.IsElement("vysledek", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.vysledek = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 330);
                var komplikace = new System.ComponentModel.BindingList<mknorphaType>();
                while (mknorphaType.CanDeserialize(xr, "komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    komplikace.Add(mknorphaType.Deserialize(xr));
                }
                o.komplikace = komplikace;
                var zdrav_prost = new System.ComponentModel.BindingList<string>();
                // The loop stops at the first node that is not a zdrav_prost element, or for which
                // SkipNill returns true.
                while (xr.IsElement("zdrav_prost", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
                    zdrav_prost.Add((xr.ReadElementContentAsString()));
                }
                // The collected strings are copied through LinqUtil.ToBindingList before being
                // assigned to the property.
                o.zdrav_prost = obvaRel.Util.LinqUtil.ToBindingList(zdrav_prost);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_vyk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_vyk = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                if (iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.iid = iidType.Deserialize(xr);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "chvAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.chvAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // After the last optional element the reader should be on chvType's end tag.
                // Anything else, such as an unknown element or one out of order, is reported once.
                // The loop then reads until the depth returns to __curDepth, which is this
                // element's end tag, and discards everything in between.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 324 });
                    while (xr.Read() && xr.Depth != __curDepth) {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // This consumes the end tag, or the empty element, so the caller resumes at the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// This tests only the current node: it must be an element with the given local name and
        /// namespace. Attributes and content are not inspected. Callers check it before calling
        /// Deserialize for an optional or repeating child.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060")]
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// This runs every field check, child elements first and attributes after, adding
        /// violations to ctx instead of throwing. When a derived type calls it with
        /// calledFromDerived true, the opening OnBeforeValidate and closing ctx.Validate are
        /// skipped here, so they happen once per object.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateAlv_text(ctx, path);
            this.ValidateAlv_form(ctx, path);
            this.ValidateDuvod_text(ctx, path);
            this.ValidateDuvod_kod(ctx, path);
            this.ValidateVysledek(ctx, path);
            this.ValidateKomplikace(ctx, path);
            this.ValidateZdrav_prost(ctx, path);
            this.ValidateAutor(ctx, path);
            this.ValidateDat_vyk(ctx, path);
            this.ValidateIid(ctx, path);
            this.ValidateChvAny(ctx, path);
            this.ValidateTyp(ctx, path);
            this.ValidateChvps_klic(ctx, path);
            this.ValidateChvps_text(ctx, path);
            this.ValidateInfo_text(ctx, path);
            this.ValidateDat_ab(ctx, path);
            this.ValidateInd_oprav_sd(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// alv_text has no facet to check, so any value, including null, passes.
        /// </summary>
        public void ValidateAlv_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.alv_text != null) {
            }
        }

        /// <summary>
        /// The child path is the parent path plus "/Q{namespace}alv_form", or the bare step when
        /// path is null. The child is validated as a named, not anonymous, element.
        /// </summary>
        public void ValidateAlv_form(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.alv_form != null) {
                this.alv_form.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}alv_form", anonymous: false);
            }
        }

        public void ValidateDuvod_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.duvod_text != null) {
            }
        }

        /// <summary>
        /// Every item is validated with a 1-based position in its path and the 0-based index
        /// argument. For example, the second item gets ".../Q{namespace}duvod_kod[2]" with index 1.
        /// A null or empty list reports nothing, since the element is optional.
        /// </summary>
        public void ValidateDuvod_kod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.duvod_kod != null && this.duvod_kod.Count() > 0) {
                var index = 0;
                foreach (obvaRel.Xsd.IValidatable o in this.duvod_kod) {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}duvod_kod[" + (index + 1) + "]", anonymous: false, calledFromDerived: false, index: index);
                    index += 1;
                }
            }
        }

        /// <summary>
        /// vysledek is optional. A non-null value must be exactly one of U, N or C, compared
        /// case-sensitively, so "u" or "" produces an Enumeration violation.
        /// </summary>
        public void ValidateVysledek(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.vysledek != null) {
                var allowedVals = new string[] { "U", "N", "C" };
                if (!allowedVals.Contains(this.vysledek ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vysledek", "Enumeration", @"new []{""U"", ""N"", ""C""}", this.vysledek, this.vysledek) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 330 });
            }
        }

        public void ValidateKomplikace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.komplikace != null && this.komplikace.Count() > 0) {
                var index = 0;
                foreach (obvaRel.Xsd.IValidatable o in this.komplikace) {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}komplikace[" + (index + 1) + "]", anonymous: false, calledFromDerived: false, index: index);
                    index += 1;
                }
            }
        }

        public void ValidateZdrav_prost(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.zdrav_prost != null && this.zdrav_prost.Count() > 0) {
                var index = 0;
                foreach (var o in this.zdrav_prost) {
                    index += 1;
                }
            }
        }

        /// <summary>
        /// The single child blocks autor, dat_vyk, iid and chvAny validate themselves under their
        /// own path step. A null block is optional and skipped.
        /// </summary>
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.autor != null) {
                this.autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", anonymous: false);
            }
        }

        public void ValidateDat_vyk(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.dat_vyk != null) {
                this.dat_vyk.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vyk", anonymous: false);
            }
        }

        public void ValidateIid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.iid != null) {
                this.iid.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", anonymous: false);
            }
        }

        public void ValidateChvAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.chvAny != null) {
                this.chvAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chvAny", anonymous: false);
            }
        }

        /// <summary>
        /// typ is required, so null produces a single Required violation. Otherwise two separate
        /// checks run, and one value can produce two violations. "X" fails only Enumeration, while
        /// "" or "UA" fail both Enumeration and Length.
        /// </summary>
        public void ValidateTyp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.typ != null) {
                var allowedVals = new string[] { "U", "N", "A" };
                if (!allowedVals.Contains(this.typ ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ]", "Enumeration", @"new []{""U"", ""N"", ""A""}", this.typ, this.typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 346 });
                if (!(this.typ.Length == 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ]", "Length", "1", this.typ.Length, this.typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 346 });
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 346 });
            }
        }

        /// <summary>
        /// chvps_klic is optional, but a value that is present must be 1 to 10 characters long. ""
        /// produces MinLength and an 11-character key produces MaxLength. The key is not checked
        /// against the EPROC list here.
        /// </summary>
        public void ValidateChvps_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.chvps_klic != null) {
                if (this.chvps_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@chvps_klic]", "MinLength", "1", this.chvps_klic.Length, this.chvps_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 353 });
                if (this.chvps_klic.Length > 10) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@chvps_klic]", "MaxLength", "10", this.chvps_klic.Length, this.chvps_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 353 });
            }
        }

        /// <summary>
        /// This uses the same pattern as chvps_klic with bounds 1 and 100. Only an empty string or
        /// text longer than 100 characters is reported.
        /// </summary>
        public void ValidateChvps_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.chvps_text != null) {
                if (this.chvps_text.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@chvps_text]", "MinLength", "1", this.chvps_text.Length, this.chvps_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 354 });
                if (this.chvps_text.Length > 100) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@chvps_text]", "MaxLength", "100", this.chvps_text.Length, this.chvps_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 354 });
            }
        }

        /// <summary>
        /// This uses the same pattern with bounds 1 and 255. A 256-character note produces one
        /// MaxLength violation carrying its actual length.
        /// </summary>
        public void ValidateInfo_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.info_text != null) {
                if (this.info_text.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@info_text]", "MinLength", "1", this.info_text.Length, this.info_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 355 });
                if (this.info_text.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@info_text]", "MaxLength", "255", this.info_text.Length, this.info_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 355 });
            }
        }

        /// <summary>
        /// Any date, or none, passes; there is no facet to check.
        /// </summary>
        public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.dat_ab != null) {
            }
        }

        /// <summary>
        /// ind_oprav_sd is required like typ and has seven allowed single letters. A missing value
        /// produces Required. A value outside the set produces Enumeration, plus Length if it is
        /// not exactly one character.
        /// </summary>
        public void ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.ind_oprav_sd != null) {
                var allowedVals = new string[] { "N", "E", "S", "U", "Z", "P", "B" };
                if (!allowedVals.Contains(this.ind_oprav_sd ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", @"new []{""N"", ""E"", ""S"", ""U"", ""Z"", ""P"", ""B""}", this.ind_oprav_sd, this.ind_oprav_sd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 357 });
                if (!(this.ind_oprav_sd.Length == 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Length", "1", this.ind_oprav_sd.Length, this.ind_oprav_sd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 357 });
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 357 });
            }
        }

        /// <summary>
        /// This is a plain settable property; its attributes exclude it from XML serialization and
        /// from database mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped][System.Xml.Serialization.XmlIgnore()] public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// The AccessControl instance is created on first read, so this getter never returns null.
        /// There is no setter, so the same instance stays with the object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// This uses the same lazy creation as AccessControl, but for a separate second instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// This applies one action to the field named by action.Path, replaying what GetActions
        /// produces. The path is matched character by character and grouped by first letter. A null
        /// path becomes "", and that, like any other unknown path, changes nothing. Scalar fields,
        /// single child blocks and keyed lists each follow their own rules, described below.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            var path = action.Path ?? "";
            // Paths starting with 'a' cover alv_text, alv_form and autor. The "alv_" prefix needs
            // at least four characters, and both alv_ suffixes are checked only at total length 8.
            if (path.Length >= 1 && path[0] == 'a') {
                if (path.Length >= 4 && path[1] == 'l' && path[2] == 'v' && path[3] == '_') {
                    // For scalar fields ActionKind is not consulted; the value in
                    // action.Value._choice_0 is simply assigned.
                    if (path.Length == 8 && path[4] == 't' && path[5] == 'e' && path[6] == 'x' && path[7] == 't') {
                        this.alv_text = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 8 && path[4] == 'f' && path[5] == 'o' && path[6] == 'r' && path[7] == 'm') {
                        // For single child blocks, delete clears the field, set replaces it with
                        // action.GetValue, and update applies ChildBlocks to the existing instance
                        // in place. Any other kind throws.
                        if (action.ActionKind == "delete") this.alv_form = null;
                        else if (action.ActionKind == "set") this.alv_form = action.GetValue<textType>();
                        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<textType>(this.alv_form);
                        else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
                else if (path.Length == 5 && path[1] == 'u' && path[2] == 't' && path[3] == 'o' && path[4] == 'r') {
                    if (action.ActionKind == "delete") this.autor = null;
                    else if (action.ActionKind == "set") this.autor = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor);
                    else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path.Length >= 1 && path[0] == 'd') {
                // Paths starting with 'd' split into "duvod_" (duvod_text at length 10, duvod_kod
                // at length 9) and "dat_". A path like "dat_ab" fails the "duvod_" test at its
                // second character and falls to the next branch.
                if (path.Length >= 6 && path[1] == 'u' && path[2] == 'v' && path[3] == 'o' && path[4] == 'd' && path[5] == '_') {
                    if (path.Length == 10 && path[6] == 't' && path[7] == 'e' && path[8] == 'x' && path[9] == 't') {
                        this.duvod_text = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 9 && path[6] == 'k' && path[7] == 'o' && path[8] == 'd') {
                        // List items are addressed by key. Insert appends the GetValues items
                        // through LinqUtil.AddRange. Update and delete find the item whose kod
                        // equals action.Key, with a null kod compared as "". Any other kind is
                        // ignored without error.
                        if (action.ActionKind == "insert") {
                            LinqUtil.AddRange(duvod_kod, action.GetValues<mknorphaType>());
                        }
                        else if (action.ActionKind == "update") {
                            action.ChildBlocks.ApplyChanges<mknorphaType>(LinqUtil.GetValue<mknorphaType, string>(duvod_kod, action.Key, x => x.kod ?? ""));
                        }
                        else if (action.ActionKind == "delete") {
                            var item = LinqUtil.GetValue<mknorphaType, string>(duvod_kod, action.Key, x => x.kod ?? "");
                            duvod_kod.Remove(item);
                        }
                    }
                }
                else if (path.Length >= 4 && path[1] == 'a' && path[2] == 't' && path[3] == '_') {
                    // Under "dat_", a path of length 7 ending in "vyk" is the dat_vyk block. A
                    // path of length 6 ending in "ab" is the dat_ab attribute, which takes
                    // DateTimeValue instead of StringValue.
                    if (path.Length == 7 && path[4] == 'v' && path[5] == 'y' && path[6] == 'k') {
                        if (action.ActionKind == "delete") this.dat_vyk = null;
                        else if (action.ActionKind == "set") this.dat_vyk = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>();
                        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_vyk);
                        else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                    else if (path.Length == 6 && path[4] == 'a' && path[5] == 'b') {
                        this.dat_ab = action.Value._choice_0.DateTimeValue;
                    }
                }
            }
            else if (path.Length == 8 && path[0] == 'v' && path[1] == 'y' && path[2] == 's' && path[3] == 'l' && path[4] == 'e' && path[5] == 'd' && path[6] == 'e' && path[7] == 'k') {
                // vysledek, like komplikace and zdrav_prost below, is matched as a whole word of
                // fixed length, because no other field shares its first letter.
                this.vysledek = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 10 && path[0] == 'k' && path[1] == 'o' && path[2] == 'm' && path[3] == 'p' && path[4] == 'l' && path[5] == 'i' && path[6] == 'k' && path[7] == 'a' && path[8] == 'c' && path[9] == 'e') {
                // komplikace follows the same keyed insert, update and delete rules as duvod_kod,
                // matching items on kod with null treated as "".
                if (action.ActionKind == "insert") {
                    LinqUtil.AddRange(komplikace, action.GetValues<mknorphaType>());
                }
                else if (action.ActionKind == "update") {
                    action.ChildBlocks.ApplyChanges<mknorphaType>(LinqUtil.GetValue<mknorphaType, string>(komplikace, action.Key, x => x.kod ?? ""));
                }
                else if (action.ActionKind == "delete") {
                    var item = LinqUtil.GetValue<mknorphaType, string>(komplikace, action.Key, x => x.kod ?? "");
                    komplikace.Remove(item);
                }
            }
            else if (path.Length == 11 && path[0] == 'z' && path[1] == 'd' && path[2] == 'r' && path[3] == 'a' && path[4] == 'v' && path[5] == '_' && path[6] == 'p' && path[7] == 'r' && path[8] == 'o' && path[9] == 's' && path[10] == 't') {
            }
            else if (path.Length >= 1 && path[0] == 'i') {
                // Paths starting with 'i' are told apart by length and then characters: iid at
                // length 3, info_text at 9 and ind_oprav_sd at 12, the last two sharing the "in"
                // prefix.
                if (path.Length == 3 && path[1] == 'i' && path[2] == 'd') {
                    if (action.ActionKind == "delete") this.iid = null;
                    else if (action.ActionKind == "set") this.iid = action.GetValue<iidType>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<iidType>(this.iid);
                    else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (path.Length >= 2 && path[1] == 'n') {
                    if (path.Length == 9 && path[2] == 'f' && path[3] == 'o' && path[4] == '_' && path[5] == 't' && path[6] == 'e' && path[7] == 'x' && path[8] == 't') {
                        this.info_text = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 12 && path[2] == 'd' && path[3] == '_' && path[4] == 'o' && path[5] == 'p' && path[6] == 'r' && path[7] == 'a' && path[8] == 'v' && path[9] == '_' && path[10] == 's' && path[11] == 'd') {
                        this.ind_oprav_sd = action.Value._choice_0.StringValue;
                    }
                }
            }
            else if (path.Length >= 3 && path[0] == 'c' && path[1] == 'h' && path[2] == 'v') {
                // Under the "chv" prefix, chvAny at length 6 is a child block. The "chvps_" paths
                // are both length 10 and are split on their seventh character into chvps_klic and
                // chvps_text.
                if (path.Length == 6 && path[3] == 'A' && path[4] == 'n' && path[5] == 'y') {
                    if (action.ActionKind == "delete") this.chvAny = null;
                    else if (action.ActionKind == "set") this.chvAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.chvAny);
                    else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (path.Length >= 6 && path[3] == 'p' && path[4] == 's' && path[5] == '_') {
                    if (path.Length == 10 && path[6] == 'k' && path[7] == 'l' && path[8] == 'i' && path[9] == 'c') {
                        this.chvps_klic = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 10 && path[6] == 't' && path[7] == 'e' && path[8] == 'x' && path[9] == 't') {
                        this.chvps_text = action.Value._choice_0.StringValue;
                    }
                }
            }
            else if (path.Length == 3 && path[0] == 't' && path[1] == 'y' && path[2] == 'p') {
                this.typ = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// This is the untyped entry for IVersioned. newVersion must be a chvType or null; any
        /// other type makes the cast throw InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (chvType)newVersion);
        }

        /// <summary>
        /// This lists the actions that turn this old version into newVersion. Strings are compared
        /// by value, so equal text in different instances produces nothing. Child blocks go through
        /// AddObjectUpdate whenever either side is non-null. Lists are matched item by item on kod,
        /// with a null kod treated as "".
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, chvType newVersion) {
            var retVal = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // With no new version, this record is treated as newly created. A create action is
            // emitted, and the method then calls itself comparing a blank chvType(false) with this
            // record. Each scalar that is set becomes an update, so a record with only typ "A" and
            // ind_oprav_sd "N" gives the create action plus two scalar updates, and whatever the
            // object and list helpers report.
            if (newVersion == null) {
                oldVersion = new chvType(false);
                newVersion = this;
                retVal.AddCreateAction(this);
                retVal.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else {
                if (oldVersion.alv_text != newVersion.alv_text) retVal.AddUpdate("alv_text", oldVersion.alv_text, newVersion.alv_text);
                if (oldVersion.alv_form != null || newVersion.alv_form != null) retVal.AddObjectUpdate(ctx, "alv_form", oldVersion.alv_form, newVersion.alv_form);
                if (oldVersion.duvod_text != newVersion.duvod_text) retVal.AddUpdate("duvod_text", oldVersion.duvod_text, newVersion.duvod_text);
                retVal.AddObjectCollectionUpdate<mknorphaType, string>(ctx, "duvod_kod", oldVersion.duvod_kod, newVersion.duvod_kod, x => x.kod ?? "");
                if (oldVersion.vysledek != newVersion.vysledek) retVal.AddUpdate("vysledek", oldVersion.vysledek, newVersion.vysledek);
                retVal.AddObjectCollectionUpdate<mknorphaType, string>(ctx, "komplikace", oldVersion.komplikace, newVersion.komplikace, x => x.kod ?? "");
                if (oldVersion.autor != null || newVersion.autor != null) retVal.AddObjectUpdate(ctx, "autor", oldVersion.autor, newVersion.autor);
                if (oldVersion.dat_vyk != null || newVersion.dat_vyk != null) retVal.AddObjectUpdate(ctx, "dat_vyk", oldVersion.dat_vyk, newVersion.dat_vyk);
                if (oldVersion.iid != null || newVersion.iid != null) retVal.AddObjectUpdate(ctx, "iid", oldVersion.iid, newVersion.iid);
                if (oldVersion.chvAny != null || newVersion.chvAny != null) retVal.AddObjectUpdate(ctx, "chvAny", oldVersion.chvAny, newVersion.chvAny);
                if (oldVersion.typ != newVersion.typ) retVal.AddUpdate("typ", oldVersion.typ, newVersion.typ);
                if (oldVersion.chvps_klic != newVersion.chvps_klic) retVal.AddUpdate("chvps_klic", oldVersion.chvps_klic, newVersion.chvps_klic);
                if (oldVersion.chvps_text != newVersion.chvps_text) retVal.AddUpdate("chvps_text", oldVersion.chvps_text, newVersion.chvps_text);
                if (oldVersion.info_text != newVersion.info_text) retVal.AddUpdate("info_text", oldVersion.info_text, newVersion.info_text);
                {
                    // This follows the same nullable rule as the dat_ab setter. A change means a
                    // switch between null and a date, or two different dates; two nulls or two
                    // equal dates produce no action.
                    var _v = oldVersion.dat_ab;
                    var newValue = newVersion.dat_ab;
                    if (_v.HasValue != newValue.HasValue || _v.HasValue && _v.GetValueOrDefault() != newValue.GetValueOrDefault()) retVal.AddUpdate("dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
                }
                if (oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd) retVal.AddUpdate("ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);
            }
            return retVal;
        }

        [obvaRel.Util.Field(Label = "anatomická lokalizace výkonu - text", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:alv_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "alv_text")]
        [System.Runtime.Serialization.DataMember(Name = "alv_text")]
        public string alv_text {
            get {
                return this._alv_text;
            }
            set {
                // String setters assign and notify only when the value actually differs, so
                // assigning the same text again raises no event.
                if (value != this._alv_text) {
                    this._alv_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "anatomická lokalizace výkonu - formalizovaně", Description = "pokyny: Datový blok text. Řízená terminologie dle SNOMED CT.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:alv_form", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "alv_form")]
        [System.Runtime.Serialization.DataMember(Name = "alv_form")]
        public textType alv_form {
            get {
                return this._alv_form;
            }
            set {
                if (value != this._alv_form) {
                    this._alv_form = value;
                    // The new child block gets its __Parent pointed at this record before
                    // listeners are notified, so a handler already sees the link.
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "důvod provedení výkonu - text", Description = "pokyny: Proč byl výkon prováděn, příčina.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:duvod_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "duvod_text")]
        [System.Runtime.Serialization.DataMember(Name = "duvod_text")]
        public string duvod_text {
            get {
                return this._duvod_text;
            }
            set {
                if (value != this._duvod_text) {
                    this._duvod_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "důvod provedení výkonu - kód", Description = "pokyny: Datový blok mknorpha.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:duvod_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "duvod_kod")]
        [System.Runtime.Serialization.DataMember(Name = "duvod_kod")]
        public System.ComponentModel.BindingList<mknorphaType> duvod_kod {
            get {
                return this._duvod_kod;
            }
            // Assigning a new list sets __Parent on every item it already holds and subscribes a
            // ListChanged handler. That handler sets __Parent on each item added later and
            // forwards every list change to NotifyListener as a "duvod_kod" change. Assigning null
            // stores null and notifies without subscribing anything.
            set {
                System.ComponentModel.ListChangedEventHandler ev_duvod_kod = null;
                if (value != this._duvod_kod) {
                    this._duvod_kod = value;
                    if (value != null) {
                        foreach (var o in value)
                            o.__Parent = this;
                        this.duvod_kod.ListChanged += ev_duvod_kod = (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            // value is the list this handler was attached to, so e.NewIndex
                            // indexes the list that raised the event. A null item added to the
                            // list is skipped.
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("duvod_kod"));
                        };
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "výsledek výkonu", Enumeration = new [] { "U", "N", "C" }, Description = "pokyny: Interní číselník: U, N, C. Mapování na SNOMED CT: 385669000| Úspěšný 385671000| Neúspěšný 385670004| Částečně úspěšný", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:vysledek", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "vysledek")]
        [System.Runtime.Serialization.DataMember(Name = "vysledek")]
        public string vysledek {
            get {
                return this._vysledek;
            }
            set {
                if (value != this._vysledek) {
                    this._vysledek = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "komplikace výkonu", Description = "pokyny: Datový blok mknorpha.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:komplikace", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "komplikace")]
        [System.Runtime.Serialization.DataMember(Name = "komplikace")]
        public System.ComponentModel.BindingList<mknorphaType> komplikace {
            get {
                return this._komplikace;
            }
            // This follows the same pattern as duvod_kod. Existing and later-added mknorphaType
            // items get this record as __Parent, and list changes reach NotifyListener under the
            // name "komplikace".
            set {
                System.ComponentModel.ListChangedEventHandler ev_komplikace = null;
                if (value != this._komplikace) {
                    this._komplikace = value;
                    if (value != null) {
                        foreach (var o in value)
                            o.__Parent = this;
                        this.komplikace.ListChanged += ev_komplikace = (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("komplikace"));
                        };
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Unlike the mknorpha lists, this list has no ListChanged handler. Adding strings to the
        /// existing list raises no notification; only replacing the whole list does.
        /// </summary>
        [obvaRel.Util.Field(Label = "zdravotnický prostředek", Description = "pokyny: Zdravotnický prostředek, který byl implantován, odstraněn, nebo s kterým bylo manipulováno.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:zdrav_prost", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "zdrav_prost")]
        [System.Runtime.Serialization.DataMember(Name = "zdrav_prost")]
        public System.ComponentModel.BindingList<string> zdrav_prost {
            get {
                return this._zdrav_prost;
            }
            set {
                if (value != this._zdrav_prost) {
                    this._zdrav_prost = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "autor vložení nebo aktualizace údaje", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#autor_pok\">autor - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:autor", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "autor")]
        [System.Runtime.Serialization.DataMember(Name = "autor")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
            get {
                return this._autor;
            }
            set {
                if (value != this._autor) {
                    this._autor = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "datum výkonu", Description = "pokyny: kdy byl výkon proveden (nelze-li sdělit přesně, zadává se údaj přibližný)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:dat_vyk", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "dat_vyk")]
        [System.Runtime.Serialization.DataMember(Name = "dat_vyk")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_vyk {
            get {
                return this._dat_vyk;
            }
            set {
                if (value != this._dat_vyk) {
                    this._dat_vyk = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "instance identifikátor", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:iid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "iid")]
        [System.Runtime.Serialization.DataMember(Name = "iid")]
        public iidType iid {
            get {
                return this._iid;
            }
            set {
                if (value != this._iid) {
                    this._iid = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:chvAny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "chvAny")]
        [System.Runtime.Serialization.DataMember(Name = "chvAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType chvAny {
            get {
                return this._chvAny;
            }
            set {
                if (value != this._chvAny) {
                    this._chvAny = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "typ informace", Enumeration = new [] { "U", "N", "A" }, Length = 1, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:typ", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "typ")]
        [System.Runtime.Serialization.DataMember(Name = "typ")]
        public string typ {
            get {
                return this._typ;
            }
            // A change to typ also notifies typ_RefResolver, because that read-only text is
            // derived from typ.
            set {
                if (value != this._typ) {
                    this._typ = value;
                    this.NotifyPropertyChanged();
                    this.NotifyPropertyChanged("typ_RefResolver");
                }
            }
        }

        [obvaRel.Util.Field(Label = "chirurgický či jiný významný výkon dle PS - klíč", MinLength = 1, MaxLength = 10, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:chvps_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "chvps_klic")]
        [System.Runtime.Serialization.DataMember(Name = "chvps_klic")]
        public string chvps_klic {
            get {
                return this._chvps_klic;
            }
            set {
                if (value != this._chvps_klic) {
                    this._chvps_klic = value;
                    this.NotifyPropertyChanged();
                    // This also notifies chvps_klic_RefResolver, whose lookup result depends on
                    // the key.
                    this.NotifyPropertyChanged("chvps_klic_RefResolver");
                }
            }
        }

        [obvaRel.Util.Field(Label = "chirurgický či jiný významný výkon dle PS - text", MinLength = 1, MaxLength = 100, Description = "pokyny: název z číselníku odpovídající \"chvps_klic\"", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:chvps_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "chvps_text")]
        [System.Runtime.Serialization.DataMember(Name = "chvps_text")]
        public string chvps_text {
            get {
                return this._chvps_text;
            }
            set {
                if (value != this._chvps_text) {
                    this._chvps_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "doplňující informace a poznámky k výkonu", MinLength = 1, MaxLength = 255, Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#spok01\">01</a> 2. tato informace je v současné době nepřenositelná do struktur Patient Summary", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:info_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "info_text")]
        [System.Runtime.Serialization.DataMember(Name = "info_text")]
        public string info_text {
            get {
                return this._info_text;
            }
            set {
                if (value != this._info_text) {
                    this._info_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "datum a čas aktualizace údaje", Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:dat_ab", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "dat_ab")]
        [System.Runtime.Serialization.DataMember(Name = "dat_ab")]
        public System.Nullable<System.DateTime> dat_ab {
            get {
                return this._dat_ab;
            }
            // The comparison is done on nullable values. Going from null to a date, from a date to
            // null, or to a different date notifies. Assigning the same date again, or null over
            // null, does nothing.
            set {
                var vNew = value;
                var old = this._dat_ab;
                if (vNew.HasValue != old.HasValue || vNew.HasValue && vNew.GetValueOrDefault() != old.GetValueOrDefault()) {
                    this._dat_ab = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [obvaRel.Util.Field(Label = "indikace opravného sdělení", Enumeration = new [] { "N", "E", "S", "U", "Z", "P", "B" }, Length = 1, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:ind_oprav_sd", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ind_oprav_sd")]
        [System.Runtime.Serialization.DataMember(Name = "ind_oprav_sd")]
        public string ind_oprav_sd {
            get {
                return this._ind_oprav_sd;
            }
            set {
                if (value != this._ind_oprav_sd) {
                    this._ind_oprav_sd = value;
                    this.NotifyPropertyChanged();
                    // This also notifies ind_oprav_sd_RefResolver, whose text is derived from this
                    // code.
                    this.NotifyPropertyChanged("ind_oprav_sd_RefResolver");
                }
            }
        }

        /// <summary>
        /// This is read-only text for the three typ letters U, N and A. Any other value, including
        /// null, gives null. It is recomputed on every read, and ToNode adds it as a node even when
        /// it is null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "typ_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:typ_RefResolver")]
        [System.Runtime.Serialization.DataMember(Name = "typ_RefResolver")]
        public string typ_RefResolver {
            get {
                if (this._typ == "U") return "neznámá informace (anamnéza není známa, informace nedostupná - tj. mohou i nemusí být chirurgické výkony)";
                else if (this._typ == "N") return "nebyly dosud žádné chirurgické či jiné výkony";
                else if (this._typ == "A") return "sdělovaný chirurgický či jiný výkon";
                else return null;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "ind_oprav_sd_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:ind_oprav_sd_RefResolver")]
        [System.Runtime.Serialization.DataMember(Name = "ind_oprav_sd_RefResolver")]
        public string ind_oprav_sd_RefResolver {
            // This returns text only for the codes N, E and S; every other value and null give
            // null.
            get {
                if (this._ind_oprav_sd == "N") return "nejedná se o opravu";
                else if (this._ind_oprav_sd == "E") return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
                else if (this._ind_oprav_sd == "S") return "původní sdělení stornovat! (bez dodání nové hodnoty)";
                else return null;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "chvps_klic_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:chvps_klic_RefResolver")]
        [System.Runtime.Serialization.DataMember(Name = "chvps_klic_RefResolver")]
        public eprocVetaType chvps_klic_RefResolver {
            get {
                if (this.chvps_klic == null) return null;
                else return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikDs.EPROC.VETA, this.chvps_klic, x => x.klic.TrimOrNull());
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "chvps_klic_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.Field(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:chvps_klic_ValueSet")]
        [System.Runtime.Serialization.DataMember(Name = "chvps_klic_ValueSet")]
        public System.ComponentModel.BindingList<eprocVetaType> chvps_klic_ValueSet {
            // Both value-set properties return the same shared list from DataProvider; nothing
            // here copies or filters it.
            get {
                return DataProvider.CiselnikDs.EPROC.VETA;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "chvps_text_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.Field(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:chvps_text_ValueSet")]
        [System.Runtime.Serialization.DataMember(Name = "chvps_text_ValueSet")]
        public System.ComponentModel.BindingList<eprocVetaType> chvps_text_ValueSet {
            get {
                return DataProvider.CiselnikDs.EPROC.VETA;
            }
        }

        /// <summary>
        /// This instance's own __Parent is set from outside; within this class, only the children's
        /// __Parent is written.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chvType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Runtime.Serialization.DataMember(Name = "__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// This deep-copies into dest under a shared MappingContext. If ctx.DestInstances.Add
        /// returns false, dest was already handled in this copy and is returned unchanged, so an
        /// object reached twice is filled only once. Each child block is copied into the instance
        /// ctx.GetInstance returns for it, and a null child clears dest's.
        /// </summary>
        public chvType CopyTo(chvType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            if (this.alv_form != null) dest.alv_form = this.alv_form.CopyTo(ctx.GetInstance<textType>(this.alv_form), ctx);
            else dest.alv_form = null;
            // The lists are replaced only when the source list has items. An empty or null source
            // leaves dest's list as it was; for example, a fresh dest keeps the empty list from
            // its constructor.
            if (this.duvod_kod != null && this.duvod_kod.Any()) dest.duvod_kod = this.duvod_kod.Select(o => o.CopyTo(ctx.GetInstance<mknorphaType>(o), ctx)).ToBindingList();
            if (this.komplikace != null && this.komplikace.Any()) dest.komplikace = this.komplikace.Select(o => o.CopyTo(ctx.GetInstance<mknorphaType>(o), ctx)).ToBindingList();
            if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx);
            else dest.autor = null;
            if (this.dat_vyk != null) dest.dat_vyk = this.dat_vyk.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_vyk), ctx);
            else dest.dat_vyk = null;
            if (this.iid != null) dest.iid = this.iid.CopyTo(ctx.GetInstance<iidType>(this.iid), ctx);
            else dest.iid = null;
            if (this.chvAny != null) dest.chvAny = this.chvAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.chvAny), ctx);
            else dest.chvAny = null;
            // AfterCopy runs only after every field, including nested children, has been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// This copies into a new instance with a fresh context, so no instance mapping from an
        /// earlier copy is reused.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new chvType(), new MappingContext());
        }

        /// <summary>
        /// This copies only the scalar fields and zdrav_prost. Strings and the nullable date are
        /// immutable, so sharing them is harmless. zdrav_prost gets a new list holding the same
        /// strings, so later edits to either list leave the other alone. this.zdrav_prost must be
        /// non-null here, since Select is called on it.
        /// </summary>
        public chvType CopyToAtomic(chvType dest) {
            dest.alv_text = this.alv_text;
            dest.duvod_text = this.duvod_text;
            dest.vysledek = this.vysledek;
            dest.zdrav_prost = obvaRel.Util.LinqUtil.ToBindingList(this.zdrav_prost.Select(o => o));
            dest.typ = this.typ;
            dest.chvps_klic = this.chvps_klic;
            dest.chvps_text = this.chvps_text;
            dest.info_text = this.info_text;
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }

        /// <summary>
        /// This joins the text of every non-empty field with ", " in a fixed order and drops empty
        /// parts. Child blocks and the date contribute their own ToString, and null contributes "".
        /// For example, typ "A" and ind_oprav_sd "N" with empty lists and nothing else set give "A,
        /// N".
        /// </summary>
        public override string ToString() {
            var strl = new[] { this.alv_text ?? "", "" + this.alv_form, this.duvod_text ?? "", this.duvod_kod == null ? "" : obvaRel.Util.LinqUtil.Join(this.duvod_kod.Select(o => "" + o), ", "), this.vysledek ?? "", this.komplikace == null ? "" : obvaRel.Util.LinqUtil.Join(this.komplikace.Select(o => "" + o), ", "), this.zdrav_prost == null ? "" : obvaRel.Util.LinqUtil.Join(this.zdrav_prost.Select(o => o ?? ""), ", "), "" + this.autor, "" + this.dat_vyk, "" + this.iid, "" + this.chvAny, this.typ ?? "", this.chvps_klic ?? "", this.chvps_text ?? "", this.info_text ?? "", "" + this.dat_ab, this.ind_oprav_sd ?? "" };
            return obvaRel.Util.LinqUtil.Join(strl.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// This builds a display tree node, creating a default context and node when none is given.
        /// If ctx already holds a node for this object, that node's children are copied into _n and
        /// nothing else is done. Otherwise this object is registered before its children are
        /// visited, so a path leading back here takes the early return instead of recursing.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "chvType" };
            if (ctx.TryGetNode(this, out var typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Attribute nodes are added first, then element nodes in schema order, then resolver
            // nodes. A null field gets no node, except for the two resolvers added unconditionally
            // below.
            if (this.typ != null) {
                var eld = this.typ;
                _n.Add(new obvaRel.Xsd.Node { Name = "typ", Label = "typ informace", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", Value = eld ?? "", ValueObj = eld ?? "", MinOccurs = 1, MaxOccurs = 1 });
            }
            if (this.chvps_klic != null) _n.Add(new obvaRel.Xsd.Node { Name = "chvps_klic", Label = "chirurgický či jiný významný výkon dle PS - klíč", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#spok01\">01</a>", Value = this.chvps_klic ?? "", ValueObj = this.chvps_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (this.chvps_text != null) _n.Add(new obvaRel.Xsd.Node { Name = "chvps_text", Label = "chirurgický či jiný významný výkon dle PS - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", Description = "pokyny: název z číselníku odpovídající \"chvps_klic\"", Value = this.chvps_text ?? "", ValueObj = this.chvps_text, MinOccurs = 0, MaxOccurs = 1 });
            if (this.info_text != null) _n.Add(new obvaRel.Xsd.Node { Name = "info_text", Label = "doplňující informace a poznámky k výkonu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#spok01\">01</a> 2. tato informace je v současné době nepřenositelná do struktur Patient Summary", Value = this.info_text ?? "", ValueObj = this.info_text, MinOccurs = 0, MaxOccurs = 1 });
            if (this.dat_ab != null) _n.Add(new obvaRel.Xsd.Node { Name = "dat_ab", Label = "datum a čas aktualizace údaje", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Value = "" + this.dat_ab, ValueObj = this.dat_ab, MinOccurs = 0, MaxOccurs = 1 });
            if (this.ind_oprav_sd != null) {
                var eld = this.ind_oprav_sd;
                _n.Add(new obvaRel.Xsd.Node { Name = "ind_oprav_sd", Label = "indikace opravného sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", Value = eld ?? "", ValueObj = eld ?? "", MinOccurs = 1, MaxOccurs = 1 });
            }
            if (this.alv_text != null) _n.Add(new obvaRel.Xsd.Node { Name = "alv_text", Label = "anatomická lokalizace výkonu - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", Value = this.alv_text ?? "", ValueObj = this.alv_text, MinOccurs = 0, MaxOccurs = 1 });
            if (this.alv_form != null) _n.Add(this.alv_form.ToNode(new obvaRel.Xsd.Node { Name = "alv_form", Label = "anatomická lokalizace výkonu - formalizovaně", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "pokyny: Datový blok text. Řízená terminologie dle SNOMED CT.", ValueObj = this.alv_form, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.duvod_text != null) _n.Add(new obvaRel.Xsd.Node { Name = "duvod_text", Label = "důvod provedení výkonu - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", Description = "pokyny: Proč byl výkon prováděn, příčina.", Value = this.duvod_text ?? "", ValueObj = this.duvod_text, MinOccurs = 0, MaxOccurs = 1 });
            // Each item becomes its own node with a 0-based Index. OfType skips items that do not
            // implement ITree, without advancing the index.
            if (this.duvod_kod != null) {
                var elIndex = 0;
                foreach (var _eld in this.duvod_kod.OfType<obvaRel.Xsd.ITree>()) {
                    var eld = _eld;
                    _n.Add(eld.ToNode(new obvaRel.Xsd.Node { Name = "duvod_kod", Label = "důvod provedení výkonu - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", Description = "pokyny: Datový blok mknorpha.", ValueObj = eld, Index = elIndex, MinOccurs = 0, MaxOccurs = 2147483647 }, ctx));
                    elIndex += 1;
                }
            }
            if (this.vysledek != null) _n.Add(new obvaRel.Xsd.Node { Name = "vysledek", Label = "výsledek výkonu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", Description = "pokyny: Interní číselník: U, N, C. Mapování na SNOMED CT: 385669000| Úspěšný 385671000| Neúspěšný 385670004| Částečně úspěšný", Value = this.vysledek ?? "", ValueObj = this.vysledek, MinOccurs = 0, MaxOccurs = 1 });
            if (this.komplikace != null) {
                var elIndex = 0;
                foreach (var _eld in this.komplikace.OfType<obvaRel.Xsd.ITree>()) {
                    var eld = _eld;
                    _n.Add(eld.ToNode(new obvaRel.Xsd.Node { Name = "komplikace", Label = "komplikace výkonu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", Description = "pokyny: Datový blok mknorpha.", ValueObj = eld, Index = elIndex, MinOccurs = 0, MaxOccurs = 2147483647 }, ctx));
                    elIndex += 1;
                }
            }
            // zdrav_prost, by contrast, becomes a single node whose value is all its strings
            // joined by ", ". The node is added only when the list has at least one item.
            if (this.zdrav_prost != null && this.zdrav_prost.Any()) _n.Add(new obvaRel.Xsd.Node { Name = "zdrav_prost", Label = "zdravotnický prostředek", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGI.htm", Description = "pokyny: Zdravotnický prostředek, který byl implantován, odstraněn, nebo s kterým bylo manipulováno.", Value = obvaRel.Util.LinqUtil.Join(this.zdrav_prost.Select(o => o ?? ""), ", ") ?? "", ValueObj = obvaRel.Util.LinqUtil.Join(this.zdrav_prost.Select(o => o ?? ""), ", "), MinOccurs = 0, MaxOccurs = 2147483647 });
            if (this.autor != null) _n.Add(this.autor.ToNode(new obvaRel.Xsd.Node { Name = "autor", Label = "autor vložení nebo aktualizace údaje", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGI.htm#autor_pok\">autor - pokyny</a>", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.dat_vyk != null) _n.Add(this.dat_vyk.ToNode(new obvaRel.Xsd.Node { Name = "dat_vyk", Label = "datum výkonu", Description = "pokyny: kdy byl výkon proveden (nelze-li sdělit přesně, zadává se údaj přibližný)", ValueObj = this.dat_vyk, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.iid != null) _n.Add(this.iid.ToNode(new obvaRel.Xsd.Node { Name = "iid", Label = "instance identifikátor", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", ValueObj = this.iid, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.chvAny != null) _n.Add(this.chvAny.ToNode(new obvaRel.Xsd.Node { Name = "chvAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.chvAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            {
                // This node is always added. When the resolver returns null, Value is "" and
                // ValueObj is null.
                var eld = this.typ_RefResolver;
                _n.Add(new obvaRel.Xsd.Node { Name = "typ_RefResolver", Label = "typ_RefResolver", Value = eld ?? "", ValueObj = eld, MinOccurs = 1, MaxOccurs = 1 });
            }
            {
                // This is added like the typ resolver above, so an ind_oprav_sd code without
                // resolver text still shows as an empty required node.
                var eld = this.ind_oprav_sd_RefResolver;
                _n.Add(new obvaRel.Xsd.Node { Name = "ind_oprav_sd_RefResolver", Label = "ind_oprav_sd_RefResolver", Value = eld ?? "", ValueObj = eld, MinOccurs = 1, MaxOccurs = 1 });
            }
            // This node is added only when the lookup finds an entry, and its children come from
            // that entry's own ToNode. The property is read twice, so the lookup runs twice.
            if (this.chvps_klic_RefResolver != null) _n.Add(this.chvps_klic_RefResolver.ToNode(new obvaRel.Xsd.Node { Name = "chvps_klic_RefResolver", Label = "chvps_klic_RefResolver", ValueObj = this.chvps_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // The root node's ValueObj points back at this record, so a consumer of the tree can
            // reach the object itself.
            _n.ValueObj = this;
            return _n;
        }
    }
}
