/*
 * Holds one registry record made of thirteen child section objects and one text flag, and supports
 * every way such a record is built, checked, changed and shown. XML goes in through Deserialize
 * and out through Serialize, and Validate then reports null sections and bad flag values to a
 * shared ValidationContext. GetActions compares two records and produces a list of actions, and
 * ProcessDocumentAction applies one action back by its member name. CopyTo, Clone and ToNode walk
 * the same sections through mapping contexts that keep shared or cyclic objects from being visited
 * twice. Every change goes through the property setters, which set each new child's parent link
 * and raise change notifications, and all of these methods handle the sections in the same fixed
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
    using System.Runtime.Serialization;

    /// <summary>
    /// Data model for one cardiac surgery record: thirteen required child sections written as
    /// elements, plus the required "uzavren" attribute limited to "0" or "1".
    /// </summary>
    [DataContract(Name="nkrpType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
    public class nkrpType : INativeSerializable, IValidatable, IVersioned<nkrpType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
    
    
        /// <summary>
        /// Backing field for AccessControl. It stays null until that getter first runs, and no
        /// other member of this class reads or writes it, so it is not serialized, copied, cloned
        /// or compared.
        /// </summary>
        private AccessControl _AccessControl;
        /// <summary>
        /// Backing field for AccessControlPrev. Each of the two access-control getters creates its
        /// own instance on demand, so the two properties never share an object, and neither is
        /// touched by CopyTo, so a clone starts with its own fresh instances.
        /// </summary>
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// The thirteen section fields are protected, so a derived class can write them directly.
        /// Doing so skips the setter, which means the child gets no __Parent and no PropertyChanged
        /// is raised. Code in this class only ever writes them through the properties.
        /// </summary>
        protected nkrppacType _pacient;
        protected nkrpprjType _prijem;
        protected nkrpkarType _kardialni;
        protected nkrppreType _predchozi;
        protected nkrprizType _rizikove;
        protected nkrpsrdType _srdecni;
        protected nkrppredType _predoperacni;
        protected nkrpzahopType _zahajeni;
        protected nkrpbypassType _bypass;
        protected nkrpchlType _chlopen;
        protected nkrpintType _intervence;
        protected nkrpmoType _mo;
        protected nkrpoopType _pooperacni;
        /// <summary>
        /// Holds the flag as raw text. Nothing here parses, trims or normalizes it, so a value such
        /// as " 1" or "true" is stored exactly as given, and only ValidateUzavren later reports it.
        /// </summary>
        protected string _uzavren;
        /// <summary>
        /// Backing field for Block. It is written only by the Block setter. Serialize, CopyTo,
        /// GetActions and ToNode all leave it out, so a clone or a deserialized record starts with
        /// it null.
        /// </summary>
        private BlockType _block;
        /// <summary>
        /// Stores whatever owner was last given through __Parent. CopyTo never sets it on dest, so
        /// a record produced by Clone has a null parent until it is assigned into some parent's
        /// section property.
        /// </summary>
        private object _parent;
        /// <summary>
        /// The parameterless constructor fills every section with an empty instance, so a new
        /// record passes the "Required" checks for sections without further setup.
        /// </summary>
        public nkrpType() {
            // The defaults come from the virtual InitDefaults. If a derived class overrides it,
            // the override runs here, before the derived constructor body has executed.
            this.InitDefaults();
        }
        /// <summary>
        /// Pass false to get a record with all sections null. GetActions uses this as an empty
        /// baseline, and leaving sections null there is what makes every populated section count as
        /// a change.
        /// </summary>
        public nkrpType(bool initDefaults) {
            // With true, this behaves exactly like the parameterless constructor. With false, no
            // setter runs, so no PropertyChanged or listener notification happens during
            // construction.
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        /// <summary>
        /// Assigning through the properties, not the fields, sets each child's __Parent and raises
        /// PropertyChanged for every section.
        /// </summary>
        public virtual void InitDefaults() {
            // On a fresh record each assignment replaces a null field, so the setter's inequality
            // check passes and every section gets its __Parent and an event. Called again on a
            // populated record, it swaps in new empty sections and drops the old ones, and the old
            // ones keep their old __Parent.
            this.pacient = new nkrppacType();
            this.prijem = new nkrpprjType();
            this.kardialni = new nkrpkarType();
            this.predchozi = new nkrppreType();
            this.rizikove = new nkrprizType();
            this.srdecni = new nkrpsrdType();
            this.predoperacni = new nkrppredType();
            this.zahajeni = new nkrpzahopType();
            this.bypass = new nkrpbypassType();
            this.chlopen = new nkrpchlType();
            this.intervence = new nkrpintType();
            this.mo = new nkrpmoType();
            this.pooperacni = new nkrpoopType();
        }
        /// <summary>
        /// Raised only from this class's setters, and only when a value actually changes. Each
        /// setter passes the property name explicitly, so the CallerMemberName default on
        /// NotifyPropertyChanged is not what names the event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Exceptions from subscribers are traced and swallowed, so one failing handler cannot stop
        /// the setter. The tree listener is still notified afterwards either way.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
            try {
                if (this.PropertyChanged != null) {
                    // The sender is this record. Handlers run in subscription order, and because a
                    // multicast delegate stops at the first exception, handlers after a failing
                    // one are not called for this change.
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception exception) {
                // The full exception text, including its stack trace, goes to the trace listeners.
                // The exception is not rethrown, so the setter still finishes and the tree
                // listener below still runs.
                System.Diagnostics.Trace.WriteLine(exception.ToString());
            }
			// A new event-args object is created for the listener rather than reusing the one
			// given to subscribers. This call sits outside the try block, so an exception thrown
			// here does reach the code that assigned the property.
			TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes only the content of the record. The attribute has to be written before any child
        /// element, because an XmlWriter cannot add attributes once element content has started.
        /// The element order here is the order Deserialize expects.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // The namespace argument is empty, so the attribute is written unqualified. That
            // matches the ":uzavren" key that Deserialize accepts and the lookup it does with an
            // empty namespace.
            XmlUtil.WriteAttribute(xw, this.uzavren, "uzavren", "");
            // All thirteen sections use the same namespace string. Changing a name or the
            // namespace here without changing the matching CanDeserialize call in Deserialize
            // would produce XML that this class reports as unexpected when it reads it back.
            XmlUtil.WriteSerializableElement(xw, this.pacient, "pacient", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            XmlUtil.WriteSerializableElement(xw, this.prijem, "prijem", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            XmlUtil.WriteSerializableElement(xw, this.kardialni, "kardialni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            XmlUtil.WriteSerializableElement(xw, this.predchozi, "predchozi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            XmlUtil.WriteSerializableElement(xw, this.rizikove, "rizikove", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            XmlUtil.WriteSerializableElement(xw, this.srdecni, "srdecni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            XmlUtil.WriteSerializableElement(xw, this.predoperacni, "predoperacni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            XmlUtil.WriteSerializableElement(xw, this.zahajeni, "zahajeni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            XmlUtil.WriteSerializableElement(xw, this.bypass, "bypass", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            XmlUtil.WriteSerializableElement(xw, this.chlopen, "chlopen", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            XmlUtil.WriteSerializableElement(xw, this.intervence, "intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            XmlUtil.WriteSerializableElement(xw, this.mo, "mo", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            // pooperacni is written last and also checked last by Deserialize, so anything a
            // caller writes after Serialize returns and inside the same element would be reported
            // as an unexpected node on reading.
            XmlUtil.WriteSerializableElement(xw, this.pooperacni, "pooperacni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
        }
        /// <summary>
        /// Wraps the content in an element named after the type. Callers that embed the record
        /// under their own element name use Serialize instead.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The wrapper element is named after the type, not after any member. Deserialize does
            // not check the name of the element it starts on, so it reads both this wrapped form
            // and records embedded under a caller's own element name.
            xw.WriteStartElement("nkrpType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            this.Serialize(xw);
            // If Serialize writes no child content, XmlWriter closes the wrapper as a self-closing
            // tag. Deserialize handles that form through its IsEmptyElement branch.
            xw.WriteEndElement();
        }
        /// <summary>
        /// Reads the record the reader is positioned on and leaves the reader just past its end.
        /// Problems are collected on the reader through AddException or Try rather than thrown, so
        /// one bad value does not abort the rest of the document.
        /// </summary>
        public static nkrpType Deserialize(XmlReaderEx xr) {
            // The record starts with every section null. A section missing from the XML therefore
            // stays null, and validation reports it as "Required".
            nkrpType o = new nkrpType(false);
            // MoveToFirstAttribute returns false when the element has no attributes. In that case
            // the checking loop is skipped and the reader stays on the element itself.
            if (xr.MoveToFirstAttribute()) {
                // Keys are "namespace:localName". The attribute has no namespace, so the only
                // accepted key is ":uzavren".
                HashSet<string> set = new HashSet<string> { ":uzavren" };
                // The loop is entered with the reader already on the first attribute, so every
                // attribute, including the first, is checked exactly once before
                // MoveToNextAttribute ends the loop.
                do {
                    // Namespace declarations and xsi attributes are always allowed. Any other
                    // attribute is reported as unexpected but parsing continues.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) && !set.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        // The exception is built while the reader still sits on the offending
                        // attribute. Only a report is added, and the attribute's value is not
                        // stored anywhere.
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=0x24 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // MoveToAttribute looks the attribute up by name no matter where the loop left the
            // reader. If it is absent, the reader does not move and uzavren stays null, which
            // validation later reports as Required.
            if (xr.MoveToAttribute("uzavren", "")) {
                // Try receives the read as a delegate together with the schema location, so a
                // failed read is recorded rather than thrown. If the read fails before the
                // assignment, uzavren keeps its null.
                xr.Try(delegate {
                    // On an attribute node, ReadContentAsString returns the attribute's text, so
                    // "0", "1" or any other string is stored unchanged, and range checking is left
                    // to ValidateUzavren.
                    o.uzavren = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 0x68);
            }
            // Returns from the attribute nodes to the element so IsEmptyElement and Depth refer to
            // the record element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the record element. It is used to skip unexpected content up to this
                // element's end tag.
                int depth = xr.Depth;
                // The record is passed to ObjectParsingStart before any child is read. The
                // matching ObjectParsingEnd is called only after the final Read, and both branches
                // below call the start hook exactly once.
                xr.ObjectParsingStart(o);
                // CanDeserialize accepts only element nodes, so after this Read the reader has to
                // be on the first child element. If any other node, such as whitespace, were left
                // in front of it, every section check would fail and that node would be reported
                // as unexpected.
                xr.Read();
                // Sections are matched strictly in schema order, each at most once. A section that
                // appears out of order is not picked up here and falls through to the
                // unexpected-node check below.
                if (nkrppacType.CanDeserialize(xr, "pacient", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    // The next check tests the position the child Deserialize leaves behind. Each
                    // child therefore has to finish just past its own element, as this method
                    // does, or the following sections will be missed.
                    o.pacient = nkrppacType.Deserialize(xr);
                }
                // Example: children pacient then kardialni. pacient is read, the prijem check
                // fails on kardialni, and the kardialni check then succeeds. prijem stays null and
                // is reported as Required by Validate.
                if (nkrpprjType.CanDeserialize(xr, "prijem", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.prijem = nkrpprjType.Deserialize(xr);
                }
                if (nkrpkarType.CanDeserialize(xr, "kardialni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.kardialni = nkrpkarType.Deserialize(xr);
                }
                if (nkrppreType.CanDeserialize(xr, "predchozi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.predchozi = nkrppreType.Deserialize(xr);
                }
                if (nkrprizType.CanDeserialize(xr, "rizikove", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.rizikove = nkrprizType.Deserialize(xr);
                }
                if (nkrpsrdType.CanDeserialize(xr, "srdecni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.srdecni = nkrpsrdType.Deserialize(xr);
                }
                if (nkrppredType.CanDeserialize(xr, "predoperacni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.predoperacni = nkrppredType.Deserialize(xr);
                }
                if (nkrpzahopType.CanDeserialize(xr, "zahajeni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.zahajeni = nkrpzahopType.Deserialize(xr);
                }
                if (nkrpbypassType.CanDeserialize(xr, "bypass", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.bypass = nkrpbypassType.Deserialize(xr);
                }
                if (nkrpchlType.CanDeserialize(xr, "chlopen", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.chlopen = nkrpchlType.Deserialize(xr);
                }
                if (nkrpintType.CanDeserialize(xr, "intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.intervence = nkrpintType.Deserialize(xr);
                }
                if (nkrpmoType.CanDeserialize(xr, "mo", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.mo = nkrpmoType.Deserialize(xr);
                }
                if (nkrpoopType.CanDeserialize(xr, "pooperacni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    o.pooperacni = nkrpoopType.Deserialize(xr);
                }
                // Anything other than the end tag at this point is reported once. The reader then
                // skips forward until it returns to the record's depth, which is the end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    // Example: pacient, then an unknown element, then prijem. After pacient, every
                    // remaining check fails on the unknown element, so it is reported and the skip
                    // loop runs to the end tag. prijem is never read and stays null. A repeated
                    // pacient element is handled the same way.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr=0x24 });
                    // The loop body is empty. Every node inside the record is deeper than it, so
                    // the first node back at the saved depth is the record's end tag. If the input
                    // ends first, Read returns false and the loop also stops.
                    while (xr.Read() && (xr.Depth != depth)) {
                    }
                }
            }
            else {
                // An empty element has no children to read, but the start and end hooks are still
                // called in pairs.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the next sibling.
            xr.Read();
            // The end hook runs after the reader has moved on, so a hook that inspects the reader
            // sees the node after this record, not the record itself.
            xr.ObjectParsingEnd(o);
            // The result is never null, even if the content was wrong. Callers learn about
            // problems from the exceptions collected on the reader or from a later Validate call.
            return o;
        }
        /// <summary>
        /// Only an element node with the exact local name and namespace qualifies. Whitespace, text
        /// and end tags never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Plain string equality makes the match ordinal and case-sensitive. The prefix used in
            // the document does not matter, because NamespaceURI is the resolved URI, not the
            // prefix.
            return (((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == XmlNodeType.Element));
        }
        /// <summary>
        /// A derived type passes calledFromDerived=true so the context's before and after hooks run
        /// only once, from the outermost call. The index argument is not used here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // Example: a record whose sections and uzavren are all null adds fourteen violations
            // between the two context hooks, thirteen "Required" for the sections in schema order
            // and then one for "[@uzavren]".
            if (!calledFromDerived) {
                // Both context hooks receive the same path and anonymous value, and they are
                // skipped together when a derived type has already called them.
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // ValidatobroVel is the check for pacient. The order of the calls here decides the
            // order in which violations are added to the context.
            this.ValidatobroVel(ctx, path);
            this.ValidatePrijem(ctx, path);
            this.ValidateKardialni(ctx, path);
            this.ValidatePredchozi(ctx, path);
            this.ValidateRizikove(ctx, path);
            this.ValidateSrdecni(ctx, path);
            this.ValidatePredoperacni(ctx, path);
            this.ValidateZahajeni(ctx, path);
            this.ValidateBypass(ctx, path);
            this.ValidateChlopen(ctx, path);
            this.ValidateIntervence(ctx, path);
            this.ValidateMo(ctx, path);
            this.ValidatePooperacni(ctx, path);
            // The flag is checked last, although Serialize writes it first. Moving this call
            // changes only the order of the reported violations.
            this.ValidateUzavren(ctx, path);
            // The context's own check for the whole object runs after all member checks.
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        /// <summary>
        /// A present section is validated recursively under a path of the form
        /// "parent/Q{namespace}name". With a null path the child path starts at "Q{...}" with no
        /// leading slash.
        /// </summary>
        public void ValidatobroVel(ValidationContext ctx, string path = null) {
            if (this.pacient != null) {
                // The child is called with anonymous false and calledFromDerived false, so it runs
                // its own context hooks. Example: path "r" gives the child path
                // "r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}pacient".
                this.pacient.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}pacient"), false, false, new int?(0));
            }
            else {
				// The violation path is built by plain concatenation. A null path gives
				// "/Q{...}pacient", which differs from the form used for child paths above.
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}pacient", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x26;
                // Only a null section is reported here. An empty instance, such as the ones
                // InitDefaults creates, is handed to its own Validate, which decides whether its
                // content is acceptable.
                ctx.AddViolation(violation);
            }
        }
        /// <summary>
        /// Same pattern as the pacient check: recurse when the section is set, otherwise add one
        /// Required violation. The remaining section checks below differ from this one only in the
        /// element name and the schema line recorded.
        /// </summary>
        public void ValidatePrijem(ValidationContext ctx, string path = null) {
            if (this.prijem != null) {
                this.prijem.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}prijem"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}prijem", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x2b;
                ctx.AddViolation(violation);
            }
        }
        public void ValidateKardialni(ValidationContext ctx, string path = null) {
            if (this.kardialni != null) {
                this.kardialni.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}kardialni"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}kardialni", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x30;
                ctx.AddViolation(violation);
            }
        }
        public void ValidatePredchozi(ValidationContext ctx, string path = null) {
            if (this.predchozi != null) {
                this.predchozi.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}predchozi"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}predchozi", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x35;
                ctx.AddViolation(violation);
            }
        }
        public void ValidateRizikove(ValidationContext ctx, string path = null) {
            if (this.rizikove != null) {
                this.rizikove.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}rizikove"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}rizikove", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x3a;
                ctx.AddViolation(violation);
            }
        }
        public void ValidateSrdecni(ValidationContext ctx, string path = null) {
            if (this.srdecni != null) {
                this.srdecni.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}srdecni"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}srdecni", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x3f;
                ctx.AddViolation(violation);
            }
        }
        public void ValidatePredoperacni(ValidationContext ctx, string path = null) {
            if (this.predoperacni != null) {
                this.predoperacni.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}predoperacni"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}predoperacni", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x44;
                ctx.AddViolation(violation);
            }
        }
        public void ValidateZahajeni(ValidationContext ctx, string path = null) {
            if (this.zahajeni != null) {
                this.zahajeni.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}zahajeni"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}zahajeni", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x49;
                ctx.AddViolation(violation);
            }
        }
        public void ValidateBypass(ValidationContext ctx, string path = null) {
            if (this.bypass != null) {
                this.bypass.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}bypass"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}bypass", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x4e;
                ctx.AddViolation(violation);
            }
        }
        public void ValidateChlopen(ValidationContext ctx, string path = null) {
            if (this.chlopen != null) {
                this.chlopen.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}chlopen"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}chlopen", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x53;
                ctx.AddViolation(violation);
            }
        }
        public void ValidateIntervence(ValidationContext ctx, string path = null) {
            if (this.intervence != null) {
                this.intervence.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}intervence"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}intervence", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x58;
                ctx.AddViolation(violation);
            }
        }
        public void ValidateMo(ValidationContext ctx, string path = null) {
            if (this.mo != null) {
                this.mo.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}mo"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}mo", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x5d;
                ctx.AddViolation(violation);
            }
        }
        public void ValidatePooperacni(ValidationContext ctx, string path = null) {
            if (this.pooperacni != null) {
                this.pooperacni.Validate(ctx, (((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}pooperacni"), false, false, new int?(0));
            }
            else {
				SchemaViolation violation = new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}pooperacni", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x62;
                ctx.AddViolation(violation);
            }
        }
        /// <summary>
        /// Null is reported as "Required". Any other value outside "0" and "1" is reported as
        /// "Enumeration", and an empty string falls into this case.
        /// </summary>
        public void ValidateUzavren(ValidationContext ctx, string path = null) {
            if (this.uzavren != null) {
                // The "?? \"\"" cannot take effect here, because the enclosing check has already
                // excluded null.
                if (!(new string[] { "0", "1" }.Contains<string>(this.uzavren ?? ""))) {
					// The path is the record path with "[@uzavren]" appended, for example
					// "r[@uzavren]", or just "[@uzavren]" when path is null. The third argument is
					// the allowed set written as code text, and the rejected value is passed in
					// the last two arguments.
					SchemaViolation violation = new SchemaViolation(path + "[@uzavren]", "Enumeration", "new []{\"0\", \"1\"}", this.uzavren, this.uzavren);
					violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
					violation.XsdLineNr = 0x68;
                    ctx.AddViolation(violation);
                }
            }
            else {
				// A Required violation passes null for the expected and actual values, unlike the
				// Enumeration case above, which reports the rejected text. At most one violation
				// is added per call.
				SchemaViolation violation = new SchemaViolation(path + "[@uzavren]", "Required", null, null, null);
				violation.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				violation.XsdLineNr = 0x68;
                ctx.AddViolation(violation);
            }
        }
		/// <summary>
		/// Plain storage for whoever assigns it. No method in this class reads Block, and it is
		/// excluded from XML and from entity mapping.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
        public BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }
        /// <summary>
        /// There is no setter, so the instance can be changed only through its own members. It is
        /// excluded from XML serialization and from entity mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public AccessControl AccessControl {
            // Created lazily on first read and then kept, so the getter never returns null.
            get {
                return (this._AccessControl ?? (this._AccessControl = new AccessControl()));
            }
        }
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]        
		public AccessControl AccessControlPrev {
            get {
                // Independent of AccessControl: reading one never creates the other, and each
                // keeps its first instance for the life of the record.
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()));
            }
        }
        /// <summary>
        /// Applies one change to this record. Path is the member name alone, matched character by
        /// character. A null path is treated as empty and matches nothing, and a path that matches
        /// no member is ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            // Matching is case-sensitive, so "Pacient" matches nothing. Example: "predoperacni"
            // (12 characters) takes the 'p' branch, then 'r' at index 1, then "ed" at indexes 2
            // and 3, then the length-12 test. "pred" alone passes the "ed" test but matches
            // neither length 9 nor 12, so it does nothing.
            string path = action.Path ?? "";
            // Names starting with 'p' (pacient, prijem, predchozi, predoperacni, pooperacni) share
            // this branch. Inside it the names are told apart by length and the next characters.
            if ((path.Length >= 1) && (path[0] == 'p')) {
                // The length check comes first so every index read afterwards is within bounds.
                if ((path.Length == 0x7) && (path[1] == 'a') && (path[2] == 'c') && (path[3] == 'i') && (path[4] == 'e') && (path[5] == 'n') && (path[6] == 't')) {
                    // Each section takes "delete", "set" or "update". Any other kind throws.
                    if (action.ActionKind == "delete") {
                        // A delete only drops the reference. The removed section keeps its
                        // __Parent pointing here, because the setter writes __Parent only for a
                        // non-null value. After a delete, Validate reports the section as
                        // Required.
                        this.pacient = null;
                    }
                    else if (action.ActionKind == "set") {
                        // A set replaces the whole section with the object GetValue extracts from
                        // the action. The setter then makes this record its parent and raises
                        // PropertyChanged, unless the same reference is returned.
                        this.pacient = UtilIVersioned.GetValue<nkrppacType>(action);
                    }
                    else if (action.ActionKind == "update") {
                        // An "update" hands the child blocks to ApplyChanges. The section
                        // reference itself is left as it is.
                        UtilIVersioned.ApplyChanges<nkrppacType>(action.ChildBlocks, this.pacient);
                    }
                    else {
                        // An unknown kind throws before anything has been changed, so the record
                        // keeps its state for this action. The same holds in every section branch
                        // below.
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
                else if ((path.Length >= 2) && (path[1] == 'r')) {
                    if ((path.Length == 0x6) && (path[2] == 'i') && (path[3] == 'j') && (path[4] == 'e') && (path[5] == 'm')) {
                        if (action.ActionKind == "delete") {
                            this.prijem = null;
                        }
                        else if (action.ActionKind == "set") {
                            this.prijem = UtilIVersioned.GetValue<nkrpprjType>(action);
                        }
                        else if (action.ActionKind == "update") {
                            UtilIVersioned.ApplyChanges<nkrpprjType>(action.ChildBlocks, this.prijem);
                        }
                        else {
                            throw new Exception("Invalid action kind: " + action.ActionKind);
                        }
                    }
                    else if ((path.Length >= 4) && (path[2] == 'e') && (path[3] == 'd')) {
                        if ((path.Length == 0x9) && (path[4] == 'c') && (path[5] == 'h') && (path[6] == 'o') && (path[7] == 'z') && (path[8] == 'i')) {
                            if (action.ActionKind == "delete") {
                                this.predchozi = null;
                            }
                            else if (action.ActionKind == "set") {
                                this.predchozi = UtilIVersioned.GetValue<nkrppreType>(action);
                            }
                            else if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<nkrppreType>(action.ChildBlocks, this.predchozi);
                            }
                            else {
                                throw new Exception("Invalid action kind: " + action.ActionKind);
                            }
                        }
                        else if ((path.Length == 0xc) && (path[4] == 'o') && (path[5] == 'p') && (path[6] == 'e') && (path[7] == 'r') && (path[8] == 'a') && (path[9] == 'c') && (path[10] == 'n') && (path[11] == 'i')) {
                            if (action.ActionKind == "delete") {
                                this.predoperacni = null;
                            }
                            else if (action.ActionKind == "set") {
                                this.predoperacni = UtilIVersioned.GetValue<nkrppredType>(action);
                            }
                            else if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<nkrppredType>(action.ChildBlocks, this.predoperacni);
                            }
                            else {
                                throw new Exception("Invalid action kind: " + action.ActionKind);
                            }
                        }
                    }
                }
                else if ((path.Length == 0xa) && (path[1] == 'o') && (path[2] == 'o') && (path[3] == 'p') && (path[4] == 'e') && (path[5] == 'r') && (path[6] == 'a') && (path[7] == 'c') && (path[8] == 'n') && (path[9] == 'i')) {
                    if (action.ActionKind == "delete") {
                        this.pooperacni = null;
                    }
                    else if (action.ActionKind == "set") {
                        this.pooperacni = UtilIVersioned.GetValue<nkrpoopType>(action);
                    }
                    else if (action.ActionKind == "update") {
                        UtilIVersioned.ApplyChanges<nkrpoopType>(action.ChildBlocks, this.pooperacni);
                    }
                    else {
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
            }
            else if ((path.Length == 0x9) && (path[0] == 'k') && (path[1] == 'a') && (path[2] == 'r') && (path[3] == 'd') && (path[4] == 'i') && (path[5] == 'a') && (path[6] == 'l') && (path[7] == 'n') && (path[8] == 'i')) {
                if (action.ActionKind == "delete") {
                    this.kardialni = null;
                }
                else if (action.ActionKind == "set") {
                    this.kardialni = UtilIVersioned.GetValue<nkrpkarType>(action);
                }
                else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<nkrpkarType>(action.ChildBlocks, this.kardialni);
                }
                else {
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if ((path.Length == 0x8) && (path[0] == 'r') && (path[1] == 'i') && (path[2] == 'z') && (path[3] == 'i') && (path[4] == 'k') && (path[5] == 'o') && (path[6] == 'v') && (path[7] == 'e')) {
                if (action.ActionKind == "delete") {
                    this.rizikove = null;
                }
                else if (action.ActionKind == "set") {
                    this.rizikove = UtilIVersioned.GetValue<nkrprizType>(action);
                }
                else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<nkrprizType>(action.ChildBlocks, this.rizikove);
                }
                else {
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if ((path.Length == 0x7) && (path[0] == 's') && (path[1] == 'r') && (path[2] == 'd') && (path[3] == 'e') && (path[4] == 'c') && (path[5] == 'n') && (path[6] == 'i')) {
                if (action.ActionKind == "delete") {
                    this.srdecni = null;
                }
                else if (action.ActionKind == "set") {
                    this.srdecni = UtilIVersioned.GetValue<nkrpsrdType>(action);
                }
                else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<nkrpsrdType>(action.ChildBlocks, this.srdecni);
                }
                else {
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if ((path.Length == 0x8) && (path[0] == 'z') && (path[1] == 'a') && (path[2] == 'h') && (path[3] == 'a') && (path[4] == 'j') && (path[5] == 'e') && (path[6] == 'n') && (path[7] == 'i')) {
                if (action.ActionKind == "delete") {
                    this.zahajeni = null;
                }
                else if (action.ActionKind == "set") {
                    this.zahajeni = UtilIVersioned.GetValue<nkrpzahopType>(action);
                }
                else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<nkrpzahopType>(action.ChildBlocks, this.zahajeni);
                }
                else {
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if ((path.Length == 0x6) && (path[0] == 'b') && (path[1] == 'y') && (path[2] == 'p') && (path[3] == 'a') && (path[4] == 's') && (path[5] == 's')) {
                if (action.ActionKind == "delete") {
                    this.bypass = null;
                }
                else if (action.ActionKind == "set") {
                    this.bypass = UtilIVersioned.GetValue<nkrpbypassType>(action);
                }
                else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<nkrpbypassType>(action.ChildBlocks, this.bypass);
                }
                else {
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if ((path.Length == 0x7) && (path[0] == 'c') && (path[1] == 'h') && (path[2] == 'l') && (path[3] == 'o') && (path[4] == 'p') && (path[5] == 'e') && (path[6] == 'n')) {
                if (action.ActionKind == "delete") {
                    this.chlopen = null;
                }
                else if (action.ActionKind == "set") {
                    this.chlopen = UtilIVersioned.GetValue<nkrpchlType>(action);
                }
                else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<nkrpchlType>(action.ChildBlocks, this.chlopen);
                }
                else {
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if ((path.Length == 0xa) && (path[0] == 'i') && (path[1] == 'n') && (path[2] == 't') && (path[3] == 'e') && (path[4] == 'r') && (path[5] == 'v') && (path[6] == 'e') && (path[7] == 'n') && (path[8] == 'c') && (path[9] == 'e')) {
                if (action.ActionKind == "delete") {
                    this.intervence = null;
                }
                else if (action.ActionKind == "set") {
                    this.intervence = UtilIVersioned.GetValue<nkrpintType>(action);
                }
                else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<nkrpintType>(action.ChildBlocks, this.intervence);
                }
                else {
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if ((path.Length == 0x2) && (path[0] == 'm') && (path[1] == 'o')) {
                if (action.ActionKind == "delete") {
                    this.mo = null;
                }
                else if (action.ActionKind == "set") {
                    this.mo = UtilIVersioned.GetValue<nkrpmoType>(action);
                }
                else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<nkrpmoType>(action.ChildBlocks, this.mo);
                }
                else {
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if ((path.Length == 0x7) && (path[0] == 'u') && (path[1] == 'z') && (path[2] == 'a') && (path[3] == 'v') && (path[4] == 'r') && (path[5] == 'e') && (path[6] == 'n')) {
                // uzavren is the only scalar member. Its action kind is not checked: the text is
                // taken from the first choice of the action's value and goes through the setter,
                // which raises PropertyChanged only when the text differs.
                this.uzavren = action.Value._choice_0.StringValue;
            }
        }
        /// <summary>
        /// The object overload casts directly. Passing a different type throws
        /// InvalidCastException, and passing null goes into the create branch.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (nkrpType) newVersion);
        }
        /// <summary>
        /// Builds the actions that turn this record into newVersion. A null newVersion means the
        /// record is being created: a create action is emitted, followed by the diff from an
        /// all-null record to this one, so every present section and a non-null uzavren appear as
        /// changes.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nkrpType newVersion) {
            // A new list is created on each call. The nested call in the create branch fills its
            // own list, which is then appended after the create action.
            List<DocumentAction> actions = new List<DocumentAction>();
            // current is the old side of the comparison. It stays this record unless the create
            // branch below swaps in an empty baseline.
            nkrpType current = this;
            if (newVersion == null) {
                // The record is built without defaults, so its sections are already null. The
                // assignments below therefore find equal values, change nothing and raise no
                // events.
                current = new nkrpType(false);
                current.pacient = null;
                current.prijem = null;
                current.kardialni = null;
                current.predchozi = null;
                current.rizikove = null;
                current.srdecni = null;
                current.predoperacni = null;
                current.zahajeni = null;
                current.bypass = null;
                current.chlopen = null;
                current.intervence = null;
                current.mo = null;
                current.pooperacni = null;
                // The empty baseline becomes "current" and this record becomes the target, so the
                // recursive call compares null against each populated section.
                newVersion = this;
                // The create action is added before the member changes, so the list begins with
                // the creation followed by the changes that fill the record.
                UtilIVersioned.AddCreateAction(actions, this);
                // In the nested call newVersion is this record, not null, so that call goes to the
                // comparison below and cannot recurse again. Example: with only pacient set and
                // uzavren "0", the result is the create action, one object update for pacient with
                // null on the old side, and an update for uzavren from null to "0".
                actions.AddRange(current.GetActions(ctx, newVersion));
                return actions;
            }
            // A section where both sides are null produces no action. If only one side is null,
            // AddObjectUpdate receives a null on that side.
            if ((current.pacient != null) || (newVersion.pacient != null)) {
                // The name given here is the path that ProcessDocumentAction matches, so each of
                // these strings has to stay identical to the name tested there, or the produced
                // action would be ignored when applied.
                UtilIVersioned.AddObjectUpdate<nkrppacType>(actions, ctx, "pacient", current.pacient, newVersion.pacient);
            }
            if ((current.prijem != null) || (newVersion.prijem != null)) {
                UtilIVersioned.AddObjectUpdate<nkrpprjType>(actions, ctx, "prijem", current.prijem, newVersion.prijem);
            }
            if ((current.kardialni != null) || (newVersion.kardialni != null)) {
                UtilIVersioned.AddObjectUpdate<nkrpkarType>(actions, ctx, "kardialni", current.kardialni, newVersion.kardialni);
            }
            if ((current.predchozi != null) || (newVersion.predchozi != null)) {
                UtilIVersioned.AddObjectUpdate<nkrppreType>(actions, ctx, "predchozi", current.predchozi, newVersion.predchozi);
            }
            if ((current.rizikove != null) || (newVersion.rizikove != null)) {
                UtilIVersioned.AddObjectUpdate<nkrprizType>(actions, ctx, "rizikove", current.rizikove, newVersion.rizikove);
            }
            if ((current.srdecni != null) || (newVersion.srdecni != null)) {
                UtilIVersioned.AddObjectUpdate<nkrpsrdType>(actions, ctx, "srdecni", current.srdecni, newVersion.srdecni);
            }
            if ((current.predoperacni != null) || (newVersion.predoperacni != null)) {
                UtilIVersioned.AddObjectUpdate<nkrppredType>(actions, ctx, "predoperacni", current.predoperacni, newVersion.predoperacni);
            }
            if ((current.zahajeni != null) || (newVersion.zahajeni != null)) {
                UtilIVersioned.AddObjectUpdate<nkrpzahopType>(actions, ctx, "zahajeni", current.zahajeni, newVersion.zahajeni);
            }
            if ((current.bypass != null) || (newVersion.bypass != null)) {
                UtilIVersioned.AddObjectUpdate<nkrpbypassType>(actions, ctx, "bypass", current.bypass, newVersion.bypass);
            }
            if ((current.chlopen != null) || (newVersion.chlopen != null)) {
                UtilIVersioned.AddObjectUpdate<nkrpchlType>(actions, ctx, "chlopen", current.chlopen, newVersion.chlopen);
            }
            if ((current.intervence != null) || (newVersion.intervence != null)) {
                UtilIVersioned.AddObjectUpdate<nkrpintType>(actions, ctx, "intervence", current.intervence, newVersion.intervence);
            }
            if ((current.mo != null) || (newVersion.mo != null)) {
                UtilIVersioned.AddObjectUpdate<nkrpmoType>(actions, ctx, "mo", current.mo, newVersion.mo);
            }
            if ((current.pooperacni != null) || (newVersion.pooperacni != null)) {
                UtilIVersioned.AddObjectUpdate<nkrpoopType>(actions, ctx, "pooperacni", current.pooperacni, newVersion.pooperacni);
            }
            // Strings are compared by value. A change to or from null also produces an update.
            if (current.uzavren != newVersion.uzavren) {
                // The update carries the old and new text under the path "uzavren", which is the
                // name ProcessDocumentAction matches for the flag.
                UtilIVersioned.AddUpdate(actions, "uzavren", current.uzavren, newVersion.uzavren);
            }
            // The list is empty when every section is null on both sides and the flags are equal.
            // Otherwise its contents depend on what AddObjectUpdate adds for each section that is
            // present.
            return actions;
        }
		/// <summary>
		/// Required=true in the metadata matches the Required check in ValidatobroVel, but the
		/// property itself accepts null. A missing section is found only when Validate runs.
		/// </summary>
		[Field(Label="pacient", Description="Pacient", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:pacient", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [XmlElementAttribute(ElementName="pacient")]
        [DataMember(Name="pacient")]
        public nkrppacType pacient {
            // Returns the field as it is, with no lazy creation. It is null after Deserialize when
            // the element was absent, after a delete action, or after CopyTo from a source without
            // this section.
            get {
                return this._pacient;
            }
            set {
                // Setting the same reference again does nothing and raises no event. A new
                // non-null child is given this record as its __Parent, while a child that is
                // replaced keeps its old __Parent.
                if(value != this._pacient) {
                    this._pacient = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    // The event fires after both the field and the parent link are updated, so
                    // handlers already read the new value and its parent.
                    this.NotifyPropertyChanged("pacient");
                }
            }
        }
        /// <summary>
        /// Each section property uses the same element name in its XmlElement, Field and DataMember
        /// metadata and in Serialize, Deserialize, GetActions and ProcessDocumentAction. Renaming a
        /// section means changing all of these together.
        /// </summary>
        [XmlElementAttribute(ElementName="prijem")]
        [Field(Label="prijem", Description="Příjem k hospitalizaci", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:prijem", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [DataMember(Name="prijem")]
        public nkrpprjType prijem {
            get {
                return this._prijem;
            }
            set {
                if(value != this._prijem) {
                    this._prijem = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("prijem");
                }
            }
        }
        [XmlElementAttribute(ElementName="kardialni")]
        [Field(Label="kardialni", Description="Kardiální anamnéza", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:kardialni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [DataMember(Name="kardialni")]
        public nkrpkarType kardialni {
            get {
                return this._kardialni;
            }
            set {
                if(value != this._kardialni) {
                    this._kardialni = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("kardialni");
                }
            }
        }
        [Field(Label="predchozi", Description="Předchozí intervence", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:predchozi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [XmlElementAttribute(ElementName="predchozi")]
        [DataMember(Name="predchozi")]
        public nkrppreType predchozi {
            get {
                return this._predchozi;
            }
            set {
                if(value != this._predchozi) {
                    this._predchozi = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("predchozi");
                }
            }
        }
        [Field(Label="rizikove", Description="Rizikové změny pro rozvoj ICHS", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:rizikove", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [XmlElementAttribute(ElementName="rizikove")]
        [DataMember(Name="rizikove")]
        public nkrprizType rizikove {
            get {
                return this._rizikove;
            }
            set {
                if(value != this._rizikove) {
                    this._rizikove = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("rizikove");
                }
            }
        }
        [XmlElementAttribute(ElementName="srdecni")]
        [Field(Label="srdecni", Description="Srdeční vyšetření", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:srdecni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [DataMember(Name="srdecni")]
        public nkrpsrdType srdecni {
            get {
                return this._srdecni;
            }
            set {
                if(value != this._srdecni) {
                    this._srdecni = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("srdecni");
                }
            }
        }
        [Field(Label="predoperacni", Description="Předoperační stav a podpora", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:predoperacni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [XmlElementAttribute(ElementName="predoperacni")]
        [DataMember(Name="predoperacni")]
        public nkrppredType predoperacni {
            get {
                return this._predoperacni;
            }
            set {
                if(value != this._predoperacni) {
                    this._predoperacni = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("predoperacni");
                }
            }
        }
        [XmlElementAttribute(ElementName="zahajeni")]
        [Field(Label="zahajeni", Description="Zahájení operace", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:zahajeni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [DataMember(Name="zahajeni")]
        public nkrpzahopType zahajeni {
            get {
                return this._zahajeni;
            }
            set {
                if(value != this._zahajeni) {
                    this._zahajeni = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("zahajeni");
                }
            }
        }
        [XmlElementAttribute(ElementName="bypass")]
        [Field(Label="bypass", Description="Aortokoronární bypass", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:bypass", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [DataMember(Name="bypass")]
        public nkrpbypassType bypass {
            get {
                return this._bypass;
            }
            set {
                if(value != this._bypass) {
                    this._bypass = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("bypass");
                }
            }
        }
        [XmlElementAttribute(ElementName="chlopen")]
        [Field(Label="chlopen", Description="Výkony na chlopních", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:chlopen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [DataMember(Name="chlopen")]
        public nkrpchlType chlopen {
            get {
                return this._chlopen;
            }
            set {
                if(value != this._chlopen) {
                    this._chlopen = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("chlopen");
                }
            }
        }
        [Field(Label="intervence", Description="Jiné provedené intervence", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:intervence", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [DataMember(Name="intervence")]
        [XmlElementAttribute(ElementName="intervence")]
        public nkrpintType intervence {
            get {
                return this._intervence;
            }
            set {
                if(value != this._intervence) {
                    this._intervence = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("intervence");
                }
            }
        }
        [XmlElementAttribute(ElementName="mo")]
        [Field(Label="mo", Description="Mimotělní oběh a ochrana myokardu", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:mo", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [DataMember(Name="mo")]
        public nkrpmoType mo {
            get {
                return this._mo;
            }
            set {
                if(value != this._mo) {
                    this._mo = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("mo");
                }
            }
        }
        [Field(Label="pooperacni", Description="Pooperační informace", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:pooperacni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [XmlElementAttribute(ElementName="pooperacni")]
        [DataMember(Name="pooperacni")]
        public nkrpoopType pooperacni {
            get {
                return this._pooperacni;
            }
            set {
                if(value != this._pooperacni) {
                    this._pooperacni = value;
                    if(value != null) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("pooperacni");
                }
            }
        }
        /// <summary>
        /// The Field metadata lists the same two values that ValidateUzavren accepts, and the
        /// XmlAttribute mapping matches Serialize writing the flag as an attribute rather than as
        /// an element.
        /// </summary>
        [DataMember(Name="uzavren")]
        [Field(Label="uzavren", Description="Uzavřený záznam (ano / ne)", Enumeration=new string[] {
            "0",
            "1"}, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:uzavren", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [XmlAttributeAttribute(AttributeName="uzavren")]
        public string uzavren {
            get {
                return this._uzavren;
            }
            set {
                // A string has no parent link, so there is no __Parent step. Strings are compared
                // by value, so assigning equal text, even as a different string instance, raises
                // nothing.
                if(value != this._uzavren) {
                    this._uzavren = value;
                    this.NotifyPropertyChanged("uzavren");
                }
            }
        }
        /// <summary>
        /// Back-reference to the owning object, set by the section setters of a parent. The
        /// serializer ignores it, so it is never written to XML and must be restored by assignment
        /// after loading.
        /// </summary>
        [XmlElementAttribute(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpType:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                // The setter raises no PropertyChanged, so moving a record from one owner to
                // another is not reported to subscribers or to the tree listener.
                this._parent = value;
            }
        }
        /// <summary>
        /// Copies into dest using a shared context. If dest is already in DestInstances the method
        /// returns at once, which stops shared or cyclic references from being copied twice or
        /// looping forever.
        /// </summary>
        public nkrpType CopyTo(nkrpType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) {
                return dest;
            }
            // The attribute is copied first, then each section goes into the instance the context
            // maps to that source section. A null section in the source becomes null in dest,
            // overwriting whatever dest held.
            this.CopyToAtomic(dest);
            if (this.pacient != null) {
                // GetInstance decides which object receives the child's copy, and the child's own
                // CopyTo fills it. Assigning the result through the setter makes dest the parent
                // of the copied child.
                dest.pacient = this.pacient.CopyTo(ctx.GetInstance<nkrppacType>(this.pacient), ctx);
            }
            else {
                // Setting null through the setter raises PropertyChanged on dest if dest held a
                // section, as a target created by Clone does with its default sections.
                dest.pacient = null;
            }
            if (this.prijem != null) {
                dest.prijem = this.prijem.CopyTo(ctx.GetInstance<nkrpprjType>(this.prijem), ctx);
            }
            else {
                dest.prijem = null;
            }
            if (this.kardialni != null) {
                dest.kardialni = this.kardialni.CopyTo(ctx.GetInstance<nkrpkarType>(this.kardialni), ctx);
            }
            else {
                dest.kardialni = null;
            }
            if (this.predchozi != null) {
                dest.predchozi = this.predchozi.CopyTo(ctx.GetInstance<nkrppreType>(this.predchozi), ctx);
            }
            else {
                dest.predchozi = null;
            }
            if (this.rizikove != null) {
                dest.rizikove = this.rizikove.CopyTo(ctx.GetInstance<nkrprizType>(this.rizikove), ctx);
            }
            else {
                dest.rizikove = null;
            }
            if (this.srdecni != null) {
                dest.srdecni = this.srdecni.CopyTo(ctx.GetInstance<nkrpsrdType>(this.srdecni), ctx);
            }
            else {
                dest.srdecni = null;
            }
            if (this.predoperacni != null) {
                dest.predoperacni = this.predoperacni.CopyTo(ctx.GetInstance<nkrppredType>(this.predoperacni), ctx);
            }
            else {
                dest.predoperacni = null;
            }
            if (this.zahajeni != null) {
                dest.zahajeni = this.zahajeni.CopyTo(ctx.GetInstance<nkrpzahopType>(this.zahajeni), ctx);
            }
            else {
                dest.zahajeni = null;
            }
            if (this.bypass != null) {
                dest.bypass = this.bypass.CopyTo(ctx.GetInstance<nkrpbypassType>(this.bypass), ctx);
            }
            else {
                dest.bypass = null;
            }
            if (this.chlopen != null) {
                dest.chlopen = this.chlopen.CopyTo(ctx.GetInstance<nkrpchlType>(this.chlopen), ctx);
            }
            else {
                dest.chlopen = null;
            }
            if (this.intervence != null) {
                dest.intervence = this.intervence.CopyTo(ctx.GetInstance<nkrpintType>(this.intervence), ctx);
            }
            else {
                dest.intervence = null;
            }
            if (this.mo != null) {
                dest.mo = this.mo.CopyTo(ctx.GetInstance<nkrpmoType>(this.mo), ctx);
            }
            else {
                dest.mo = null;
            }
            if (this.pooperacni != null) {
                dest.pooperacni = this.pooperacni.CopyTo(ctx.GetInstance<nkrpoopType>(this.pooperacni), ctx);
            }
            else {
                dest.pooperacni = null;
            }
            // Called once dest is fully populated, so any context hook sees the finished copy.
            ctx.AfterCopy(this, dest);
            // The same dest that was passed in is returned, so the result of a nested CopyTo can
            // be assigned directly into a parent's property, as this method does for its sections.
            return dest;
        }
        /// <summary>
        /// Deep copy. The new record's default sections are replaced by copies of the source's
        /// sections, or set to null where the source has none.
        /// </summary>
        public object Clone() {
            // The target first gets default sections from its constructor, and each one is then
            // overwritten, so PropertyChanged fires on the target for every section and for a
            // non-null uzavren. A fresh MappingContext means nothing is shared with objects from
            // earlier copies.
            return this.CopyTo(new nkrpType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the non-object members. Here that is just uzavren.
        /// </summary>
        public nkrpType CopyToAtomic(nkrpType dest) {
            // The copy goes through the setter, so dest raises PropertyChanged only when the text
            // differs. No section or parent link is touched here.
            dest.uzavren = this.uzavren;
            return dest;
        }
        /// <summary>
        /// Lists the text of every section and the flag, separated by ", ", skipping empty strings.
        /// string.Concat turns a null section into "", so missing sections leave no gap.
        /// </summary>
        public override string ToString() {
            // Example: if pacient's text is "A", every other section is null and uzavren is "1",
            // the result is "A, 1". A section whose own ToString returns "" is skipped in the same
            // way as a null one.
            string[] values = new string[] { string.Concat(this.pacient), string.Concat(this.prijem), string.Concat(this.kardialni), string.Concat(this.predchozi), string.Concat(this.rizikove), string.Concat(this.srdecni), string.Concat(this.predoperacni), string.Concat(this.zahajeni), string.Concat(this.bypass), string.Concat(this.chlopen), string.Concat(this.intervence), string.Concat(this.mo), string.Concat(this.pooperacni), this.uzavren ?? "" };
            return LinqUtil.Join(from o in values
                where o != ""
                select o, ", ");
        }
        /// <summary>
        /// Builds a display node. If this object was already mapped in ctx, the children of the
        /// existing node are reused instead of descending again, which keeps shared or cyclic
        /// references finite.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // A new context is created only for a top-level call. Sections receive the same ctx,
            // so the whole tree shares one record of nodes that have already been built.
            if (ctx == null) {
                ctx = new MappingContextBase();
            }
            if (_n == null) {
                // A caller can pass its own node, as this method does for each section, to set the
                // name, label and bounds. Otherwise a node named after the type is created.
                _n = new Node { Name="nkrpType" };
            }
            Node node;
            if (ctx.TryGetNode(this, out node)) {
                // The children of the earlier node are added to _n and the method returns early,
                // so ValueObj is not set on _n on this path.
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // The node is registered before the children are visited so that a reference back to
            // this record found during recursion hits the TryGetNode branch.
            ctx.AddNode(this, _n);
            // The flag is always added, as "" when null. Sections appear only when present, even
            // though each is declared with MinOccurs 1.
            _n.Add(new Node { Name="uzavren", Label="uzavren", Description="Uzavřený záznam (ano / ne)", Value=this.uzavren ?? "", ValueObj=this.uzavren, MinOccurs=1, MaxOccurs=1 });
            if (this.pacient != null) {
                // The section is cast to ITree and given a prepared node together with the shared
                // ctx. The node it returns is added as a child, after the uzavren node and in
                // schema order.
                _n.Add(((ITree) this.pacient).ToNode(new Node { Name="pacient", Label="pacient", Description="Pacient", ValueObj=this.pacient, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.prijem != null) {
                _n.Add(((ITree) this.prijem).ToNode(new Node { Name="prijem", Label="prijem", Description="Příjem k hospitalizaci", ValueObj=this.prijem, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.kardialni != null) {
                _n.Add(((ITree) this.kardialni).ToNode(new Node { Name="kardialni", Label="kardialni", Description="Kardiální anamnéza", ValueObj=this.kardialni, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.predchozi != null) {
                _n.Add(((ITree) this.predchozi).ToNode(new Node { Name="predchozi", Label="predchozi", Description="Předchozí intervence", ValueObj=this.predchozi, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.rizikove != null) {
                _n.Add(((ITree) this.rizikove).ToNode(new Node { Name="rizikove", Label="rizikove", Description="Rizikové změny pro rozvoj ICHS", ValueObj=this.rizikove, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.srdecni != null) {
                _n.Add(((ITree) this.srdecni).ToNode(new Node { Name="srdecni", Label="srdecni", Description="Srdeční vyšetření", ValueObj=this.srdecni, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.predoperacni != null) {
                _n.Add(((ITree) this.predoperacni).ToNode(new Node { Name="predoperacni", Label="predoperacni", Description="Předoperační stav a podpora", ValueObj=this.predoperacni, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.zahajeni != null) {
                _n.Add(((ITree) this.zahajeni).ToNode(new Node { Name="zahajeni", Label="zahajeni", Description="Zahájení operace", ValueObj=this.zahajeni, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.bypass != null) {
                _n.Add(((ITree) this.bypass).ToNode(new Node { Name="bypass", Label="bypass", Description="Aortokoronární bypass", ValueObj=this.bypass, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.chlopen != null) {
                _n.Add(((ITree) this.chlopen).ToNode(new Node { Name="chlopen", Label="chlopen", Description="Výkony na chlopních", ValueObj=this.chlopen, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.intervence != null) {
                _n.Add(((ITree) this.intervence).ToNode(new Node { Name="intervence", Label="intervence", Description="Jiné provedené intervence", ValueObj=this.intervence, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.mo != null) {
                _n.Add(((ITree) this.mo).ToNode(new Node { Name="mo", Label="mo", Description="Mimotělní oběh a ochrana myokardu", ValueObj=this.mo, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            if (this.pooperacni != null) {
                _n.Add(((ITree) this.pooperacni).ToNode(new Node { Name="pooperacni", Label="pooperacni", Description="Pooperační informace", ValueObj=this.pooperacni, MinOccurs=1, MaxOccurs=1 }, ctx));
            }
            // ValueObj is set only after all children have been added, and only when this record
            // was not already in the context.
            _n.ValueObj = this;
            return _n;
        }
    }
}
