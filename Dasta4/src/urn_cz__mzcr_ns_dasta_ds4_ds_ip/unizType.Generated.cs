/*
 * Reads, writes, copies, displays, validates and versions one block whose labels describe urgent
 * information on replacements, implants and devices. Deserialize reads three attributes and then
 * child elements in a fixed order, and Serialize writes them back in that same order. The nested
 * choice type carries either free text in u_niz or a formal sub-block in unizf, and it has no XML
 * element of its own, so both its reader and its writer work at the parent's current position.
 * Property setters raise change notifications and set each child object's __Parent back to its
 * owner. GetActions diffs two versions into a list of actions, and ProcessDocumentAction applies
 * such actions to a live object by path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;


    /// <summary>
    /// Field carries the label, description and node URI that ToNode repeats in its tree nodes.
    /// DataContract fixes the name used by data-contract serializers, while XML in this class goes
    /// through Serialize and Deserialize. The typ and ind_oprav_sd attributes are required, so a
    /// freshly built instance fails validation until both hold allowed codes.
    /// </summary>
    [Field(
        Label="*uniz - obsah bloku urgentní informace - náhrady, implantáty, zařízení", 
        Description="Urgentní informace o pacientovi - náhrady, implantáty, zařízení.", 
        NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType", 
        XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataContract(Name="unizType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class unizType : INativeSerializable, IValidatable, IVersioned<unizType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. It is only replaced through
        /// Interlocked.CompareExchange in the event accessors, so concurrent subscribe and
        /// unsubscribe calls cannot lose each other's handler.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Runtime-only reference. NotMapped and XmlIgnore keep it out of mapping and XmlSerializer
        /// output, and none of the serialization, copy, node or diff methods here read or write it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; }
        
        /// <summary>
        /// These fields are protected so derived classes can read them. Setting a field directly
        /// skips the equality check, the change notification and the __Parent link that the public
        /// setters provide.
        /// </summary>
        protected string _duvod_text;
        /// <summary>
        /// Null only after the bool constructor. The parameterless constructor assigns an empty
        /// list, and Deserialize always leaves a list in place.
        /// </summary>
        protected System.ComponentModel.BindingList<mknorphaType> _duvod_kod;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_du;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_up;
        protected iidType _iid;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _unizAny;
        protected string _typ;
        protected System.Nullable<System.DateTime> _dat_ab;
        protected string _ind_oprav_sd;
        
        /// <summary>
        /// Created on first read and then kept, so callers never see null. CopyTo and Clone do not
        /// carry it over, so a copy gets its own fresh instance when first read.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl {
            get {
                if (_AccessControl == null) {
                    _AccessControl = new AccessControl();
                }
                return this._AccessControl;
            }
        }
        private AccessControl _AccessControl;
        
        /// <summary>
        /// Uses the same lazy pattern as AccessControl but holds a separate instance; nothing here
        /// links the two.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev {
            get {
                if (_AccessControlPrev == null) {
                    _AccessControlPrev = new AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Default construction, used by Deserialize and Clone. It gives duvod_kod an empty list
        /// before InitDefaults runs, so code that adds items, such as the insert action, starts
        /// from a list.
        /// </summary>
        public unizType()
        {
            duvod_kod = new System.ComponentModel.BindingList<mknorphaType>();
            InitDefaults();
        }
        
        /// <summary>
        /// Bare construction, used for GetActions' empty baseline: duvod_kod stays null, and
        /// InitDefaults runs only when asked. Diffing this baseline against a filled object turns
        /// every set member into an update.
        /// </summary>
        public unizType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Hook for derived classes to seed default values; it is empty here. Because it is called
        /// from a constructor, an override runs before the derived constructor's body.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Custom accessors keep subscription lock-free. Each accessor reads the current delegate,
        /// builds a combined or reduced delegate, and swaps it in only if the field still holds the
        /// delegate it read.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                var combined = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                // Retry loop. If another thread changed _propertyChanged after the read,
                // CompareExchange returns that newer delegate, which differs from comparand, so
                // the combine is redone on top of it. Example: A and B both read null, and A swaps
                // in its handler first. B's exchange then fails and returns A's delegate, so B
                // loops and combines onto it.
                do
                {
                    comparand = combined;
                    var r = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                    combined = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, r, comparand);
                }
                while (combined != comparand);
            }
            remove
            {
                var combined = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                // Uses the same compare-and-swap retry as add, but with Delegate.Remove. Removing
                // a handler that was never added leaves the delegate unchanged.
                do
                {
                    comparand = combined;
                    var r = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand, value);
                    combined = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, r, comparand);
                } while (combined != comparand);
            }
        }

        /// <summary>
        /// This method is invoked from generated code to cause PropertyChanged event to be thrown
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Any exception from a subscriber is written to Trace and swallowed. One failing
            // handler therefore does not abort the setter that raised the change.
            try
            {
                // Copying the delegate to a local means a handler removed on another thread
                // between the null check and the call cannot cause a null invocation.
                var handler = this._propertyChanged;
                if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Called outside the try block, whether or not there were subscribers. An exception
            // from it is not caught here and reaches the setter's caller.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes the block's content without its own start and end tags, for a caller that has
        /// already opened the element. The attributes must come before any child element, because
        /// XmlWriter accepts attributes only while the start tag is still open.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, typ, "typ", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd", "");
            // The choice has no XML element of its own. Deserialize reads its u_niz or unizf
            // directly at this spot, before duvod_text, so it must stay first among the children.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
            obvaRel.Util.XmlUtil.WriteElement(xw, duvod_text, "duvod_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // Each reason code becomes its own duvod_kod element, in list order; a null list
            // writes nothing.
            if (duvod_kod != null)
            {
                foreach (INativeSerializable __item in duvod_kod)
                {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __item, "duvod_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            // The remaining children follow the schema sequence, and Deserialize only finds them
            // in exactly this order.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dat_du, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dat_up, "dat_up", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, unizAny, "unizAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps Serialize in a unizType element in the schema namespace. A caller that needs
        /// another element name must open that element itself and call Serialize.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("unizType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads one unizType element from the reader's current position and leaves the reader on
        /// the node after it. Schema problems are handed to xr.AddException, after which this
        /// method carries on, so a partly wrong element still yields an object.
        /// </summary>
        public static unizType Deserialize(XmlReaderEx xr)
        {
            // The first pass over the attributes only checks their names. Each key is the
            // namespace, a colon and the local name, and an unqualified attribute has an empty
            // namespace. So typ gives ":typ" and is allowed, while a stray attribute foo gives
            // ":foo" and is reported. Namespace declarations and xsi attributes are never
            // reported.
            if (xr.MoveToFirstAttribute())
            {
                var __allowed = new HashSet<string> { ":typ", ":dat_ab", ":ind_oprav_sd" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr=679});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Built with the parameterless constructor, so a self-closing element still ends up
            // with an empty duvod_kod list rather than null.
            var o = new unizType();
            // Each attribute read goes through xr.Try together with its schema location.
            // TypeParser.ParseDateTime turns the dat_ab text into a DateTime. An attribute that is
            // not present leaves its property null.
            if (xr.MoveToAttribute("typ", "")) xr.Try(() => { o.typ = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 693);
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => { o.dat_ab = TypeParser.ParseDateTime(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 703);
            if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => { o.ind_oprav_sd = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 704);
            // Returns from the attribute nodes to the element itself. IsEmptyElement and Depth
            // describe the element only when the reader is positioned on it.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of this element. It is used after the known children to skip any leftover
                // content up to this element's own end tag.
                var __depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node. Every check below looks only at the current
                // node and never searches ahead.
                xr.Read();
                // Null names are passed because the choice's CanDeserialize ignores them and tests
                // for u_niz or unizf at the current node.
                if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
                // Only a duvod_text element for which SkipNill returns false is read; otherwise
                // duvod_text stays null. ReadElementContentAsString leaves the reader after the
                // element's end tag, ready for the next check.
                if (xr.IsElement("duvod_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                {
                    xr.Try(() => { o.duvod_text = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 685);
                }
                // Consecutive duvod_kod elements are gathered into a new list. That list replaces
                // the constructor's list even when no item is found.
                var __duvod_kod = new System.ComponentModel.BindingList<mknorphaType>();
                while (mknorphaType.CanDeserialize(xr, "duvod_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    __duvod_kod.Add(mknorphaType.Deserialize(xr));
                }
                o.duvod_kod = __duvod_kod;
                // Each optional child is taken only if it is the current element. A child out of
                // schema order is therefore not matched here and falls through to the
                // unexpected-node check below.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_du = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_up", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_up = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                if (iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.iid = iidType.Deserialize(xr);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "unizAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.unizAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // Anything left other than this element's end tag is reported once. The reader
                // then skips forward until it is back at the element's depth, which is its end
                // tag. Example: for the element at depth 3 with an unknown child at depth 4, the
                // loop reads through that child and stops on the end tag at depth 3.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) {
                        XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr=679});
                    while (xr.Read() && xr.Depth != __depth)
                    {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the self-closing element itself, so the caller continues at
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Matches the current node by element type, name and namespace only; attributes and
        /// content are not inspected.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Holds the u_niz or unizf alternative. The setter sets the choice's __Parent to this
        /// block. The choice object itself decides which alternative applies, and u_niz takes
        /// precedence when both are set.
        /// </summary>
        [DataMember(Name="_choice_0")]
        [Field(
            Label="_choice_0", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:_choice_0", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlElement("_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                // Compares references, so assigning the same choice object again raises no
                // notification and does not re-set __Parent.
                if (value == this.__choice_0) { return; }
                this.__choice_0 = value;
                if (value != null) { value.__Parent = this; }
                NotifyPropertyChanged();
            }
        }
        
        protected __choiceType_0 __choice_0;

        /// <summary>
        /// Passes the parent's path on unchanged, because the choice adds no element level. An
        /// absent choice is not reported; only a choice object with neither alternative produces a
        /// violation.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {
            if (this._choice_0 != null)
            {
                this._choice_0.Validate(ctx, path, true, false, 0);
            }
        }
        /// <summary>
        /// Written as a plain element right after the choice, and read back only from that
        /// position.
        /// </summary>
        [Field(
            Label="důvod použití - text", 
            Description="pokyny: Klinický důvod zavedení či odstranění zdravotnického prostředku vyjádřený textem (popisem zdravotního problému).", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:duvod_text", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="duvod_text")]
        [XmlElement("duvod_text")]
        public string duvod_text {
            get {
                return this._duvod_text;
            }
            set {
                if (value == this._duvod_text) { return; }
                this._duvod_text = value;
                NotifyPropertyChanged();
            }
        }
        /// <summary>
        /// Repeated reason codes. GetActions and ProcessDocumentAction key each item by its kod,
        /// treating a null kod as an empty string.
        /// </summary>
        [Field(
            Label="důvod použití - kód", 
            Description="pokyny: Datový blok mknorpha. Klinický důvod zavedení či odstranění zdravotnického prostředku vyjádřený kódem zdravotního problému.", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:duvod_kod", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="duvod_kod")]
        [XmlElement("duvod_kod")]
        public System.ComponentModel.BindingList<mknorphaType> duvod_kod {
            get {
                return this._duvod_kod;
            }
            set {
                // Assigning a list sets __Parent on every item already in it and subscribes to the
                // list's ListChanged. Items added later through the list therefore also get their
                // __Parent, and each list change reaches NotifyListener under the name duvod_kod.
                if (value == this._duvod_kod) { return; }
                this._duvod_kod = value;
                if (value != null) foreach (var __item in value) { __item.__Parent = this; }
                if (this._duvod_kod != null)
                {
                    // The handler captures value, which is the same list as _duvod_kod; for
                    // ItemAdded, NewIndex is the position of the new item. Removals and resets
                    // still notify the listener, but only additions set __Parent.
                    this._duvod_kod.ListChanged += (sender, e) =>
                    {
                        if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                        { value[e.NewIndex].__Parent = this; }
                        this.NotifyListener(new PropertyChangedEventArgs("duvod_kod"));
                    };
                }
                NotifyPropertyChanged();
            }
        }
        [Field(
            Label="autor vložení nebo aktualizace údaje ”náhrady, implantáty, zařízení”", 
            Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#autor_pok\">autor - pokyny</a>", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:autor", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="autor")]
        [XmlElement("autor")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
            get {
                return this._autor;
            }
            // Setting a child object makes this block its __Parent, and reassigning the same
            // reference does nothing. The dat_du, dat_up, iid, unizAny and _choice_0 setters
            // follow the same rule.
            set {
                if (value == this._autor) { return; }
                this._autor = value;
                if (value != null) { value.__Parent = this; }
                NotifyPropertyChanged();
            }
        }
        [DataMember(Name="dat_du")]
        [Field(
            Label="datum vzniku této události (zavedení či instalace náhrady, implantátu, nebo zařízení)", 
            Description="pokyny: Údaj by měl být uveden vždy a co nejpřesněji.", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:dat_du", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlElement("dat_du")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_du {
            get {
                return this._dat_du;
            }
            set {
                if (value == this._dat_du) { return; }
                this._dat_du = value;
                if (value != null) { value.__Parent = this; }
                NotifyPropertyChanged();
            }
        }
        /// <summary>
        /// dat_up shares dat_duType with dat_du, so the two are serialized, validated, copied and
        /// diffed in the same way.
        /// </summary>
        [Field(
            Label="datum ukončení platnosti této události (vyjmutí či ukončení náhrady, implantátu, nebo zařízení)", 
            Description="", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:dat_up", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="dat_up")]
        [XmlElement("dat_up")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_up {
            get {
                return this._dat_up;
            }
            set {
                if (value == this._dat_up) { return; }
                this._dat_up = value;
                if (value != null) { value.__Parent = this; }
                NotifyPropertyChanged();
            }
        }
        [Field(
            Label="instance identifikátor", 
            Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:iid", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="iid")]
        [XmlElement("iid")]
        public iidType iid {
            get {
                return this._iid;
            }
            set {
                if (value == this._iid) { return; }
                this._iid = value;
                if (value != null) { value.__Parent = this; }
                NotifyPropertyChanged();
            }
        }
        /// <summary>
        /// Extension block held as an AnyType. It is written last and read last, after iid.
        /// </summary>
        [Field(
            Label="firemní blok", 
            Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:unizAny", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="unizAny")]
        [XmlElement("unizAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType unizAny {
            get {
                return this._unizAny;
            }
            set {
                if (value == this._unizAny) { return; }
                this._unizAny = value;
                if (value != null) { value.__Parent = this; }
                NotifyPropertyChanged();
            }
        }
        /// <summary>
        /// Required attribute whose allowed codes are U, N, SF and SN. ValidateTyp enforces that
        /// list, but the setter accepts any string.
        /// </summary>
        [Field(
            Label="typ sdělované informace", 
            Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok\">typ - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pozn\">typ - poznámky</a>", 
            Optional=false, 
            Enumeration=new[] { "U", "N", "SF", "SN" },
            Required=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:typ", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="typ")]
        [XmlAttribute("typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                // A change to typ also changes the text typ_RefResolver returns, so a second
                // notification is raised under that name.
                if (value == this._typ) { return; }
                this._typ = value;
                NotifyPropertyChanged();
                NotifyPropertyChanged("typ_RefResolver");
            }
        }
        /// <summary>
        /// Optional timestamp attribute. GetActions compares it by value, so two equal DateTime
        /// values never produce an update.
        /// </summary>
        [Field(
            Label="datum a čas aktualizace bloku náhrady, implantáty, zařízení", 
            Description="pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:dat_ab", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="dat_ab")]
        [XmlAttribute("dat_ab")]
        public System.Nullable<System.DateTime> dat_ab {
            get {
                return this._dat_ab;
            }
            set {
                if (value == this._dat_ab) { return; }
                this._dat_ab = value;
                NotifyPropertyChanged();
            }
        }
        /// <summary>
        /// Required one-character attribute with seven allowed codes. The MaxLength(1) annotation
        /// and ValidateInd_oprav_sd both bound its length, but the setter stores any string.
        /// </summary>
        [Field(
            Label="indikace opravného sdělení", 
            Description="", 
            Optional=false, 
            Enumeration=new[] { "N", "E", "S", "U", "Z", "P", "B" },
            Required=true, 
            Length=1, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:ind_oprav_sd", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [DataMember(Name="ind_oprav_sd")]
        [XmlAttribute("ind_oprav_sd")]
        public string ind_oprav_sd {
            get {
                return this._ind_oprav_sd;
            }
            set {
                // As with typ, a change also raises a notification for ind_oprav_sd_RefResolver,
                // whose text depends on this value.
                if (value == this._ind_oprav_sd) { return; }
                this._ind_oprav_sd = value;
                NotifyPropertyChanged();
                NotifyPropertyChanged("ind_oprav_sd_RefResolver");
            }
        }
        
        /// <summary>
        /// Read-only description of the current typ code, computed on every read. NotMapped and
        /// XmlIgnore keep it out of storage and XML. A code outside the four allowed ones,
        /// including null, yields null.
        /// </summary>
        [Field(
            Required=true, 
            Optional=false, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:typ_RefResolver")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name="typ_RefResolver")]
        [XmlElement("typ_RefResolver")]
        public string typ_RefResolver {
            get {
                if (typ == "U") return "neznámá informace (anamnéza není známa, informace nedostupná - tj. mohou i nemusí " +
                        "být přítomné implantáty či náhrady)";
                if (typ == "N") return "nejsou známé žádné pacientovi implantáty, náhrady či zařízení";
                if (typ == "SF") return "formalizované sdělení - je blíže specifikováno v\u00A0bloku unizf (formalizovaně, samos" +
                        "tatně)";
                if (typ == "SN") return "neformalizované sdělení - je blíže specifikováno v\u00A0elementu u_niz (neformalizovaně" +
                        ", samostatně)";
                return null;
            }
        }
        
        /// <summary>
        /// Describes only N, E and S. The other allowed codes U, Z, P and B, like unknown values,
        /// give null, and ToNode then shows an empty Value.
        /// </summary>
        [Field(
            Required=true, 
            Optional=false, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:ind_oprav_sd_RefResolver")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name="ind_oprav_sd_RefResolver")]
        [XmlElement("ind_oprav_sd_RefResolver")]
        public string ind_oprav_sd_RefResolver {
            get {
                if (ind_oprav_sd == "N") return "nejedná se o opravu";
                if (ind_oprav_sd == "E") return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
                if (ind_oprav_sd == "S") return "původní sdělení stornovat! (bez dodání nové hodnoty)";
                return null;
            }
        }
        
        /// <summary>
        /// Set by the owning object's setters, with no notification. CopyTo leaves it untouched on
        /// the destination; children copied into the destination get their link from its setters
        /// instead.
        /// </summary>
        private object _parent;
        
        [Field(
            Required=true, 
            Optional=false, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:__Parent")]
        [DataMember(Name="__Parent")]
        [NotMapped]
        [XmlIgnore]
        [XmlElement("__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Deep-copies this block into dest within one mapping context shared by the whole copy.
        /// CopyToAtomic copies the scalars. Each child object is copied into the destination
        /// instance that ctx.GetInstance supplies for it, and ctx.AfterCopy is told once this
        /// object is done.
        /// </summary>
        public unizType CopyTo(unizType dest, MappingContext ctx)
        {
            // Bundles the context with the per-item copy function for duvod_kod, so every list
            // item is copied through the same context as the single children.
            var copier = new
            {
                __this = this,
                ctx = ctx,
                
                copyDuvodKod = new Func<mknorphaType, mknorphaType>(o => o.CopyTo(ctx.GetInstance<mknorphaType>(o), ctx)),        
            };
            
            // DestInstances works as a visited set. If dest was already added, it is being filled
            // or has been filled, so returning at once keeps shared or cyclic objects from being
            // copied twice.
            if (!(copier.ctx.DestInstances.Add(dest))) return dest;  // To stop infinite recursion during circular composition.
            CopyToAtomic(dest);        

            // A null child in the source clears the destination's child, so dest mirrors this
            // object for every single-valued child.
            if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(copier.ctx.GetInstance<__choiceType_0>(this._choice_0), copier.ctx); else dest._choice_0 = null; 
            // The list is replaced only when the source has items; a null or empty source list
            // leaves dest's own list as it was. Example: copying an empty list onto a dest that
            // holds two codes keeps those two codes.
            if (this.duvod_kod != null && this.duvod_kod.Any()) dest.duvod_kod = this.duvod_kod.Select(copier.copyDuvodKod).ToBindingList(); 
            if (this.autor != null) dest.autor = this.autor.CopyTo(copier.ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), copier.ctx); else dest.autor = null; 
            if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(copier.ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_du), copier.ctx); else dest.dat_du = null; 
            if (this.dat_up != null) dest.dat_up = this.dat_up.CopyTo(copier.ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_up), copier.ctx); else dest.dat_up = null; 
            if (this.iid != null) dest.iid = this.iid.CopyTo(copier.ctx.GetInstance<iidType>(this.iid), copier.ctx); else dest.iid = null; 
            if (this.unizAny != null) dest.unizAny = this.unizAny.CopyTo(copier.ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.unizAny), copier.ctx); else dest.unizAny = null; 
            copier.ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Clone this object deeply.
        /// </summary>
        public object Clone()
        {
            // A fresh destination and a fresh context keep the clone apart from any earlier
            // copying. The destination's constructor supplies an empty duvod_kod list, which stays
            // when the source list is empty.
            return CopyTo(new unizType(), new MappingContext());
        }
        
        /// <summary>
        /// Mapping copy of inner properties only.
        /// </summary>
        public unizType CopyToAtomic(unizType dest)
        {
            // Copies only the four scalar values, through the public setters, so dest raises a
            // change notification for each value that differs. Child objects and the list are left
            // to CopyTo.
            dest.duvod_text = this.duvod_text;
            dest.typ = this.typ;
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }
        
        /// <summary>
        /// Joins the text of every member in declaration order with ", ", dropping empty parts.
        /// Null members interpolate to an empty string and so drop out. Example: typ "N" and
        /// ind_oprav_sd "N" with nothing else set gives "N, N". The duvod_kod items are joined
        /// among themselves first.
        /// </summary>
        public override string ToString()
        {
            var strings = new[]{
                $"{this._choice_0}", 
                $"{this.duvod_text}",
                this.duvod_kod == null ? "" : LinqUtil.Join(this.duvod_kod.Select(o=>$"{o}"), ", "),
                $"{this.autor}",
                $"{this.dat_du}",
                $"{this.dat_up}",
                $"{this.iid}",
                $"{this.unizAny}",
                $"{this.typ}",
                $"{this.dat_ab}",
                $"{this.ind_oprav_sd}"};
            return LinqUtil.Join(strings.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Builds a display-tree node for this block: attributes first, then the choice and the
        /// child elements, then the two RefResolver descriptions. ctx maps objects to the nodes
        /// already built for them.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "unizType" };
            // If ctx already holds a node for this object, its children are copied from that node
            // instead of being rebuilt. This keeps an object reached twice, or through a cycle,
            // from being expanded again. Otherwise this object is registered before its children
            // are visited.
            if (ctx.TryGetNode(this, out var typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
            else ctx.AddNode(this, _n);

                    // Attribute nodes are added only for non-null values. typ and ind_oprav_sd are
                    // marked MinOccurs 1, as the schema requires them.
                    if (this.typ != null)
                        {
                            var _val = this.typ;
                            _n.Add(new Node { Name = "typ", Label = "typ sdělované informace", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGC.htm",
                                    Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok\">typ - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pozn\">typ - poznámky</a>", 
                                    Value = _val ?? "", ValueObj=_val ?? "",
                                    MinOccurs = 1, MaxOccurs = 1});
                        }

                        if (this.dat_ab != null) _n.Add(new Node { Name = "dat_ab", Label = "datum a čas aktualizace bloku náhrady, implantáty, zařízení", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGC.htm",
                                    Description="pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného" +
                            " sdělení", 
                                    Value = $"{this.dat_ab}", ValueObj=this.dat_ab,
                                    MinOccurs = 0, MaxOccurs = 1});

                        if (this.ind_oprav_sd != null)
                        {
                            var _val = this.ind_oprav_sd;
                            _n.Add(new Node { Name = "ind_oprav_sd", Label = "indikace opravného sdělení", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGC.htm",
                                    Value = _val ?? "", ValueObj=_val ?? "",
                                    MinOccurs = 1, MaxOccurs = 1});
                        }

                // The choice gets a node named _choice_0 even though it has no XML element. What
                // this call returns depends on which alternative is set, as the choice's ToNode
                // shows.
                if (this._choice_0 != null) _n.Add(_choice_0.ToNode(new Node { Name = "_choice_0", Label = "_choice_0", 
                                    ValueObj=_choice_0,
                                    MinOccurs = 0, MaxOccurs = 1}, ctx));

                        if (this.duvod_text != null)
                            _n.Add(new Node { Name = "duvod_text", Label = "důvod použití - text", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGC.htm",
                                    Description="pokyny: Klinický důvod zavedení či odstranění zdravotnického prostředku vyjádřený textem (popisem " +
                            "zdravotního problému).", 
                                    Value = this.duvod_text ?? "",
                                    ValueObj=this.duvod_text,
                                    MinOccurs = 0, MaxOccurs = 1});

                        // Only items that implement ITree get nodes. Each node carries its
                        // position in Index, counting 0, 1, 2 over those items, and checked
                        // arithmetic throws rather than wrapping past int.MaxValue.
                        if (this.duvod_kod != null)
                        {
                            var __index = 0;
                            foreach (var __child in this.duvod_kod.OfType<ITree>())
                            {
                                _n.Add(__child.ToNode(new Node { Name = "duvod_kod", Label = "důvod použití - kód", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBEY.htm",
                                    Description="pokyny: Datový blok mknorpha. Klinický důvod zavedení či odstranění zdravotnického prostředku vy" +
                                    "jádřený kódem zdravotního problému.", 
                                    ValueObj = __child, Index=__index,
                                    MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                                __index = checked(__index + 1);
                            }
                        }

                        if (this.autor != null) _n.Add(autor.ToNode(new Node { Name = "autor", Label = "autor vložení nebo aktualizace údaje ”náhrady, implantáty, zařízení”", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm",
                                    Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#autor_pok\">autor - pokyny</a>", 
                                    ValueObj = this.autor,
                                    MinOccurs = 0, MaxOccurs = 1}, ctx));

                        if (this.dat_du != null) _n.Add(dat_du.ToNode(new Node { Name = "dat_du", Label = "datum vzniku této události (zavedení či instalace náhrady, implantátu, nebo zařízení)", 
                                    Description="pokyny: Údaj by měl být uveden vždy a co nejpřesněji.", 
                                    ValueObj=this.dat_du,
                                    MinOccurs = 0, MaxOccurs = 1}, ctx));

                        if (this.dat_up != null) _n.Add(dat_up.ToNode(new Node { Name = "dat_up", Label = "datum ukončení platnosti této události (vyjmutí či ukončení náhrady, implantátu, nebo " +
                                    "zařízení)", 
                                    ValueObj=this.dat_up,
                                    MinOccurs = 0, MaxOccurs = 1}, ctx));

                        if (this.iid != null) _n.Add(iid.ToNode(new Node { Name = "iid", Label = "instance identifikátor", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZY.htm",
                                    Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", 
                                    ValueObj = this.iid,
                                    MinOccurs = 0, MaxOccurs = 1}, ctx));

                        if (this.unizAny != null) _n.Add(unizAny.ToNode(new Node { Name = "unizAny", Label = "firemní blok", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
                                    Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", 
                                    ValueObj = this.unizAny,
                                    MinOccurs = 0, MaxOccurs = 1}, ctx));

                // Both description nodes are always added. When the code is null or unknown, Value
                // is an empty string and ValueObj is null.
                _n.Add(new Node { Name = "typ_RefResolver", Label = "typ_RefResolver", Value = this.typ_RefResolver ?? "", ValueObj=this.typ_RefResolver, MinOccurs = 1, MaxOccurs = 1});

                _n.Add(new Node { Name = "ind_oprav_sd_RefResolver", Label = "ind_oprav_sd_RefResolver", Value = this.ind_oprav_sd_RefResolver ?? "", ValueObj=this.ind_oprav_sd_RefResolver, MinOccurs = 1, MaxOccurs = 1});

            
            // Set after the children, so the node points back at this block. For a node passed in
            // by a caller, this replaces any ValueObj it had.
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>
        /// Runs every member check in declaration order, then lets ctx validate the object as a
        /// whole. Problems found here go to ctx.AddViolation rather than being thrown.
        /// calledFromDerived lets a subclass run these checks inside its own OnBeforeValidate and
        /// ctx.Validate pair without that pair firing twice; index is not used here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                Validate_choice_0(ctx, path);
                ValidateDuvod_text(ctx, path);
                ValidateDuvod_kod(ctx, path);
                ValidateAutor(ctx, path);
                ValidateDat_du(ctx, path);
                ValidateDat_up(ctx, path);
                ValidateIid(ctx, path);
                ValidateUnizAny(ctx, path);
                ValidateTyp(ctx, path);
                ValidateDat_ab(ctx, path);
                ValidateInd_oprav_sd(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateDuvod_text(ValidationContext ctx, string path = null)
        {
            if (this.duvod_text != null)
            {
            }
        }
        /// <summary>
        /// Validates each item with a path that carries its 1-based position, while passing the
        /// 0-based position as index. Example: with path "/a", the third item gets
        /// "/a/Q{namespace}duvod_kod[3]" and index 2. With a null path, the leading slash is left
        /// out.
        /// </summary>
        public void ValidateDuvod_kod(ValidationContext ctx, string path = null)
        {
            if (duvod_kod != null)
            {
                if (duvod_kod.Count() > 0)
                {
                    var _i = 0;
                    foreach (var _x in duvod_kod) {
                        _x.Validate(ctx, string.Concat(path == null ? "" : path + "/", "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}duvod_kod[", checked(_i + 1), "]"), false, false, _i);
                        _i++;
                    }
                }
            }
        }
        /// <summary>
        /// Single optional children are validated only when present, under the parent path plus
        /// "/Q{namespace}name". A null path gives a path that starts directly with "Q{". The
        /// dat_du, dat_up, iid and unizAny checks below work the same way.
        /// </summary>
        public void ValidateAutor(ValidationContext ctx, string path = null)
        {
            if (this.autor != null)
            {
                this.autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
            }
        }
        public void ValidateDat_du(ValidationContext ctx, string path = null)
        {
            if (this.dat_du != null)
            {
                this.dat_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", false, false, 0);
            }
        }
        public void ValidateDat_up(ValidationContext ctx, string path = null)
        {
            if (this.dat_up != null)
            {
                this.dat_up.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_up", false, false, 0);
            }
        }
        public void ValidateIid(ValidationContext ctx, string path = null)
        {
            if (this.iid != null)
            {
                this.iid.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false, false, 0);
            }
        }
        public void ValidateUnizAny(ValidationContext ctx, string path = null)
        {
            if (this.unizAny != null)
            {
                this.unizAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}unizAny", false, false, 0);
            }
        }
        public void ValidateTyp(ValidationContext ctx, string path = null)
        {
            if (this.typ != null)
            {
                {
                    var enumeration = new[]{"U", "N", "SF", "SN"};
                    if (!(enumeration.Contains(typ ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Enumeration", "new []{\"U\", \"N\", \"SF\", \"SN\"}", typ, typ) {
                        XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr=693});
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Required", null, null, null) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                XsdLineNr=693});
        }
        public void ValidateDat_ab(ValidationContext ctx, string path = null)
        {
            if (this.dat_ab != null)
            {
            }
        }
        /// <summary>
        /// Checks the enumeration and the length separately, so one value can produce two
        /// violations. "EE" fails both checks, and "X" fails only the enumeration. "" also fails
        /// both, because it is not in the list and its length is 0. A null value gives only
        /// Required.
        /// </summary>
        public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null)
        {
            if (this.ind_oprav_sd != null)
            {
                {
                    var enumeration = new[]{"N", "E", "S", "U", "Z", "P", "B"};
                    if (!(enumeration.Contains(ind_oprav_sd ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", ind_oprav_sd, ind_oprav_sd) {
                        XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr=704});
                }

                {
                    if (ind_oprav_sd.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Length", "1", ind_oprav_sd.Length, ind_oprav_sd) {
                        XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr=704});
                }
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Required", null, null, null) {
                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                XsdLineNr=704});
        }
        /// <summary>
        /// Applies one change action to this block, chosen by action.Path; an unknown or null path
        /// does nothing. Object-valued children accept delete, set and update and throw on any
        /// other kind. Scalar paths ignore ActionKind and always take the value from action.Value.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            switch(action.Path ?? "")
            {
                case "_choice_0":
                    if (action.ActionKind == "delete") { this._choice_0 = null; return; }
                    if (action.ActionKind == "set") { this._choice_0 = action.GetValue<__choiceType_0>(); return; }
                    if (action.ActionKind == "update") { UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, this._choice_0); return; }
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                
                case "duvod_text":
                    // Scalar values arrive through action.Value._choice_0. They are read as a
                    // string here and as a DateTime for dat_ab.
                    this.duvod_text = action.Value._choice_0.StringValue;
                    break;
                // List items are found by their kod, with null counting as an empty string,
                // matching the key GetActions uses. Insert appends every value given, and any
                // other unrecognised kind changes nothing.
                case "duvod_kod":
                    if (action.ActionKind == "insert")
                    {
                        this.duvod_kod.AddRange(action.GetValues<mknorphaType>());
                        break;
                    }
                    if (action.ActionKind == "update")
                    {
                        UtilIVersioned.ApplyChanges<mknorphaType>(action.ChildBlocks, this.duvod_kod.GetValue(action.Key, x => x.kod ?? ""));
                        break;
                    }
                    if (action.ActionKind == "delete")
                    {
                        var __val = this.duvod_kod.GetValue(action.Key, x => x.kod ?? "");
                        this.duvod_kod.Remove(__val);
                        break;
                    }
                    break;
                case "autor":
                    if (action.ActionKind == "delete") { this.autor = null; return; }
                    if (action.ActionKind == "set") { this.autor = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(); return; }
                    if (action.ActionKind == "update") { UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, this.autor); return; }
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                
                case "dat_du":
                    if (action.ActionKind == "delete") { this.dat_du = null; return; }
                    if (action.ActionKind == "set") { this.dat_du = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(); return; }
                    if (action.ActionKind == "update") { UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action.ChildBlocks, this.dat_du); return; }
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                
                case "dat_up":
                    if (action.ActionKind == "delete") { this.dat_up = null; return; }
                    if (action.ActionKind == "set") { this.dat_up = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(); return; }
                    if (action.ActionKind == "update") { UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action.ChildBlocks, this.dat_up); return; }
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                
                case "dat_ab":
                    this.dat_ab = action.Value._choice_0.DateTimeValue;
                    break;
                case "iid":
                    if (action.ActionKind == "delete") { this.iid = null; return; }
                    if (action.ActionKind == "set") { this.iid = action.GetValue<iidType>(); return; }
                    if (action.ActionKind == "update") { UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, this.iid); return; }
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                
                case "unizAny":
                    if (action.ActionKind == "delete") { this.unizAny = null; return; }
                    if (action.ActionKind == "set") { this.unizAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(); return; }
                    if (action.ActionKind == "update") { UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.unizAny); return; }
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                
                case "typ":
                    this.typ = action.Value._choice_0.StringValue;
                    break;
                case "ind_oprav_sd":
                    this.ind_oprav_sd = action.Value._choice_0.StringValue;
                    break;
            }
        }
        /// <summary>
        /// Untyped entry point. The cast throws InvalidCastException for an object of another type,
        /// while null passes through and is handled as creation.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (unizType)newVersion);
        }
        /// <summary>
        /// Diffs this object, as the earlier version, against newVersion and returns the actions
        /// that turn one into the other, in declaration order. Single children are diffed when
        /// either side is present, so an added or removed child shows up. Scalars produce an action
        /// only when they differ.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, unizType newVersion)
        {
            List<DocumentAction> retVal = new List<DocumentAction>();
            unizType __prevVal = this;
            
            // A null newVersion means this object is being created. A create action is emitted
            // first; then an empty baseline from the bool constructor is diffed against this
            // object, so each filled member becomes its own action after the create.
            if (newVersion == null)
            {
                __prevVal = new unizType(false);          
                newVersion = this;
                retVal.AddCreateAction(this);
                retVal.AddRange(__prevVal.GetActions(ctx, newVersion)); // Create all children from default values = diff from create empty.
                return retVal;
            }
            if (__prevVal._choice_0 != null || newVersion._choice_0 != null) retVal.AddObjectUpdate(ctx, "_choice_0", __prevVal._choice_0, newVersion._choice_0);
            if (__prevVal.duvod_text != newVersion.duvod_text) retVal.AddUpdate("duvod_text", __prevVal.duvod_text, newVersion.duvod_text);
            // The list is always passed on, even when both sides are null or equal. Its items are
            // matched by kod, with null treated as an empty string.
            retVal.AddObjectCollectionUpdate(ctx, "duvod_kod", __prevVal.duvod_kod, newVersion.duvod_kod, x => x.kod ?? "");
            if (__prevVal.autor != null || newVersion.autor != null) retVal.AddObjectUpdate(ctx, "autor", __prevVal.autor, newVersion.autor);
            if (__prevVal.dat_du != null || newVersion.dat_du != null) retVal.AddObjectUpdate(ctx, "dat_du", __prevVal.dat_du, newVersion.dat_du);
            if (__prevVal.dat_up != null || newVersion.dat_up != null) retVal.AddObjectUpdate(ctx, "dat_up", __prevVal.dat_up, newVersion.dat_up);
            if (__prevVal.iid != null || newVersion.iid != null) retVal.AddObjectUpdate(ctx, "iid", __prevVal.iid, newVersion.iid);
            if (__prevVal.unizAny != null || newVersion.unizAny != null) retVal.AddObjectUpdate(ctx, "unizAny", __prevVal.unizAny, newVersion.unizAny);
            // Strings compare by value, so replacing typ with an equal string from another
            // instance yields no action.
            if (__prevVal.typ != newVersion.typ) retVal.AddUpdate("typ", __prevVal.typ, newVersion.typ);
            if (__prevVal.dat_ab != newVersion.dat_ab) retVal.AddUpdate("dat_ab", __prevVal.dat_ab, newVersion.dat_ab);
            if (__prevVal.ind_oprav_sd != newVersion.ind_oprav_sd) retVal.AddUpdate("ind_oprav_sd", __prevVal.ind_oprav_sd, newVersion.ind_oprav_sd);
            return retVal;
        }
        
        /// <summary>
        /// Either-or content of the block: u_niz holds free text and unizf holds a formal
        /// sub-block. It has no element in the block's XML, so its Serialize and Deserialize work
        /// at the parent's current position. When both fields are set, u_niz wins in Validate,
        /// ToString, GetValue and ToNode.
        /// </summary>
        [DataContract(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [Field(
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:_choice_0", 
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice
        {
            
            private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
            
            [NotMapped]
            [XmlIgnore]
            public BlockType Block { get; set; }
            
            /// <summary>
            /// Which alternative applies is decided by reading u_niz first and falling back to
            /// unizf. The setters do not clear one when the other is set.
            /// </summary>
            protected string _u_niz;
            protected unizfType _unizf;
            
            [NotMapped]
            [XmlIgnore]
            public AccessControl AccessControl {
                get {
                    if (_AccessControl == null) {
                        _AccessControl = new AccessControl();
                    }
                    return this._AccessControl;
                }
            }
            private AccessControl _AccessControl;
            
            [XmlIgnore]
            [NotMapped]
            public AccessControl AccessControlPrev {
                get {
                    if (_AccessControlPrev == null) {
                        _AccessControlPrev = new AccessControl();
                    }
                    return this._AccessControlPrev;
                }
            }
            private AccessControl _AccessControlPrev;
            
            /// <summary>
            /// Unlike the outer class, the choice has no InitDefaults hook and no bool constructor.
            /// GetActions uses this same constructor for its empty baseline.
            /// </summary>
            public __choiceType_0()
            {
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    var combined = _propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler comparand;
                    do
                    {
                        comparand = combined;
                        var r = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                        combined = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, r, comparand);
                    }
                    while (combined != comparand);
                }
                remove
                {
                    var combined = _propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler comparand;
                    do
                    {
                        comparand = combined;
                        var r = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand, value);
                        combined = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, r, comparand);
                    } while (combined != comparand);
                }
            }

            /// <summary>
            /// This method is invoked from generated code to cause PropertyChanged event to be thrown
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                // As in the outer class, subscriber exceptions are traced and swallowed, and
                // NotifyListener runs afterwards outside the try block.
                try
                {
                    var handler = this._propertyChanged;
                    if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Writes only the alternatives' own elements, with no wrapper, because the outer
            /// Serialize places this content directly inside unizType.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
                obvaRel.Util.XmlUtil.WriteElement(xw, u_niz, "u_niz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, unizf, "unizf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            
            /// <summary>
            /// Wraps the content in a _choice_0 element. The reading side expects u_niz or unizf at
            /// the current node and has no step for such a wrapper.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Reads whichever alternative is at the current node, checking u_niz first, and
            /// returns a choice with at most one of them set. With neither element present, it
            /// returns an empty choice and leaves the reader where it was. The outer Deserialize
            /// calls it only after CanDeserialize succeeds.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr)
            {
                // The anonymous object lets the lambda below capture the new instance and the
                // reader together.
                var ___x_ = new
                {
                    o=new __choiceType_0(),
                    xr=xr,
                };
                // Makes sure the reader is on the element node rather than on an attribute before
                // names are tested.
                ___x_.xr.MoveToElement();
                ___x_.xr.ObjectParsingStart(___x_.o);
                
                if (___x_.xr.IsElement("u_niz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !___x_.xr.SkipNill())
                {
                    ___x_.xr.Try(() => { ___x_.o.u_niz = ___x_.xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 682);                    
                }
                else
                if (unizfType.CanDeserialize(___x_.xr, "unizf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                {
                    ___x_.o.unizf = unizfType.Deserialize(___x_.xr);                                        
                }
                if (___x_.o.unizf != null)
                {
                }
                ___x_.xr.ObjectParsingEnd(___x_.o);
                return ___x_.o;
            }
            
            /// <summary>
            /// Ignores localName and ns: the choice is recognised only by its alternatives. It
            /// accepts a u_niz element for which SkipNill returns false, or a unizf element, at the
            /// current node.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
            {
                return
                    xr.IsElement("u_niz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill() ||
                    unizfType.CanDeserialize(xr, "unizf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")
                ;
            }
            
            /// <summary>
            /// Checks exactly one alternative: u_niz if it is set, with a length from 1 to 255;
            /// otherwise unizf; otherwise a NonEmptyChoiceRequired violation at the given path.
            /// Example: a u_niz of "" gives MinLength and a 300-character u_niz gives MaxLength,
            /// and in both cases unizf is not checked even if set.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);                    
                if (this.u_niz != null)
                {
                    {
                        if (u_niz.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u_niz", "MinLength", "1", u_niz.Length, u_niz) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr=682});
                    }

                    {
                        if (u_niz.Length > 255) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u_niz", "MaxLength", "255", u_niz.Length, u_niz) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr=682});
                    }
                }

                else if (this.unizf != null)
                {
                    // The unizf path carries index plus 1 in brackets. The outer block passes
                    // index 0, so the path ends in "unizf[1]"; a null index drops the brackets.
                    this.unizf.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}unizf" + (index == null ? "" : "[" + ((index) + 1) + "]"), false, false, 0);
                }

                else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) {
                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                    XsdLineNr=683});

                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// Applies the same 1 to 255 length bounds as Validate, but on its own. A null u_niz
            /// reports nothing.
            /// </summary>
            public void ValidateU_niz(ValidationContext ctx, string path = null)
            {
                if (this.u_niz != null)
                {
                    {
                        if (u_niz.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u_niz", "MinLength", "1", u_niz.Length, u_niz) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr=682});
                    }

                    {
                        if (u_niz.Length > 255) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}u_niz", "MaxLength", "255", u_niz.Length, u_niz) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr=682});
                    }
                }
            }
            
            /// <summary>
            /// Unlike Validate, this method adds no index suffix to the unizf path.
            /// </summary>
            public void ValidateUnizf(ValidationContext ctx, string path = null)
            {
                if (this.unizf != null)
                {
                    this.unizf.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}unizf", false, false, 0);
                }
            }
            
            /// <summary>
            /// Only the u_niz and unizf paths are handled, and any other path does nothing. u_niz
            /// takes its string from action.Value whatever the ActionKind; unizf accepts delete,
            /// set or update and throws otherwise.
            /// </summary>
            public void ProcessDocumentAction(DocumentActionType action)
            {
                switch(action.Path ?? "")
                {
                    case "u_niz":
                        this.u_niz = action.Value._choice_0.StringValue;
                        break;
                    case "unizf":
                        if (action.ActionKind == "delete") { this.unizf = null; return; }
                        if (action.ActionKind == "set") { this.unizf = action.GetValue<unizfType>(); return; }
                        if (action.ActionKind == "update") { UtilIVersioned.ApplyChanges<unizfType>(action.ChildBlocks, this.unizf); return; }
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
                return GetActions(ctx, (__choiceType_0)newVersion);
            }
            /// <summary>
            /// Works like the outer GetActions. A null newVersion yields a create action followed
            /// by the diff from an empty choice. Otherwise u_niz is compared by value, and unizf is
            /// diffed when either side is present.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, __choiceType_0 newVersion)
            {
                List<DocumentAction> retVal = new List<DocumentAction>();
                __choiceType_0 __prevVal = this;
                
                if (newVersion == null)
                {
                    __prevVal = new __choiceType_0();
                    newVersion = this;
                    retVal.AddCreateAction(this);
                    retVal.AddRange(__prevVal.GetActions(ctx, newVersion)); // Create all children from default values = diff from create empty.
                    return retVal;
                }
                if (__prevVal.u_niz != newVersion.u_niz) retVal.AddUpdate("u_niz", __prevVal.u_niz, newVersion.u_niz);
                if (__prevVal.unizf != null || newVersion.unizf != null) retVal.AddObjectUpdate(ctx, "unizf", __prevVal.unizf, newVersion.unizf);
                return retVal;
            }
            
            /// <summary>
            /// Free-text alternative, limited to 1 to 255 characters by Validate. The setter stores
            /// a string of any length.
            /// </summary>
            [Field(
                Label="náhrady, implantáty, zařízení - volným textem", 
                MinLength=1, 
                MaxLength=255, 
                Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok\">typ - pokyny</a> Buď vyplněno u_niz, nebo unizf.", 
                Optional=true, 
                NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:_choice_0:u_niz", 
                XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.ComponentModel.DataAnnotations.MaxLength(255)]
            [DataMember(Name="u_niz")]
            [XmlElement("u_niz")]
            public string u_niz {
                get {
                    return this._u_niz;
                }
                set {
                    if (value == this._u_niz) { return; }
                    this._u_niz = value;
                    NotifyPropertyChanged();
                }
            }
            /// <summary>
            /// Formal alternative. Setting it makes this choice, not the outer block, the
            /// sub-block's __Parent.
            /// </summary>
            [Field(
                Label="náhrady, implantáty, zařízení - formalizovaně", 
                Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok\">typ - pokyny</a> Buď vyplněno u_niz, nebo unizf.", 
                Optional=true, 
                NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:_choice_0:unizf", 
                XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [DataMember(Name="unizf")]
            [XmlElement("unizf")]
            public unizfType unizf {
                get {
                    return this._unizf;
                }
                set {
                    if (value == this._unizf) { return; }
                    this._unizf = value;
                    if (value != null) { value.__Parent = this; }
                    NotifyPropertyChanged();
                }
            }
            
            /// <summary>
            /// Link to the outer unizType, set by its _choice_0 setter.
            /// </summary>
            private object _parent;
            
            [Field(
                Optional=false, 
                NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:unizType:_choice_0:__Parent")]
            [DataMember(Name="__Parent")]
            [NotMapped]
            [XmlIgnore]
            [XmlElement("__Parent")]
            public object __Parent {
                get {
                    return this._parent;
                }
                set {
                    this._parent = value;
                }
            }
            
            /// <summary>
            /// Uses the same visited-set guard as the outer CopyTo. CopyToAtomic copies u_niz;
            /// unizf is deep-copied through the shared context, or cleared on dest when absent.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
            {
                if (!(ctx.DestInstances.Add(dest))) return dest;  // To stop infinite recursion during circular composition.
                CopyToAtomic(dest);        

                if (this.unizf != null) dest.unizf = this.unizf.CopyTo(ctx.GetInstance<unizfType>(this.unizf), ctx); else dest.unizf = null; 
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <summary>
            /// Clone this object deeply.
            /// </summary>
            public object Clone()
            {
                // Starts a fresh context, so a cloned choice shares nothing with earlier copies.
                return CopyTo(new __choiceType_0(), new MappingContext());
            }
            
            /// <summary>
            /// Mapping copy of inner properties only.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
            {
                dest.u_niz = this.u_niz;
                return dest;
            }

            /// <summary>
            /// Returns the active alternative's text, u_niz first. With neither set it returns
            /// null, which the outer ToString turns into an empty part and drops.
            /// </summary>
            public override string ToString()
            {
                if (this.u_niz != null) return this.u_niz.ToString();
                if (this.unizf != null) return this.unizf.ToString();
                return null;
            }

            /// <summary>
            /// Returns the active alternative itself, either a string or a unizfType, with the same
            /// u_niz-first precedence. It returns null when the choice is empty.
            /// </summary>
            public object GetValue()
            {
                if (this.u_niz != null) return this.u_niz;
                if (this.unizf != null) return this.unizf;
                return null;
            }

            /// <summary>
            /// When an alternative is set, the node returned is not _n. A u_niz choice returns what
            /// ctx.AddNode gives for a new leaf node registered for this object. A unizf choice
            /// returns what unizf.ToNode gives for a new node named unizf. Only an empty choice
            /// returns _n, with no children.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node { Name = "_choice_0" };
                // As in the outer class, an object already mapped in ctx gets its children copied
                // from the existing node rather than rebuilt.
                if (ctx.TryGetNode(this, out var typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
                else ctx.AddNode(this, _n);

                // Set before the branches, so _n points at this choice even when a branch returns
                // a different node.
                _n.ValueObj = this;

                        if (this.u_niz != null)
                            return ctx.AddNode(this, new Node { Name = "u_niz", Label = "náhrady, implantáty, zařízení - volným textem", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGC.htm",
                                    Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok\">typ - pokyny</a> Buď vyplněno u_niz, nebo unizf.", 
                                    Value = this.u_niz ?? "",
                                    ValueObj=this.u_niz,
                                    MinOccurs = 0, MaxOccurs = 1});

                        if (this.unizf != null) return unizf.ToNode(new Node { Name = "unizf", Label = "náhrady, implantáty, zařízení - formalizovaně", 
                                    DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBGD.htm",
                                    Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGC.htm#typ_pok\">typ - pokyny</a> Buď vyplněno u_niz, nebo unizf.", 
                                    ValueObj = this.unizf,
                                    MinOccurs = 0, MaxOccurs = 1}, ctx);

                
                return _n;
            }
        }
    }
}
