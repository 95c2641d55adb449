/*
 * Holds one record of a ds032002 XML type as 45 string attributes plus a list of nrhv child
 * records, and moves that record between XML, a validation context, a node tree and copies of
 * itself. Deserialize reads the attributes first and then a run of nrhv children, collecting
 * errors on the reader instead of stopping. Serialize and SerializeAsElement write the same
 * attributes and children back out under the same names and namespace. Validate walks the children
 * first, then checks required attributes for presence and coded attributes against fixed lists,
 * adding violations to the context. The attribute setters and the nrhv setter report changes
 * through PropertyChanged and the tree listener, and the nrhv setter keeps each child's __Parent
 * pointing at this record, while CopyTo, Clone and ToNode use a mapping context so that an
 * instance reached twice is handled once.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using obvaRel.Xsd;
    using sy = global::System;
    using wo = global::System.Collections.Generic;
    using nx = global::System.Xml;
    
    /// <summary>
    /// The class-level Field attribute names the XML type by namespace and local name.
    /// SerializeAsElement writes an element with that same local name in that same namespace, and
    /// each property's Field attribute extends this NodeUri with the property name, so the three
    /// must stay in step if the type is renamed.
    /// </summary>
    [obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_nrhiType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class _nrhiType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// The child list is created before InitDefaults runs, so an override of InitDefaults can
        /// already add items to nrhv.
        /// </summary>
        public _nrhiType() {
            // This assignment goes through the nrhv setter, not the field, so the empty list
            // already carries the ListChanged handler. The setter's NotifyPropertyChanged also
            // runs here, before any PropertyChanged subscriber can exist, so only the tree
            // listener sees it, and it sees a record whose attributes are all still null.
            this.nrhv = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.nrhv>();
            // InitDefaults is virtual and called from the constructor, so a derived override runs
            // before the derived class's own constructor body and must not rely on fields that
            // body sets.
            InitDefaults();
        }
        
        /// <summary>
        /// This constructor never creates the nrhv list, so nrhv stays null until it is assigned.
        /// Serialize, ValidateNrhv, ToString and ToNode all check for a null list.
        /// </summary>
        public _nrhiType(bool initDefaults)  {
            // With initDefaults false no code runs at all, so every attribute and nrhv remain
            // null. Deserialize and Clone both use the parameterless constructor instead, so
            // records they build always start with a non-null nrhv list.
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Hook for derived classes. It is empty here, so a plain instance starts with every
        /// attribute null.
        /// </summary>
        public virtual void InitDefaults()  {
        }
        
        /// <summary>
        /// Raised by an attribute setter only when the new value differs from the old, and by the
        /// nrhv setter only when a different list instance is assigned. Adding, removing or editing
        /// items inside the current list does not raise it; those changes reach only the tree
        /// listener through the ListChanged handler.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An exception thrown by a PropertyChanged handler is only traced, never rethrown, so one
        /// failing subscriber cannot stop a setter.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            try {
                // Copying the delegate into a local first means a handler removed on another
                // thread between the null check and the call cannot turn the invocation into a
                // null dereference.
                var c = this.PropertyChanged;
                if (c != null) {
                    // The event arguments carry only the property name, not the old or new value,
                    // so a subscriber has to read the property again to learn what it now holds.
                    c(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            } catch (Exception __ex__) {
                System.Diagnostics.Trace.WriteLine(__ex__.ToString());
            }
            // The tree listener is notified on every call, even when nothing subscribes to
            // PropertyChanged and even after a handler threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes and child elements into an element the caller has already
        /// started. All attributes must be written before the first nrhv child, because XmlWriter
        /// rejects attributes once element content has begun.
        /// </summary>
        public virtual void Serialize(nx.XmlWriter xw) {
            // Attributes are written in the same order as the known-attribute set and the reads in
            // Deserialize, although attribute order carries no meaning in XML. The empty string is
            // the attribute namespace, which matches the unprefixed names that Deserialize
            // accepts, so output from here reads back without UnexpectedAttributeException.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hidcis, "hidcis", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hcispac, "hcispac", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hobec, "hobec", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._horp, "horp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hstaobc, "hstaobc", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hrostav, "hrostav", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hkzam, "hkzam", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdophosp, "hdophosp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdapri, "hdapri", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hduprij, "hduprij", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hprij, "hprij", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdapr, "hdapr", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdgz, "hdgz", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hhosprv, "hhosprv", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdg1, "hdg1", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdg2, "hdg2", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdg3, "hdg3", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdg4, "hdg4", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdg5, "hdg5", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdaop, "hdaop", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdgo, "hdgo", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hnemnak, "hnemnak", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdroper, "hdroper", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hreoper, "hreoper", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hpoopko1, "hpoopko1", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hpoopko2, "hpoopko2", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hpoopko3, "hpoopko3", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hpoopko4, "hpoopko4", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdnyjip, "hdnyjip", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdrg, "hdrg", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdapp, "hdapp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdg1c, "hdg1c", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdg1a, "hdg1a", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hukhosp, "hukhosp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hpodape, "hpodape", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdnykat1, "hdnykat1", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdnykat2, "hdnykat2", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdnykat3, "hdnykat3", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdnykat4, "hdnykat4", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdnykat5, "hdnykat5", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdnykat0, "hdnykat0", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._huhrady, "huhrady", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hkrok, "hkrok", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hzdrpoj, "hzdrpoj", "");
            // hdgzzz is the last attribute written. A new attribute must go above the nrhv loop,
            // and must also be added to the known-attribute set and the reads in Deserialize, to
            // CopyToAtomic, ToString and ToNode, or a round trip loses it or reports it as
            // unexpected.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this._hdgzzz, "hdgzzz", "");
            // A null list and an empty list both produce no child elements.
            if ((this._nrhv != null)) {
                // The foreach casts each item to INativeSerializable, so every item in the list
                // must implement that interface for the write to get past it; the cast is checked
                // at run time, one item at a time.
                foreach (obvaRel.Util.INativeSerializable __item in this._nrhv) {
                    // Each child is written as an element named nrhv in the ds032002 namespace,
                    // which is exactly the name and namespace that the read loop in Deserialize
                    // passes to CanDeserialize, so children written here are picked up again on
                    // reading.
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __item, "nrhv", "http://tempuri.org/ds032002");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in a _nrhiType element in the ds032002 namespace. Use this one when no
        /// enclosing element has been started.
        /// </summary>
        public virtual void SerializeAsElement(nx.XmlWriter xw) {
            // No prefix is passed, so the XmlWriter decides how the ds032002 namespace is bound on
            // this element. Serialize then writes attributes while the start tag is still open,
            // which is why it must run between WriteStartElement and WriteEndElement.
            xw.WriteStartElement("_nrhiType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            // When Serialize added no child elements, WriteEndElement closes the tag as a
            // self-closing element, so a record with an empty or null nrhv list comes out empty
            // and is read back through the IsEmptyElement branch of Deserialize.
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on the element itself. On return the reader is past
        /// that element's end tag, or past the element itself when it is empty.
        /// </summary>
        public static _nrhiType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // MoveToFirstAttribute returns false for an element with no attributes, and then the
            // whole unknown-attribute scan is skipped. Missing required attributes are not
            // reported here at all; only Validate reports them, later and separately.
            if (xr.MoveToFirstAttribute()) {
                // The keys have the form namespace + ":" + local name. Every entry has an empty
                // namespace, so only unprefixed attributes match; a namespaced attribute with the
                // same local name counts as unexpected.
                var __knownAttributes = new HashSet<string> {":hidcis", ":hcispac", ":hobec", ":horp", ":hstaobc", ":hrostav", ":hkzam", ":hdophosp", ":hdapri", ":hduprij", ":hprij", ":hdapr", ":hdgz", ":hhosprv", ":hdg1", ":hdg2", ":hdg3", ":hdg4", ":hdg5", ":hdaop", ":hdgo", ":hnemnak", ":hdroper", ":hreoper", ":hpoopko1", ":hpoopko2", ":hpoopko3", ":hpoopko4", ":hdnyjip", ":hdrg", ":hdapp", ":hdg1c", ":hdg1a", ":hukhosp", ":hpodape", ":hdnykat1", ":hdnykat2", ":hdnykat3", ":hdnykat4", ":hdnykat5", ":hdnykat0", ":huhrady", ":hkrok", ":hzdrpoj", ":hdgzzz"};
                // A do-while is needed because MoveToFirstAttribute has already placed the reader
                // on the first attribute, and a plain while loop would skip it. After the loop the
                // reader sits on the last attribute, which the MoveToAttribute calls below do not
                // depend on.
                do {
                    // Namespace declarations and xsi attributes such as xsi:type are skipped
                    // rather than reported.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (__knownAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName) == false)))) {
                        // The error is only collected, so scanning goes on and every unknown
                        // attribute is reported in a single pass.
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3040});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // The default constructor is used, so nrhv starts as an empty list. That list is
            // replaced once the children have been read.
            var o = new Dasta4.http___tempuri_org_ds032002._nrhiType();
            // Each attribute read goes through Try, so a failing read is recorded against its
            // schema line and the remaining attributes are still read. An absent attribute leaves
            // its property null.
            if (xr.MoveToAttribute("hidcis", "")) xr.Try(() => o.hidcis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3045);
            // Each assignment goes through the property setter, so every attribute read raises
            // PropertyChanged and reaches the tree listener for o, all before ObjectParsingStart
            // is called for it.
            if (xr.MoveToAttribute("hcispac", "")) xr.Try(() => o.hcispac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3046);
            if (xr.MoveToAttribute("hobec", "")) xr.Try(() => o.hobec = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3047);
            if (xr.MoveToAttribute("horp", "")) xr.Try(() => o.horp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3048);
            if (xr.MoveToAttribute("hstaobc", "")) xr.Try(() => o.hstaobc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3049);
            // The attribute text is stored as read, without trimming, so a value written as " 1"
            // reaches hrostav with its leading space and is reported later by ValidateHrostav as
            // an Enumeration violation, not rejected here.
            if (xr.MoveToAttribute("hrostav", "")) xr.Try(() => o.hrostav = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3050);
            if (xr.MoveToAttribute("hkzam", "")) xr.Try(() => o.hkzam = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3062);
            if (xr.MoveToAttribute("hdophosp", "")) xr.Try(() => o.hdophosp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3078);
            if (xr.MoveToAttribute("hdapri", "")) xr.Try(() => o.hdapri = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3094);
            if (xr.MoveToAttribute("hduprij", "")) xr.Try(() => o.hduprij = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3095);
            if (xr.MoveToAttribute("hprij", "")) xr.Try(() => o.hprij = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3107);
            if (xr.MoveToAttribute("hdapr", "")) xr.Try(() => o.hdapr = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3116);
            if (xr.MoveToAttribute("hdgz", "")) xr.Try(() => o.hdgz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3117);
            if (xr.MoveToAttribute("hhosprv", "")) xr.Try(() => o.hhosprv = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3118);
            if (xr.MoveToAttribute("hdg1", "")) xr.Try(() => o.hdg1 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3127);
            if (xr.MoveToAttribute("hdg2", "")) xr.Try(() => o.hdg2 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3128);
            if (xr.MoveToAttribute("hdg3", "")) xr.Try(() => o.hdg3 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3129);
            if (xr.MoveToAttribute("hdg4", "")) xr.Try(() => o.hdg4 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3130);
            if (xr.MoveToAttribute("hdg5", "")) xr.Try(() => o.hdg5 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3131);
            if (xr.MoveToAttribute("hdaop", "")) xr.Try(() => o.hdaop = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3132);
            if (xr.MoveToAttribute("hdgo", "")) xr.Try(() => o.hdgo = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3133);
            if (xr.MoveToAttribute("hnemnak", "")) xr.Try(() => o.hnemnak = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3134);
            if (xr.MoveToAttribute("hdroper", "")) xr.Try(() => o.hdroper = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3146);
            if (xr.MoveToAttribute("hreoper", "")) xr.Try(() => o.hreoper = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3155);
            if (xr.MoveToAttribute("hpoopko1", "")) xr.Try(() => o.hpoopko1 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3165);
            if (xr.MoveToAttribute("hpoopko2", "")) xr.Try(() => o.hpoopko2 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3181);
            if (xr.MoveToAttribute("hpoopko3", "")) xr.Try(() => o.hpoopko3 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3197);
            if (xr.MoveToAttribute("hpoopko4", "")) xr.Try(() => o.hpoopko4 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3213);
            if (xr.MoveToAttribute("hdnyjip", "")) xr.Try(() => o.hdnyjip = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3229);
            if (xr.MoveToAttribute("hdrg", "")) xr.Try(() => o.hdrg = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3230);
            if (xr.MoveToAttribute("hdapp", "")) xr.Try(() => o.hdapp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3231);
            if (xr.MoveToAttribute("hdg1c", "")) xr.Try(() => o.hdg1c = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3232);
            if (xr.MoveToAttribute("hdg1a", "")) xr.Try(() => o.hdg1a = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3233);
            if (xr.MoveToAttribute("hukhosp", "")) xr.Try(() => o.hukhosp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3234);
            if (xr.MoveToAttribute("hpodape", "")) xr.Try(() => o.hpodape = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3249);
            if (xr.MoveToAttribute("hdnykat1", "")) xr.Try(() => o.hdnykat1 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3262);
            if (xr.MoveToAttribute("hdnykat2", "")) xr.Try(() => o.hdnykat2 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3263);
            if (xr.MoveToAttribute("hdnykat3", "")) xr.Try(() => o.hdnykat3 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3264);
            if (xr.MoveToAttribute("hdnykat4", "")) xr.Try(() => o.hdnykat4 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3265);
            if (xr.MoveToAttribute("hdnykat5", "")) xr.Try(() => o.hdnykat5 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3266);
            if (xr.MoveToAttribute("hdnykat0", "")) xr.Try(() => o.hdnykat0 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3267);
            if (xr.MoveToAttribute("huhrady", "")) xr.Try(() => o.huhrady = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3268);
            if (xr.MoveToAttribute("hkrok", "")) xr.Try(() => o.hkrok = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3269);
            if (xr.MoveToAttribute("hzdrpoj", "")) xr.Try(() => o.hzdrpoj = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3270);
            // MoveToAttribute finds each attribute by local name and empty namespace, so the order
            // of these reads does not have to follow the order of the attributes in the document,
            // and an attribute not in this list is never assigned.
            if (xr.MoveToAttribute("hdgzzz", "")) xr.Try(() => o.hdgzzz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3271);
            // The attribute reads left the reader on an attribute. It must return to the element
            // before IsEmptyElement, Depth and Read give element-level answers.
            xr.MoveToElement();
            // An element written as a self-closing tag is empty; one written with a separate end
            // tag and nothing between is not, and takes this branch, reading zero children and
            // stopping straight on its end tag.
            if (!xr.IsEmptyElement) {
                // This depth is the depth of this element. The recovery loop below reads until it
                // comes back to it, which is this element's end tag.
                var depth = xr.Depth;
                // ObjectParsingStart is called in both branches before any child is read, so the
                // reader always knows the object that is being built.
                xr.ObjectParsingStart(o);
                // Read moves from the start tag to the first child node, which is the node the
                // loop below tests first.
                xr.Read();
                // Items are added to this local list before it has any ListChanged handler, so
                // none of them is parented while the loop runs; the assignment below parents them
                // all at once and then attaches the handler.
                var list = new System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.nrhv>();
                // Only a contiguous run of nrhv elements is read. The first node of any other kind
                // or name ends the loop.
                while (Dasta4.http___tempuri_org_ds032002.nrhv.CanDeserialize(xr, "nrhv", "http://tempuri.org/ds032002")) {
                    // The loop depends on nrhv.Deserialize moving the reader forward; each pass
                    // tests whatever node that call leaves the reader on, and stops at the first
                    // node that is not an nrhv element.
                    list.Add(Dasta4.http___tempuri_org_ds032002.nrhv.Deserialize(xr));
                }
                // Assigning through the setter sets __Parent on every child and subscribes to list
                // changes.
                o.nrhv = list;
                // If the loop did not stop on this element's end tag, something unexpected
                // followed the children. It is reported and the rest of the content is skipped,
                // not parsed.
                if ((xr.NodeType != nx.XmlNodeType.EndElement)) {
                    // The exception is collected, not thrown, and carries the same schema line
                    // number as the unknown-attribute error, so both kinds of error point at the
                    // same declaration.
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3040});
                    // For this element at depth 1 with children at depth 2, Read skips every
                    // deeper node and stops on the end tag at depth 1. If the input ends first,
                    // Read returns false and the loop stops there instead.
                    while (xr.Read() && (xr.Depth != depth)) {
                    }
                }
            } else {
                // No setter call happens on this path, so nrhv keeps the empty list made by the
                // parameterless constructor, together with the handler that was attached to it
                // there.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller continues at the
            // next sibling.
            xr.Read();
            // ObjectParsingEnd is called only after the final Read, so when the end is reported
            // the reader already stands on the node after this element.
            xr.ObjectParsingEnd(o);
            // Errors collected on xr do not stop this method: the record is returned even when
            // some attribute reads failed or trailing content was skipped, and the stream overload
            // decides what to do with the collected errors.
            return o;
        }
        
        /// <summary>
        /// All errors, including thrown exceptions, are collected and raised together by
        /// ThrowExceptionsIfAny. The object is returned only when nothing was collected. The path
        /// is handed to the reader, presumably for use in its messages.
        /// </summary>
        public static _nrhiType Deserialize(System.IO.Stream sr, string path = null) {
            // The reader is disposed when the using block ends, both when the method returns and
            // when ThrowExceptionsIfAny throws.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _nrhiType o = null;
                try {
                    o = _nrhiType.Deserialize(xr);
                    // Content left after the root element is an error, not silently ignored.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (System.Exception ex) {
                    // A thrown exception joins the same collection as the reader's own errors, so
                    // malformed XML and content errors are reported together. In that case o was
                    // never assigned and stays null.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// A null string makes Encoding.UTF8.GetBytes throw ArgumentNullException before any reader
        /// exists, so that error is thrown directly, not collected.
        /// </summary>
        public static _nrhiType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing, so the reader always sees UTF-8
            // input.
            return _nrhiType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// An exception from File.OpenRead, such as for a missing file or a denied path, is thrown
        /// directly, because it happens before the stream overload's try block is entered.
        /// </summary>
        public static _nrhiType DeserializeFromFile(string path) {
            using (var stream = System.IO.File.OpenRead(path)) {
                // The file stays open for the whole parse and is closed when the using block ends,
                // whether parsing returns or throws.
                return _nrhiType.Deserialize(stream);
            }
        }
        
        /// <summary>
        /// The whole file is copied into memory asynchronously; only that copy is awaited. Parsing
        /// itself then runs synchronously on the in-memory copy.
        /// </summary>
        public static async System.Threading.Tasks.Task<_nrhiType> DeserializeFromFileAsync(string path) {
            // The entire file is held in this memory stream, so memory use grows with file size;
            // in exchange the file handle is released before parsing starts.
            using (var wtr = new System.IO.MemoryStream()) {
                using (var stream = System.IO.File.OpenRead(path)) {
                    await stream.CopyToAsync(wtr);
                }
                // Rewinds after the copy; without this the parser would start at the end of the
                // stream and see no content.
                wtr.Position = 0;
                // Any exception from parsing, including the collected errors raised by
                // ThrowExceptionsIfAny, is captured in the returned task and surfaces when the
                // caller awaits it.
                return Dasta4.http___tempuri_org_ds032002._nrhiType.Deserialize(wtr);
            }
        }
        
        /// <summary>
        /// Matches only element nodes with an exact namespace and local name, so whitespace,
        /// comments and end tags all return false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)  {
            // The namespace URI is compared, not the prefix, so an nrhv element is matched
            // whatever prefix it was written with; both names are compared with exact,
            // case-sensitive string equality.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == nx.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// With anonymous false, path and index are taken as given and no counter is touched;
        /// ValidateNrhv calls each child that way with a path it has already indexed. With
        /// anonymous true, this record computes its own index and path below.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, 
                bool anonymous = true, bool calledFromDerived = false, int? index = 0)  {
            // A derived class that calls this with calledFromDerived = true runs OnBeforeValidate
            // and the final ctx.Validate itself, so they are not run twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
             {
                // The index comes from a counter kept in ctx per qualified name, so it depends on
                // how many records of this name were validated earlier with the same context; if
                // the context returns 0 and then 1, the paths end in nrhi[1] and nrhi[2].
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}nrhi");
                // With path "Root" and index 0, the result is "Root/", the qualified name nrhi and
                // "[1]". With path null there is no leading slash. The qualified name here is
                // nrhi, not the type name _nrhiType.
                path = (((path == null) ? "" : (path+"/"))+"Q{http://tempuri.org/ds032002}nrhi"+((index.HasValue ? ("["+(index+1)+"]") : "")));
            }
            // Children are validated first. After that, each attribute is checked in declaration
            // order, and every violation is added to ctx rather than thrown.
            this.ValidateNrhv(ctx, path);
            // The order of these calls decides only the order in which violations land in ctx; no
            // check reads another check's result, so they can be reordered without changing which
            // violations are found.
            this.ValidateHidcis(ctx, path);
            this.ValidateHcispac(ctx, path);
            this.ValidateHobec(ctx, path);
            this.ValidateHorp(ctx, path);
            this.ValidateHstaobc(ctx, path);
            this.ValidateHrostav(ctx, path);
            this.ValidateHkzam(ctx, path);
            this.ValidateHdophosp(ctx, path);
            this.ValidateHdapri(ctx, path);
            this.ValidateHduprij(ctx, path);
            this.ValidateHprij(ctx, path);
            this.ValidateHdapr(ctx, path);
            this.ValidateHdgz(ctx, path);
            this.ValidateHhosprv(ctx, path);
            this.ValidateHdg1(ctx, path);
            this.ValidateHdg2(ctx, path);
            this.ValidateHdg3(ctx, path);
            this.ValidateHdg4(ctx, path);
            this.ValidateHdg5(ctx, path);
            this.ValidateHdaop(ctx, path);
            this.ValidateHdgo(ctx, path);
            this.ValidateHnemnak(ctx, path);
            this.ValidateHdroper(ctx, path);
            this.ValidateHreoper(ctx, path);
            this.ValidateHpoopko1(ctx, path);
            this.ValidateHpoopko2(ctx, path);
            this.ValidateHpoopko3(ctx, path);
            this.ValidateHpoopko4(ctx, path);
            this.ValidateHdnyjip(ctx, path);
            this.ValidateHdrg(ctx, path);
            this.ValidateHdapp(ctx, path);
            this.ValidateHdg1c(ctx, path);
            this.ValidateHdg1a(ctx, path);
            this.ValidateHukhosp(ctx, path);
            this.ValidateHpodape(ctx, path);
            this.ValidateHdnykat1(ctx, path);
            this.ValidateHdnykat2(ctx, path);
            this.ValidateHdnykat3(ctx, path);
            this.ValidateHdnykat4(ctx, path);
            this.ValidateHdnykat5(ctx, path);
            this.ValidateHdnykat0(ctx, path);
            this.ValidateHuhrady(ctx, path);
            this.ValidateHkrok(ctx, path);
            this.ValidateHzdrpoj(ctx, path);
            this.ValidateHdgzzz(ctx, path);
            // ctx.Validate runs last, after the child and attribute checks have added their
            // violations for this record.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Builds each child's indexed path itself and calls the child with anonymous false, so the
        /// child does not consult the counter in ctx and keeps exactly the path given here.
        /// </summary>
        public void ValidateNrhv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.nrhv != null) {
                // An empty list reports nothing, and so does a null list, since nrhv is optional
                // and has no required count.
                if ((System.Linq.Enumerable.Count(this.nrhv) > 0)) {
                    var idx = 0;
                    foreach (obvaRel.Xsd.IValidatable childInst in this.nrhv) {
                        // With parent path "P", the first child gets "P/", the qualified nrhv name
                        // and "[1]", and the second "[2]". The index passed as the last argument
                        // stays 0-based while the path number is 1-based.
                        childInst.Validate(ctx, (((path == null) ? "" : (path+"/"))+"Q{http://tempuri.org/ds032002}nrhv"+("["+(idx+1)+"]")), false, false, idx);
                        idx = (idx + 1);
                    }
                }
            }
        }
        
        /// <summary>
        /// A required attribute with no code list is checked only for null: any non-null value
        /// passes, including the empty string.
        /// </summary>
        public void ValidateHidcis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hidcis != null)) {
            } else {
                // When path is null, string concatenation treats it as empty, so the violation
                // path is just "[@hidcis]".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hidcis]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3045});
            }
        }
        
        /// <summary>
        /// This is the pattern for an optional attribute with no code list: there is no check, so
        /// any value, including null, passes.
        /// </summary>
        public void ValidateHcispac(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hcispac != null)) {
            }
        }
        
        public void ValidateHobec(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hobec != null)) {
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hobec]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3047});
            }
        }
        
        public void ValidateHorp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.horp != null)) {
            }
        }
        
        public void ValidateHstaobc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hstaobc != null)) {
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hstaobc]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3049});
            }
        }
        
        /// <summary>
        /// This is the pattern for a required code attribute: null gives a Required violation, and
        /// a non-null value must match one of the listed strings exactly. For example, "01" or " 1"
        /// is reported as an Enumeration violation.
        /// </summary>
        public void ValidateHrostav(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Six codes are allowed, "0" to "5"; "6" gives an Enumeration violation and null gives
            // Required, so each call adds at most one violation.
            if ((this.hrostav != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5"};
                // The value cannot be null inside this branch, so an empty string reaches IndexOf,
                // is not found, and is reported as an Enumeration violation rather than as
                // Required.
                if ((Array.IndexOf(__es, (this.hrostav ?? "")) < 0)) {
                    // The allowed list is passed as its source text, and the offending value is
                    // passed twice; the schema line is the same one used for the Required case
                    // below.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hrostav]"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\"}", this.hrostav, this.hrostav){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3050});
                }
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hrostav]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3050});
            }
        }
        
        /// <summary>
        /// Accepts one of the ten single-digit strings. The match is on whole strings, not numbers,
        /// so "10" and "07" both fail even though they read as numbers near the range.
        /// </summary>
        public void ValidateHkzam(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hkzam != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9"};
                if ((Array.IndexOf(__es, (this.hkzam ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hkzam]"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\", \"8\", \"9\"}", this.hkzam, this.hkzam){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3062});
                }
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hkzam]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3062});
            }
        }
        
        /// <summary>
        /// Uses the same ten-digit set as ValidateHkzam, but in its own array, and the property's
        /// Field attribute holds a third copy, so changing one set leaves the others as they were.
        /// </summary>
        public void ValidateHdophosp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdophosp != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9"};
                if ((Array.IndexOf(__es, (this.hdophosp ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hdophosp]"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\", \"8\", \"9\"}", this.hdophosp, this.hdophosp){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3078});
                }
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hdophosp]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3078});
            }
        }
        
        /// <summary>
        /// Required with no code list, so any non-null text passes here, including the empty string
        /// and text of any length.
        /// </summary>
        public void ValidateHdapri(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdapri != null)) {
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hdapri]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3094});
            }
        }
        
        /// <summary>
        /// The allowed set skips "6", so "6" is reported as an Enumeration violation.
        /// </summary>
        public void ValidateHduprij(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hduprij != null)) {
                string[] __es = new string [] {
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "7"};
                if ((Array.IndexOf(__es, (this.hduprij ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hduprij]"), "Enumeration", "new []{\"1\", \"2\", \"3\", \"4\", \"5\", \"7\"}", this.hduprij, this.hduprij){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3095});
                }
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hduprij]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3095});
            }
        }
        
        /// <summary>
        /// Only "1", "2" and "3" are allowed; "0" is reported as an Enumeration violation, unlike
        /// most other coded attributes in this record, whose lists start at "0".
        /// </summary>
        public void ValidateHprij(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hprij != null)) {
                string[] __es = new string [] {
                        "1",
                        "2",
                        "3"};
                if ((Array.IndexOf(__es, (this.hprij ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hprij]"), "Enumeration", "new []{\"1\", \"2\", \"3\"}", this.hprij, this.hprij){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3107});
                }
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hprij]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3107});
            }
        }
        
        public void ValidateHdapr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdapr != null)) {
            }
        }
        
        /// <summary>
        /// Required with no code list: the check is for null only.
        /// </summary>
        public void ValidateHdgz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdgz != null)) {
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hdgz]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3117});
            }
        }
        
        /// <summary>
        /// Accepts "0", "1" and "2"; "3" is reported as Enumeration and a null value as Required.
        /// </summary>
        public void ValidateHhosprv(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hhosprv != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2"};
                if ((Array.IndexOf(__es, (this.hhosprv ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hhosprv]"), "Enumeration", "new []{\"0\", \"1\", \"2\"}", this.hhosprv, this.hhosprv){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3118});
                }
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hhosprv]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3118});
            }
        }
        
        public void ValidateHdg1(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdg1 != null)) {
            }
        }
        
        public void ValidateHdg2(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdg2 != null)) {
            }
        }
        
        public void ValidateHdg3(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdg3 != null)) {
            }
        }
        
        public void ValidateHdg4(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdg4 != null)) {
            }
        }
        
        public void ValidateHdg5(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdg5 != null)) {
            }
        }
        
        public void ValidateHdaop(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdaop != null)) {
            }
        }
        
        public void ValidateHdgo(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdgo != null)) {
            }
        }
        
        /// <summary>
        /// This is the pattern for an optional code attribute: null passes, and only a non-null
        /// value outside the list is reported.
        /// </summary>
        public void ValidateHnemnak(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hnemnak != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5"};
                if ((Array.IndexOf(__es, (this.hnemnak ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hnemnak]"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\"}", this.hnemnak, this.hnemnak){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3134});
                }
            }
        }
        
        /// <summary>
        /// Uses the same three codes as ValidateHhosprv, but null passes here without any violation
        /// because this attribute is optional.
        /// </summary>
        public void ValidateHdroper(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdroper != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2"};
                if ((Array.IndexOf(__es, (this.hdroper ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hdroper]"), "Enumeration", "new []{\"0\", \"1\", \"2\"}", this.hdroper, this.hdroper){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3146});
                }
            }
        }
        
        /// <summary>
        /// Optional; "0" to "3" pass, "4" is reported as Enumeration, and null is not reported.
        /// </summary>
        public void ValidateHreoper(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hreoper != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2",
                        "3"};
                if ((Array.IndexOf(__es, (this.hreoper ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hreoper]"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\"}", this.hreoper, this.hreoper){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3155});
                }
            }
        }
        
        /// <summary>
        /// The four hpoopko validators each hold their own copy of the same ten-digit list, and
        /// each reports under its own attribute name and schema line, so one bad value produces
        /// exactly one violation.
        /// </summary>
        public void ValidateHpoopko1(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hpoopko1 != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9"};
                if ((Array.IndexOf(__es, (this.hpoopko1 ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hpoopko1]"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\", \"8\", \"9\"}", this.hpoopko1, this.hpoopko1){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3165});
                }
            }
        }
        
        public void ValidateHpoopko2(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hpoopko2 != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9"};
                if ((Array.IndexOf(__es, (this.hpoopko2 ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hpoopko2]"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\", \"8\", \"9\"}", this.hpoopko2, this.hpoopko2){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3181});
                }
            }
        }
        
        public void ValidateHpoopko3(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hpoopko3 != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9"};
                if ((Array.IndexOf(__es, (this.hpoopko3 ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hpoopko3]"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\", \"8\", \"9\"}", this.hpoopko3, this.hpoopko3){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3197});
                }
            }
        }
        
        public void ValidateHpoopko4(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hpoopko4 != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9"};
                if ((Array.IndexOf(__es, (this.hpoopko4 ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hpoopko4]"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\", \"8\", \"9\"}", this.hpoopko4, this.hpoopko4){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3213});
                }
            }
        }
        
        public void ValidateHdnyjip(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdnyjip != null)) {
            }
        }
        
        public void ValidateHdrg(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdrg != null)) {
            }
        }
        
        /// <summary>
        /// Required with no code list, the same null-only check as ValidateHidcis.
        /// </summary>
        public void ValidateHdapp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdapp != null)) {
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hdapp]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3231});
            }
        }
        
        public void ValidateHdg1c(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdg1c != null)) {
            }
        }
        
        public void ValidateHdg1a(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdg1a != null)) {
            }
        }
        
        /// <summary>
        /// Codes run from "0" to "8"; "9" is rejected.
        /// </summary>
        public void ValidateHukhosp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hukhosp != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8"};
                if ((Array.IndexOf(__es, (this.hukhosp ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hukhosp]"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\", \"6\", \"7\", \"8\"}", this.hukhosp, this.hukhosp){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3234});
                }
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hukhosp]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3234});
            }
        }
        
        /// <summary>
        /// Codes run from "0" to "6".
        /// </summary>
        public void ValidateHpodape(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hpodape != null)) {
                string[] __es = new string [] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6"};
                if ((Array.IndexOf(__es, (this.hpodape ?? "")) < 0)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hpodape]"), "Enumeration", "new []{\"0\", \"1\", \"2\", \"3\", \"4\", \"5\", \"6\"}", this.hpodape, this.hpodape){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3249});
                }
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path+"[@hpodape]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3249});
            }
        }
        
        public void ValidateHdnykat1(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdnykat1 != null)) {
            }
        }
        
        public void ValidateHdnykat2(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdnykat2 != null)) {
            }
        }
        
        public void ValidateHdnykat3(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdnykat3 != null)) {
            }
        }
        
        public void ValidateHdnykat4(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdnykat4 != null)) {
            }
        }
        
        public void ValidateHdnykat5(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdnykat5 != null)) {
            }
        }
        
        public void ValidateHdnykat0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdnykat0 != null)) {
            }
        }
        
        public void ValidateHuhrady(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.huhrady != null)) {
            }
        }
        
        public void ValidateHkrok(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hkrok != null)) {
            }
        }
        
        public void ValidateHzdrpoj(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hzdrpoj != null)) {
            }
        }
        
        public void ValidateHdgzzz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hdgzzz != null)) {
            }
        }
        
        /// <summary>
        /// Holds the child records. It can be null, depending on the constructor used or a null
        /// assignment.
        /// </summary>
        protected System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.nrhv> _nrhv;
        
        /// <summary>
        /// Optional=true matches the rest of the code: ValidateNrhv reports nothing for an empty or
        /// null list, and ToNode gives the child nodes MinOccurs 0.
        /// </summary>
        [obvaRel.Util.Field(Label="nrhv", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:nrhv", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.nrhv> nrhv {
            get {
                return this._nrhv;
            }
            // The comparison is by reference, so assigning the same list again does nothing. A new
            // list has its current items reparented to this record and gets its own ListChanged
            // handler.
            set {
                if ((value != this._nrhv)) {
                    this._nrhv = value;
                    if ((value != null)) {
                        // Each item's __Parent is overwritten, so a child taken from another
                        // record's list now points here even while it may still sit in the old
                        // list.
                        foreach (Dasta4.http___tempuri_org_ds032002.nrhv o in value) {
                            o.__Parent = this;
                        }
                        // The lambda captures value and this, so it indexes the list that raised
                        // the event and parents new items to this record, the one that held the
                        // list when it was assigned.
                        this.nrhv.ListChanged += ((object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            // Items added later are reparented too. A null item is skipped,
                            // because ItemAdded can report one.
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            // Every list change, not only additions, reaches the tree listener.
                            // PropertyChanged is raised only when the whole list is replaced.
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("nrhv"));
                        });
                    }
                    // Raised for a null assignment too. A null assignment clears the field but
                    // leaves the earlier children's __Parent untouched.
                    this.NotifyPropertyChanged("nrhv");
                }
            }
        }
        
        protected string _hidcis;
        
        /// <summary>
        /// Required=true here matches the Required check in ValidateHidcis and the MinOccurs 1 node
        /// in ToNode, which is added even when the value is null.
        /// </summary>
        [obvaRel.Util.Field(Label="hidcis", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hidcis", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hidcis {
            get {
                return this._hidcis;
            }
            set {
                // String != compares by value, so assigning equal text raises no notification. The
                // same holds for every string property below.
                if ((value != this._hidcis)) {
                    this._hidcis = value;
                    this.NotifyPropertyChanged("hidcis");
                }
            }
        }
        
        protected string _hcispac;
        
        /// <summary>
        /// Optional=true here matches ToNode, which adds a node for hcispac only when the value is
        /// non-null, and ValidateHcispac, which reports nothing.
        /// </summary>
        [obvaRel.Util.Field(Label="hcispac", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hcispac", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hcispac {
            get {
                return this._hcispac;
            }
            set {
                if ((value != this._hcispac)) {
                    this._hcispac = value;
                    this.NotifyPropertyChanged("hcispac");
                }
            }
        }
        
        protected string _hobec;
        
        [obvaRel.Util.Field(Label="hobec", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hobec", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hobec {
            get {
                return this._hobec;
            }
            set {
                if ((value != this._hobec)) {
                    this._hobec = value;
                    this.NotifyPropertyChanged("hobec");
                }
            }
        }
        
        protected string _horp;
        
        [obvaRel.Util.Field(Label="horp", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:horp", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string horp {
            get {
                return this._horp;
            }
            set {
                if ((value != this._horp)) {
                    this._horp = value;
                    this.NotifyPropertyChanged("horp");
                }
            }
        }
        
        protected string _hstaobc;
        
        [obvaRel.Util.Field(Label="hstaobc", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hstaobc", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hstaobc {
            get {
                return this._hstaobc;
            }
            set {
                if ((value != this._hstaobc)) {
                    this._hstaobc = value;
                    this.NotifyPropertyChanged("hstaobc");
                }
            }
        }
        
        protected string _hrostav;
        
        /// <summary>
        /// The Enumeration list in this attribute repeats the array checked in ValidateHrostav;
        /// they are separate arrays, so changing the allowed codes means editing both.
        /// </summary>
        [obvaRel.Util.Field(Label="hrostav", Enumeration=new string [] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hrostav", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hrostav {
            get {
                return this._hrostav;
            }
            set {
                if ((value != this._hrostav)) {
                    this._hrostav = value;
                    this.NotifyPropertyChanged("hrostav");
                }
            }
        }
        
        protected string _hkzam;
        
        [obvaRel.Util.Field(Label="hkzam", Enumeration=new string [] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hkzam", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hkzam {
            get {
                return this._hkzam;
            }
            set {
                if ((value != this._hkzam)) {
                    this._hkzam = value;
                    this.NotifyPropertyChanged("hkzam");
                }
            }
        }
        
        protected string _hdophosp;
        
        [obvaRel.Util.Field(Label="hdophosp", Enumeration=new string [] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdophosp", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdophosp {
            get {
                return this._hdophosp;
            }
            set {
                if ((value != this._hdophosp)) {
                    this._hdophosp = value;
                    this.NotifyPropertyChanged("hdophosp");
                }
            }
        }
        
        protected string _hdapri;
        
        [obvaRel.Util.Field(Label="hdapri", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdapri", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdapri {
            get {
                return this._hdapri;
            }
            set {
                if ((value != this._hdapri)) {
                    this._hdapri = value;
                    this.NotifyPropertyChanged("hdapri");
                }
            }
        }
        
        protected string _hduprij;
        
        /// <summary>
        /// The listed codes match ValidateHduprij, including the gap at "6"; adding "6" in one
        /// place alone would leave the metadata and the validation disagreeing.
        /// </summary>
        [obvaRel.Util.Field(Label="hduprij", Enumeration=new string [] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "7"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hduprij", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hduprij {
            get {
                return this._hduprij;
            }
            set {
                if ((value != this._hduprij)) {
                    this._hduprij = value;
                    this.NotifyPropertyChanged("hduprij");
                }
            }
        }
        
        protected string _hprij;
        
        [obvaRel.Util.Field(Label="hprij", Enumeration=new string [] {
                "1",
                "2",
                "3"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hprij", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hprij {
            get {
                return this._hprij;
            }
            set {
                if ((value != this._hprij)) {
                    this._hprij = value;
                    this.NotifyPropertyChanged("hprij");
                }
            }
        }
        
        protected string _hdapr;
        
        [obvaRel.Util.Field(Label="hdapr", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdapr", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdapr {
            get {
                return this._hdapr;
            }
            set {
                if ((value != this._hdapr)) {
                    this._hdapr = value;
                    this.NotifyPropertyChanged("hdapr");
                }
            }
        }
        
        protected string _hdgz;
        
        [obvaRel.Util.Field(Label="hdgz", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdgz", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdgz {
            get {
                return this._hdgz;
            }
            set {
                if ((value != this._hdgz)) {
                    this._hdgz = value;
                    this.NotifyPropertyChanged("hdgz");
                }
            }
        }
        
        protected string _hhosprv;
        
        [obvaRel.Util.Field(Label="hhosprv", Enumeration=new string [] {
                "0",
                "1",
                "2"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hhosprv", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hhosprv {
            get {
                return this._hhosprv;
            }
            set {
                if ((value != this._hhosprv)) {
                    this._hhosprv = value;
                    this.NotifyPropertyChanged("hhosprv");
                }
            }
        }
        
        protected string _hdg1;
        
        [obvaRel.Util.Field(Label="hdg1", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdg1", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdg1 {
            get {
                return this._hdg1;
            }
            set {
                if ((value != this._hdg1)) {
                    this._hdg1 = value;
                    this.NotifyPropertyChanged("hdg1");
                }
            }
        }
        
        protected string _hdg2;
        
        [obvaRel.Util.Field(Label="hdg2", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdg2", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdg2 {
            get {
                return this._hdg2;
            }
            set {
                if ((value != this._hdg2)) {
                    this._hdg2 = value;
                    this.NotifyPropertyChanged("hdg2");
                }
            }
        }
        
        protected string _hdg3;
        
        [obvaRel.Util.Field(Label="hdg3", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdg3", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdg3 {
            get {
                return this._hdg3;
            }
            set {
                if ((value != this._hdg3)) {
                    this._hdg3 = value;
                    this.NotifyPropertyChanged("hdg3");
                }
            }
        }
        
        protected string _hdg4;
        
        [obvaRel.Util.Field(Label="hdg4", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdg4", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdg4 {
            get {
                return this._hdg4;
            }
            set {
                if ((value != this._hdg4)) {
                    this._hdg4 = value;
                    this.NotifyPropertyChanged("hdg4");
                }
            }
        }
        
        protected string _hdg5;
        
        [obvaRel.Util.Field(Label="hdg5", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdg5", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdg5 {
            get {
                return this._hdg5;
            }
            set {
                if ((value != this._hdg5)) {
                    this._hdg5 = value;
                    this.NotifyPropertyChanged("hdg5");
                }
            }
        }
        
        protected string _hdaop;
        
        [obvaRel.Util.Field(Label="hdaop", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdaop", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdaop {
            get {
                return this._hdaop;
            }
            set {
                if ((value != this._hdaop)) {
                    this._hdaop = value;
                    this.NotifyPropertyChanged("hdaop");
                }
            }
        }
        
        protected string _hdgo;
        
        [obvaRel.Util.Field(Label="hdgo", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdgo", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdgo {
            get {
                return this._hdgo;
            }
            set {
                if ((value != this._hdgo)) {
                    this._hdgo = value;
                    this.NotifyPropertyChanged("hdgo");
                }
            }
        }
        
        protected string _hnemnak;
        
        /// <summary>
        /// Combines Optional with an Enumeration: ValidateHnemnak checks the list only for a
        /// non-null value, and ToNode adds the node only when the value is set.
        /// </summary>
        [obvaRel.Util.Field(Label="hnemnak", Enumeration=new string [] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hnemnak", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hnemnak {
            get {
                return this._hnemnak;
            }
            set {
                if ((value != this._hnemnak)) {
                    this._hnemnak = value;
                    this.NotifyPropertyChanged("hnemnak");
                }
            }
        }
        
        protected string _hdroper;
        
        [obvaRel.Util.Field(Label="hdroper", Enumeration=new string [] {
                "0",
                "1",
                "2"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdroper", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdroper {
            get {
                return this._hdroper;
            }
            set {
                if ((value != this._hdroper)) {
                    this._hdroper = value;
                    this.NotifyPropertyChanged("hdroper");
                }
            }
        }
        
        protected string _hreoper;
        
        [obvaRel.Util.Field(Label="hreoper", Enumeration=new string [] {
                "0",
                "1",
                "2",
                "3"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hreoper", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hreoper {
            get {
                return this._hreoper;
            }
            set {
                if ((value != this._hreoper)) {
                    this._hreoper = value;
                    this.NotifyPropertyChanged("hreoper");
                }
            }
        }
        
        protected string _hpoopko1;
        
        [obvaRel.Util.Field(Label="hpoopko1", Enumeration=new string [] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hpoopko1", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hpoopko1 {
            get {
                return this._hpoopko1;
            }
            set {
                if ((value != this._hpoopko1)) {
                    this._hpoopko1 = value;
                    this.NotifyPropertyChanged("hpoopko1");
                }
            }
        }
        
        protected string _hpoopko2;
        
        [obvaRel.Util.Field(Label="hpoopko2", Enumeration=new string [] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hpoopko2", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hpoopko2 {
            get {
                return this._hpoopko2;
            }
            set {
                if ((value != this._hpoopko2)) {
                    this._hpoopko2 = value;
                    this.NotifyPropertyChanged("hpoopko2");
                }
            }
        }
        
        protected string _hpoopko3;
        
        [obvaRel.Util.Field(Label="hpoopko3", Enumeration=new string [] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hpoopko3", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hpoopko3 {
            get {
                return this._hpoopko3;
            }
            set {
                if ((value != this._hpoopko3)) {
                    this._hpoopko3 = value;
                    this.NotifyPropertyChanged("hpoopko3");
                }
            }
        }
        
        protected string _hpoopko4;
        
        [obvaRel.Util.Field(Label="hpoopko4", Enumeration=new string [] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hpoopko4", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hpoopko4 {
            get {
                return this._hpoopko4;
            }
            set {
                if ((value != this._hpoopko4)) {
                    this._hpoopko4 = value;
                    this.NotifyPropertyChanged("hpoopko4");
                }
            }
        }
        
        protected string _hdnyjip;
        
        [obvaRel.Util.Field(Label="hdnyjip", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdnyjip", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdnyjip {
            get {
                return this._hdnyjip;
            }
            set {
                if ((value != this._hdnyjip)) {
                    this._hdnyjip = value;
                    this.NotifyPropertyChanged("hdnyjip");
                }
            }
        }
        
        protected string _hdrg;
        
        [obvaRel.Util.Field(Label="hdrg", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdrg", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdrg {
            get {
                return this._hdrg;
            }
            set {
                if ((value != this._hdrg)) {
                    this._hdrg = value;
                    this.NotifyPropertyChanged("hdrg");
                }
            }
        }
        
        protected string _hdapp;
        
        /// <summary>
        /// Required with no Enumeration, matched by the null-only check in ValidateHdapp and by the
        /// node ToNode always adds for it.
        /// </summary>
        [obvaRel.Util.Field(Label="hdapp", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdapp", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdapp {
            get {
                return this._hdapp;
            }
            set {
                if ((value != this._hdapp)) {
                    this._hdapp = value;
                    this.NotifyPropertyChanged("hdapp");
                }
            }
        }
        
        protected string _hdg1c;
        
        [obvaRel.Util.Field(Label="hdg1c", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdg1c", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdg1c {
            get {
                return this._hdg1c;
            }
            set {
                if ((value != this._hdg1c)) {
                    this._hdg1c = value;
                    this.NotifyPropertyChanged("hdg1c");
                }
            }
        }
        
        protected string _hdg1a;
        
        [obvaRel.Util.Field(Label="hdg1a", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdg1a", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdg1a {
            get {
                return this._hdg1a;
            }
            set {
                if ((value != this._hdg1a)) {
                    this._hdg1a = value;
                    this.NotifyPropertyChanged("hdg1a");
                }
            }
        }
        
        protected string _hukhosp;
        
        /// <summary>
        /// Nine codes, "0" to "8", the same set ValidateHukhosp checks; its value is required, so
        /// null fails validation as well.
        /// </summary>
        [obvaRel.Util.Field(Label="hukhosp", Enumeration=new string [] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hukhosp", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hukhosp {
            get {
                return this._hukhosp;
            }
            set {
                if ((value != this._hukhosp)) {
                    this._hukhosp = value;
                    this.NotifyPropertyChanged("hukhosp");
                }
            }
        }
        
        protected string _hpodape;
        
        [obvaRel.Util.Field(Label="hpodape", Enumeration=new string [] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:hpodape", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hpodape {
            get {
                return this._hpodape;
            }
            set {
                if ((value != this._hpodape)) {
                    this._hpodape = value;
                    this.NotifyPropertyChanged("hpodape");
                }
            }
        }
        
        protected string _hdnykat1;
        
        [obvaRel.Util.Field(Label="hdnykat1", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdnykat1", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdnykat1 {
            get {
                return this._hdnykat1;
            }
            set {
                if ((value != this._hdnykat1)) {
                    this._hdnykat1 = value;
                    this.NotifyPropertyChanged("hdnykat1");
                }
            }
        }
        
        protected string _hdnykat2;
        
        [obvaRel.Util.Field(Label="hdnykat2", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdnykat2", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdnykat2 {
            get {
                return this._hdnykat2;
            }
            set {
                if ((value != this._hdnykat2)) {
                    this._hdnykat2 = value;
                    this.NotifyPropertyChanged("hdnykat2");
                }
            }
        }
        
        protected string _hdnykat3;
        
        [obvaRel.Util.Field(Label="hdnykat3", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdnykat3", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdnykat3 {
            get {
                return this._hdnykat3;
            }
            set {
                if ((value != this._hdnykat3)) {
                    this._hdnykat3 = value;
                    this.NotifyPropertyChanged("hdnykat3");
                }
            }
        }
        
        protected string _hdnykat4;
        
        [obvaRel.Util.Field(Label="hdnykat4", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdnykat4", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdnykat4 {
            get {
                return this._hdnykat4;
            }
            set {
                if ((value != this._hdnykat4)) {
                    this._hdnykat4 = value;
                    this.NotifyPropertyChanged("hdnykat4");
                }
            }
        }
        
        protected string _hdnykat5;
        
        [obvaRel.Util.Field(Label="hdnykat5", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdnykat5", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdnykat5 {
            get {
                return this._hdnykat5;
            }
            set {
                if ((value != this._hdnykat5)) {
                    this._hdnykat5 = value;
                    this.NotifyPropertyChanged("hdnykat5");
                }
            }
        }
        
        protected string _hdnykat0;
        
        [obvaRel.Util.Field(Label="hdnykat0", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdnykat0", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdnykat0 {
            get {
                return this._hdnykat0;
            }
            set {
                if ((value != this._hdnykat0)) {
                    this._hdnykat0 = value;
                    this.NotifyPropertyChanged("hdnykat0");
                }
            }
        }
        
        protected string _huhrady;
        
        [obvaRel.Util.Field(Label="huhrady", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:huhrady", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string huhrady {
            get {
                return this._huhrady;
            }
            set {
                if ((value != this._huhrady)) {
                    this._huhrady = value;
                    this.NotifyPropertyChanged("huhrady");
                }
            }
        }
        
        protected string _hkrok;
        
        [obvaRel.Util.Field(Label="hkrok", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hkrok", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hkrok {
            get {
                return this._hkrok;
            }
            set {
                if ((value != this._hkrok)) {
                    this._hkrok = value;
                    this.NotifyPropertyChanged("hkrok");
                }
            }
        }
        
        protected string _hzdrpoj;
        
        [obvaRel.Util.Field(Label="hzdrpoj", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hzdrpoj", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hzdrpoj {
            get {
                return this._hzdrpoj;
            }
            set {
                if ((value != this._hzdrpoj)) {
                    this._hzdrpoj = value;
                    this.NotifyPropertyChanged("hzdrpoj");
                }
            }
        }
        
        protected string _hdgzzz;
        
        [obvaRel.Util.Field(Label="hdgzzz", Optional=true, NodeUri="http://tempuri.org/ds032002:_nrhiType:hdgzzz", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string hdgzzz {
            get {
                return this._hdgzzz;
            }
            set {
                if ((value != this._hdgzzz)) {
                    this._hdgzzz = value;
                    this.NotifyPropertyChanged("hdgzzz");
                }
            }
        }
        
        /// <summary>
        /// The parent link is not serialized, not copied by CopyTo, and not checked by Validate.
        /// Only the nrhv setter and the ListChanged handler set it on children.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// NotMapped and XmlIgnore keep this back reference out of Entity Framework mapping and
        /// XmlSerializer output, so the child-to-parent cycle it forms is not followed by either.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_nrhiType:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent {
            get {
                return this._parent;
            }
            // Unlike the attribute setters, this one raises no PropertyChanged and does not notify
            // the tree listener, so a parent change is invisible to subscribers.
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// A dest that is already in the context is returned unchanged. This stops endless
        /// recursion when the same instance is reached twice, and keeps a shared child mapped to a
        /// single copy.
        /// </summary>
        public _nrhiType CopyTo(_nrhiType dest, MappingContext ctx) {
            // The check runs before anything is copied, so when dest was already visited its
            // attributes and children are left exactly as they were, and AfterCopy is not called
            // again.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Attributes are copied before the children and through the setters, so dest raises
            // PropertyChanged for each attribute whose value differs from what it held.
            this.CopyToAtomic(dest);
            // When the source list is null or empty, dest.nrhv is left as it was; it is not
            // cleared.
            if (((this.nrhv != null) 
                        && System.Linq.Enumerable.Any(this.nrhv))) {
                // ctx.GetInstance supplies the target for each child, so a child reached twice
                // maps to the same copy. The new list is assigned through the setter, so the
                // copies are parented to dest.
                dest.nrhv = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.nrhv, o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.nrhv>(o), ctx)));
            }
            // Called only on the first visit to dest, after its attributes and any copied children
            // are in place.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>Performs a deep clone copy into a new object.</summary>
        public object Clone() {
            // The clone starts from the default constructor, so a source with no children still
            // yields an empty nrhv list rather than null.
            return this.CopyTo(new Dasta4.http___tempuri_org_ds032002._nrhiType(), new MappingContext());
        }
        
        /// <summary>Shallow-copies this into dest object.</summary>
        public _nrhiType CopyToAtomic(_nrhiType dest) {
            // Strings are immutable, so sharing the same references is equivalent to copying the
            // text; no field of dest can change through this record afterwards.
            dest.hidcis = this.hidcis;
            dest.hcispac = this.hcispac;
            dest.hobec = this.hobec;
            dest.horp = this.horp;
            dest.hstaobc = this.hstaobc;
            dest.hrostav = this.hrostav;
            dest.hkzam = this.hkzam;
            dest.hdophosp = this.hdophosp;
            dest.hdapri = this.hdapri;
            dest.hduprij = this.hduprij;
            dest.hprij = this.hprij;
            dest.hdapr = this.hdapr;
            dest.hdgz = this.hdgz;
            dest.hhosprv = this.hhosprv;
            dest.hdg1 = this.hdg1;
            dest.hdg2 = this.hdg2;
            dest.hdg3 = this.hdg3;
            dest.hdg4 = this.hdg4;
            dest.hdg5 = this.hdg5;
            dest.hdaop = this.hdaop;
            dest.hdgo = this.hdgo;
            dest.hnemnak = this.hnemnak;
            dest.hdroper = this.hdroper;
            dest.hreoper = this.hreoper;
            dest.hpoopko1 = this.hpoopko1;
            dest.hpoopko2 = this.hpoopko2;
            dest.hpoopko3 = this.hpoopko3;
            dest.hpoopko4 = this.hpoopko4;
            dest.hdnyjip = this.hdnyjip;
            dest.hdrg = this.hdrg;
            dest.hdapp = this.hdapp;
            dest.hdg1c = this.hdg1c;
            dest.hdg1a = this.hdg1a;
            dest.hukhosp = this.hukhosp;
            dest.hpodape = this.hpodape;
            dest.hdnykat1 = this.hdnykat1;
            dest.hdnykat2 = this.hdnykat2;
            dest.hdnykat3 = this.hdnykat3;
            dest.hdnykat4 = this.hdnykat4;
            dest.hdnykat5 = this.hdnykat5;
            dest.hdnykat0 = this.hdnykat0;
            dest.huhrady = this.huhrady;
            dest.hkrok = this.hkrok;
            dest.hzdrpoj = this.hzdrpoj;
            dest.hdgzzz = this.hdgzzz;
            return dest;
        }
        
        /// <summary>
        /// Joins the child texts first, then the attributes in declaration order, and drops every
        /// null or empty entry. For example, with only hidcis "A" and hobec "B" set and no
        /// children, the result is "A, B".
        /// </summary>
        public override string ToString()  {
            // Each child contributes its own ToString text, and a null child contributes ""
            // because concatenation turns null into an empty string. Empty child texts are not
            // filtered inside this inner join: children with texts "" and "y" give ", y", which is
            // non-empty and kept.
            string[] arr = new string [] {
                    ((this.nrhv == null) ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.nrhv, o => (o + ""))
                            , ", ")),
                    (this.hidcis ?? ""),
                    (this.hcispac ?? ""),
                    (this.hobec ?? ""),
                    (this.horp ?? ""),
                    (this.hstaobc ?? ""),
                    (this.hrostav ?? ""),
                    (this.hkzam ?? ""),
                    (this.hdophosp ?? ""),
                    (this.hdapri ?? ""),
                    (this.hduprij ?? ""),
                    (this.hprij ?? ""),
                    (this.hdapr ?? ""),
                    (this.hdgz ?? ""),
                    (this.hhosprv ?? ""),
                    (this.hdg1 ?? ""),
                    (this.hdg2 ?? ""),
                    (this.hdg3 ?? ""),
                    (this.hdg4 ?? ""),
                    (this.hdg5 ?? ""),
                    (this.hdaop ?? ""),
                    (this.hdgo ?? ""),
                    (this.hnemnak ?? ""),
                    (this.hdroper ?? ""),
                    (this.hreoper ?? ""),
                    (this.hpoopko1 ?? ""),
                    (this.hpoopko2 ?? ""),
                    (this.hpoopko3 ?? ""),
                    (this.hpoopko4 ?? ""),
                    (this.hdnyjip ?? ""),
                    (this.hdrg ?? ""),
                    (this.hdapp ?? ""),
                    (this.hdg1c ?? ""),
                    (this.hdg1a ?? ""),
                    (this.hukhosp ?? ""),
                    (this.hpodape ?? ""),
                    (this.hdnykat1 ?? ""),
                    (this.hdnykat2 ?? ""),
                    (this.hdnykat3 ?? ""),
                    (this.hdnykat4 ?? ""),
                    (this.hdnykat5 ?? ""),
                    (this.hdnykat0 ?? ""),
                    (this.huhrady ?? ""),
                    (this.hkrok ?? ""),
                    (this.hzdrpoj ?? ""),
                    (this.hdgzzz ?? "")};
            // Only entries equal to "" are dropped, so an attribute holding a single space
            // survives; a record whose only set attribute is hobec = " " yields " ".
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(arr, o => (o != ""))
                    , ", ");
        }
        
        /// <summary>
        /// If this instance is already in the map, the children of its existing node are reused
        /// instead of being built again. This keeps shared instances from being expanded twice.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // A new context is made per top-level call, so shared instances are detected only
            // within one ToNode call tree; callers that want sharing across several calls must
            // pass the same ctx.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            // A node supplied by the caller keeps its own Name; the nrhv loop below uses this to
            // hand children nodes already named nrhv and indexed.
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "_nrhiType";
            }
            obvaRel.Xsd.Node typeNode;
            // The lookup is by this instance, so two different records with equal values still get
            // separate nodes; only the same object reached twice reuses the stored node's
            // children.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
            } else {
                // The node is registered before the children are built, so a child that refers
                // back to this record finds it and does not recurse.
                ctx.AddNode(this, _n);
                // Required attributes always get a node, with "" as Value when they are null.
                // Optional ones appear only when they are non-null.
                _n.Add(new obvaRel.Xsd.Node{Name = "hidcis", Label = "hidcis", Value = (this.hidcis ?? ""), ValueObj = this.hidcis, MinOccurs = 1, MaxOccurs = 1});
                if ((this.hcispac != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hcispac", Label = "hcispac", Value = (this.hcispac ?? ""), ValueObj = this.hcispac, MinOccurs = 0, MaxOccurs = 1});
                _n.Add(new obvaRel.Xsd.Node{Name = "hobec", Label = "hobec", Value = (this.hobec ?? ""), ValueObj = this.hobec, MinOccurs = 1, MaxOccurs = 1});
                if ((this.horp != null)) _n.Add(new obvaRel.Xsd.Node{Name = "horp", Label = "horp", Value = (this.horp ?? ""), ValueObj = this.horp, MinOccurs = 0, MaxOccurs = 1});
                _n.Add(new obvaRel.Xsd.Node{Name = "hstaobc", Label = "hstaobc", Value = (this.hstaobc ?? ""), ValueObj = this.hstaobc, MinOccurs = 1, MaxOccurs = 1});
                // Value is "" when hrostav is null, while ValueObj stays null, so a consumer can
                // tell an unset required attribute from one set to the empty string only through
                // ValueObj.
                _n.Add(new obvaRel.Xsd.Node{Name = "hrostav", Label = "hrostav", Value = (this.hrostav ?? ""), ValueObj = this.hrostav, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new obvaRel.Xsd.Node{Name = "hkzam", Label = "hkzam", Value = (this.hkzam ?? ""), ValueObj = this.hkzam, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new obvaRel.Xsd.Node{Name = "hdophosp", Label = "hdophosp", Value = (this.hdophosp ?? ""), ValueObj = this.hdophosp, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new obvaRel.Xsd.Node{Name = "hdapri", Label = "hdapri", Value = (this.hdapri ?? ""), ValueObj = this.hdapri, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new obvaRel.Xsd.Node{Name = "hduprij", Label = "hduprij", Value = (this.hduprij ?? ""), ValueObj = this.hduprij, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new obvaRel.Xsd.Node{Name = "hprij", Label = "hprij", Value = (this.hprij ?? ""), ValueObj = this.hprij, MinOccurs = 1, MaxOccurs = 1});
                if ((this.hdapr != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdapr", Label = "hdapr", Value = (this.hdapr ?? ""), ValueObj = this.hdapr, MinOccurs = 0, MaxOccurs = 1});
                _n.Add(new obvaRel.Xsd.Node{Name = "hdgz", Label = "hdgz", Value = (this.hdgz ?? ""), ValueObj = this.hdgz, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new obvaRel.Xsd.Node{Name = "hhosprv", Label = "hhosprv", Value = (this.hhosprv ?? ""), ValueObj = this.hhosprv, MinOccurs = 1, MaxOccurs = 1});
                if ((this.hdg1 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdg1", Label = "hdg1", Value = (this.hdg1 ?? ""), ValueObj = this.hdg1, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdg2 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdg2", Label = "hdg2", Value = (this.hdg2 ?? ""), ValueObj = this.hdg2, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdg3 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdg3", Label = "hdg3", Value = (this.hdg3 ?? ""), ValueObj = this.hdg3, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdg4 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdg4", Label = "hdg4", Value = (this.hdg4 ?? ""), ValueObj = this.hdg4, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdg5 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdg5", Label = "hdg5", Value = (this.hdg5 ?? ""), ValueObj = this.hdg5, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdaop != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdaop", Label = "hdaop", Value = (this.hdaop ?? ""), ValueObj = this.hdaop, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdgo != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdgo", Label = "hdgo", Value = (this.hdgo ?? ""), ValueObj = this.hdgo, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hnemnak != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hnemnak", Label = "hnemnak", Value = (this.hnemnak ?? ""), ValueObj = this.hnemnak, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdroper != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdroper", Label = "hdroper", Value = (this.hdroper ?? ""), ValueObj = this.hdroper, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hreoper != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hreoper", Label = "hreoper", Value = (this.hreoper ?? ""), ValueObj = this.hreoper, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hpoopko1 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hpoopko1", Label = "hpoopko1", Value = (this.hpoopko1 ?? ""), ValueObj = this.hpoopko1, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hpoopko2 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hpoopko2", Label = "hpoopko2", Value = (this.hpoopko2 ?? ""), ValueObj = this.hpoopko2, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hpoopko3 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hpoopko3", Label = "hpoopko3", Value = (this.hpoopko3 ?? ""), ValueObj = this.hpoopko3, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hpoopko4 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hpoopko4", Label = "hpoopko4", Value = (this.hpoopko4 ?? ""), ValueObj = this.hpoopko4, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdnyjip != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdnyjip", Label = "hdnyjip", Value = (this.hdnyjip ?? ""), ValueObj = this.hdnyjip, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdrg != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdrg", Label = "hdrg", Value = (this.hdrg ?? ""), ValueObj = this.hdrg, MinOccurs = 0, MaxOccurs = 1});
                // Nodes follow the declaration order, so this required attribute sits among
                // optional ones; which optional nodes come before it depends on which are set.
                _n.Add(new obvaRel.Xsd.Node{Name = "hdapp", Label = "hdapp", Value = (this.hdapp ?? ""), ValueObj = this.hdapp, MinOccurs = 1, MaxOccurs = 1});
                if ((this.hdg1c != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdg1c", Label = "hdg1c", Value = (this.hdg1c ?? ""), ValueObj = this.hdg1c, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdg1a != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdg1a", Label = "hdg1a", Value = (this.hdg1a ?? ""), ValueObj = this.hdg1a, MinOccurs = 0, MaxOccurs = 1});
                _n.Add(new obvaRel.Xsd.Node{Name = "hukhosp", Label = "hukhosp", Value = (this.hukhosp ?? ""), ValueObj = this.hukhosp, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new obvaRel.Xsd.Node{Name = "hpodape", Label = "hpodape", Value = (this.hpodape ?? ""), ValueObj = this.hpodape, MinOccurs = 1, MaxOccurs = 1});
                if ((this.hdnykat1 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdnykat1", Label = "hdnykat1", Value = (this.hdnykat1 ?? ""), ValueObj = this.hdnykat1, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdnykat2 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdnykat2", Label = "hdnykat2", Value = (this.hdnykat2 ?? ""), ValueObj = this.hdnykat2, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdnykat3 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdnykat3", Label = "hdnykat3", Value = (this.hdnykat3 ?? ""), ValueObj = this.hdnykat3, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdnykat4 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdnykat4", Label = "hdnykat4", Value = (this.hdnykat4 ?? ""), ValueObj = this.hdnykat4, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdnykat5 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdnykat5", Label = "hdnykat5", Value = (this.hdnykat5 ?? ""), ValueObj = this.hdnykat5, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdnykat0 != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdnykat0", Label = "hdnykat0", Value = (this.hdnykat0 ?? ""), ValueObj = this.hdnykat0, MinOccurs = 0, MaxOccurs = 1});
                if ((this.huhrady != null)) _n.Add(new obvaRel.Xsd.Node{Name = "huhrady", Label = "huhrady", Value = (this.huhrady ?? ""), ValueObj = this.huhrady, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hkrok != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hkrok", Label = "hkrok", Value = (this.hkrok ?? ""), ValueObj = this.hkrok, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hzdrpoj != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hzdrpoj", Label = "hzdrpoj", Value = (this.hzdrpoj ?? ""), ValueObj = this.hzdrpoj, MinOccurs = 0, MaxOccurs = 1});
                if ((this.hdgzzz != null)) _n.Add(new obvaRel.Xsd.Node{Name = "hdgzzz", Label = "hdgzzz", Value = (this.hdgzzz ?? ""), ValueObj = this.hdgzzz, MinOccurs = 0, MaxOccurs = 1});
                // A null list adds no child nodes, exactly as an empty list does, so ToNode cannot
                // tell the two apart.
                if ((this.nrhv != null)) {
                    var i = 0;
                    // Only items that implement ITree are added. The Index counts from 0 over
                    // those items alone.
                    foreach (obvaRel.Xsd.ITree _o in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.nrhv)) {
                        // MaxOccurs is int.MaxValue, the largest value the field can hold. The
                        // same ctx goes down to each child, so a child reached again later in the
                        // tree reuses its first node.
                        _n.Add(_o.ToNode(new obvaRel.Xsd.Node{Name = "nrhv", ValueObj = _o, Label = "nrhv", Index = i, MinOccurs = 0, MaxOccurs = 2147483647}, ctx));
                        i = (i + 1);
                    }
                }
                // Set last, after every child node has been added.
                _n.ValueObj = this;
            }
            // Returns the caller's node when one was supplied, with this record's nodes added to
            // it, or else the node made above.
            return _n;
        }
    }
}
