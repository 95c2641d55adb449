/*
 * Represents one element of the ds_ip schema as a mutable object with a required text child, an
 * optional vrrAny child and four attributes: rad_zahlavi, rad_paty, poc_stran and autorizace.
 * Deserialize builds an instance from an XmlReaderEx, recording problems on the reader instead of
 * throwing. Serialize writes the instance back out. Validate reports schema violations to a
 * ValidationContext. GetActions and ProcessDocumentAction turn the differences between two
 * versions into document actions and apply such actions. The CopyTo overloads, ToNode and ToString
 * project the data into other types. Every property setter goes through NotifyPropertyChanged, and
 * the child setters link each child back to this object through __Parent.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    
    
    /// <summary>
    /// The class implements native XML serialization, validation, versioned action diffs, tree
    /// projection, change notification and cloning. It is the parent of its text and vrrAny
    /// children, and its own parent is held in __Parent.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [System.Runtime.Serialization.DataContractAttribute(Name="vrrType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*vrr - vyšetření laboratorní - blok textu pro kompletní nálezy", Description="Sdělovaná kompletní nálezová sestava pro tohoto pacienta k této události. Je vázán" +
        "a k jedné události (i když může popisovat delší časové období).", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrrType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class vrrType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<vrrType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event. The event accessors update it with a
        /// compare-exchange loop, and NotifyPropertyChanged reads it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandler;
        
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until first read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Created lazily by the AccessControlPrev getter, in the same way as _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACD.htm#text_pok">text - pokyny</a>
        /// </summary>
        protected textType _text;
        
        /// <summary>
        /// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vrrAny;
        
        /// <summary>
        /// pokyny: 1. implicitně = 0 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01">01</a>
        /// </summary>
        protected string _rad_zahlavi;
        
        /// <summary>
        /// pokyny: 1. implicitně = 0 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01">01</a>
        /// </summary>
        protected string _rad_paty;
        
        /// <summary>
        /// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01">01</a>
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _poc_stran;
        
        /// <summary>
        /// pokyny: příslušný autor je v bloku <a href="https://www.dastacr.cz/dasta/hypertext/MZAVE.htm">ku_z_lab</a>
        /// </summary>
        protected string _autorizace;
        
        /// <summary>
        /// Storage for Block, which is excluded from XML and mapping and is not touched by
        /// serialization, copying or diffing in this class.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType BlockBackingField;
        
        /// <summary>
        /// Holds the owning object. A parent's text or vrrAny setter assigns it on the child when
        /// the child is attached.
        /// </summary>
        private object __ParentBackingField;
        
        /// <summary>
        /// Runs InitDefaults, so a new instance starts with an empty text child and both row-count
        /// attributes set to "0". Deserialize and Clone both start from such an instance.
        /// </summary>
        public vrrType()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves every field null. GetActions relies on this to get an empty
        /// baseline for diffing.
        /// </summary>
        public vrrType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }
        
        /// <summary>
        /// The defaults match the "implicitně = 0" rule on the attributes, and Serialize omits any
        /// attribute still at "0". Assigning through the properties raises change notifications and
        /// sets text.__Parent.
        /// </summary>
        public virtual void InitDefaults()
        {
            // The required text element gets an instance right away, which is then initialised
            // with its own defaults.
            this.text = new textType();
            this.text.InitDefaults();
            this.rad_zahlavi = "0";
            this.rad_paty = "0";
        }
        
        /// <summary>
        /// Excluded from XML serialization and from the data mapping, and only stored and returned
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return this.BlockBackingField;
            }
            set
            {
                this.BlockBackingField = value;
            }
        }
        
        /// <summary>
        /// Never returns null: the first read creates the AccessControl instance, and later reads
        /// return that same instance.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                if ((this._AccessControl == null))
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Lazily created like AccessControl, and kept as a separate instance.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                if ((this._AccessControlPrev == null))
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Ignored by XmlSerializer but exposed as a data member. Child setters fill it, which lets
        /// a node find its owner.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrrType:__Parent")]
        public object __Parent
        {
            get
            {
                return this.__ParentBackingField;
            }
            set
            {
                this.__ParentBackingField = value;
            }
        }
        
        /// <summary>
        /// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACD.htm#text_pok">text - pokyny</a>
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="vlastní text", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACD.htm#text_pok\">text - pokyny<" +
            "/a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrrType:text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="text")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="text")]
        public textType text
        {
            get
            {
                return this._text;
            }
            // Notifies only when the value differs under !=. A non-null new child gets __Parent
            // set to this. The previous child keeps its old __Parent.
            set
            {
                if ((value != this._text))
                {
                    this._text = value;
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("text");
                }
            }
        }
        
        /// <summary>
        /// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="vrrAny")]
        [obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky<" +
            "/a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrrType:vrrAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="vrrAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vrrAny
        {
            get
            {
                return this._vrrAny;
            }
            set
            {
                if ((value != this._vrrAny))
                {
                    this._vrrAny = value;
                    // Links the attached vrrAny back to this object, as the text setter does for
                    // text.
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("vrrAny");
                }
            }
        }
        
        /// <summary>
        /// pokyny: 1. implicitně = 0 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01">01</a>
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rad_zahlavi")]
        [obvaRel.Util.FieldAttribute(Label="počet řádků záhlaví sestavy", Default="0", Length=1, Description="pokyny: 1. implicitně = 0 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAC" +
            "D.htm#spok01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrrType:rad_zahlavi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="rad_zahlavi")]
        public string rad_zahlavi
        {
            get
            {
                return this._rad_zahlavi;
            }
            // Plain string comparison, so assigning an equal string raises no notification. The
            // same holds for the other string attributes.
            set
            {
                if ((value != this._rad_zahlavi))
                {
                    this._rad_zahlavi = value;
                    this.NotifyPropertyChanged("rad_zahlavi");
                }
            }
        }
        
        /// <summary>
        /// pokyny: 1. implicitně = 0 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01">01</a>
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rad_paty")]
        [obvaRel.Util.FieldAttribute(Label="počet řádků paty sestavy", Default="0", Length=1, Description="pokyny: 1. implicitně = 0 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACD" +
            ".htm#spok01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrrType:rad_paty", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="rad_paty")]
        public string rad_paty
        {
            get
            {
                return this._rad_paty;
            }
            set
            {
                if ((value != this._rad_paty))
                {
                    this._rad_paty = value;
                    this.NotifyPropertyChanged("rad_paty");
                }
            }
        }
        
        /// <summary>
        /// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01">01</a>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="poc_stran")]
        [obvaRel.Util.FieldAttribute(Label="počet stran nálezu celkem", TotalDigits=2, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01\">01</" +
            "a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrrType:poc_stran", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> poc_stran
        {
            get
            {
                return this._poc_stran;
            }
            // Lifted nullable comparison: null to null raises nothing, while null to 5 or 5 to 6
            // notifies.
            set
            {
                if ((value != this._poc_stran))
                {
                    this._poc_stran = value;
                    this.NotifyPropertyChanged("poc_stran");
                }
            }
        }
        
        /// <summary>
        /// pokyny: příslušný autor je v bloku <a href="https://www.dastacr.cz/dasta/hypertext/MZAVE.htm">ku_z_lab</a>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="autorizace")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="autorizace")]
        [obvaRel.Util.FieldAttribute(Label="autorizace sestavy", Pattern="^(A|N)$", Description="pokyny: příslušný autor je v bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/MZ" +
            "AVE.htm\">ku_z_lab</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrrType:autorizace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string autorizace
        {
            get
            {
                return this._autorizace;
            }
            set
            {
                if ((value != this._autorizace))
                {
                    this._autorizace = value;
                    this.NotifyPropertyChanged("autorizace");
                    // autorizace_RefResolver is computed from autorizace, so listeners are told
                    // that it changed too.
                    this.NotifyPropertyChanged("autorizace_RefResolver");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="autorizace_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="autorizace_RefResolver")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrrType:autorizace_RefResolver")]
        public string autorizace_RefResolver
        {
            // Maps the code to display text: "N" gives "neautorizováno", "A" gives "autorizováno",
            // and null or any other value gives null. Matching is exact and case-sensitive.
            get
            {
                if ((this._autorizace == "N"))
                    return "neautorizováno";
                else
                {
                    if ((this._autorizace == "A"))
                        return "autorizováno";
                    else
                        return null;
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free add. Combine the current delegate with the new handler, then swap the
            // result in only if the field still holds the delegate that was read. If another
            // thread changed it in between, CompareExchange returns that newer delegate and the
            // loop retries with it.
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEventHandler;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEventHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Same compare-exchange retry loop as add, but using Delegate.Remove. Removing a
            // handler that is not subscribed leaves the delegate unchanged.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEventHandler;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEventHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then always notifies the tree listener. The listener is
        /// notified even when there are no subscribers and even when a handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "")
        {
            try
            {
                // The field is read twice, so a handler removed by another thread between the
                // check and the call can make the invocation fail. Such a failure lands in the
                // catch below.
                if ((this.PropertyChangedEventHandler != null))
                    this.PropertyChangedEventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception e)
            {
                // Exceptions from handlers are written to the trace output and swallowed, so a
                // failing subscriber never aborts the setter that raised the notification.
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs outside the try, so an exception from the tree listener does propagate to the
            // setter.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes attributes first and then the child elements, in the order text then vrrAny, into
        /// the element the caller has already opened. Deserialize expects the children in that same
        /// order.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // A null value is coalesced to "", which differs from "0", so null is still passed to
            // WriteAttribute. Only the default "0" is left out.
            if (((this.rad_zahlavi ?? "") != "0"))
                obvaRel.Util.XmlUtil.WriteAttribute(xw, rad_zahlavi, "rad_zahlavi");
            if (((this.rad_paty ?? "") != "0"))
                obvaRel.Util.XmlUtil.WriteAttribute(xw, rad_paty, "rad_paty");
            // Unlike the row counts, poc_stran is not filtered here. Its null or numeric value is
            // converted by XmlConvertAtomic and handed to WriteAttribute as is.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.poc_stran), "poc_stran");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.autorizace, "autorizace");
            // Both children go into the ds_ip namespace under their own element names. A null
            // child is passed through to WriteSerializableElement.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrrAny, "vrrAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps Serialize in a vrrType element in the ds_ip namespace, for when this object is the
        /// root rather than a named child.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("vrrType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag. It first checks the attributes, then reads the
        /// known ones, then reads the optional children in order. It leaves the reader just past
        /// this element. Problems are added to the reader rather than thrown, so a partly filled
        /// object is still returned.
        /// </summary>
        public static vrrType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace + ":" + local name. Allowed attributes are unqualified, so
                // their namespace is empty and the key is, for example, ":rad_paty".
                System.Collections.Generic.HashSet<string> attributes = new System.Collections.Generic.HashSet<string>() { ":rad_zahlavi", ":rad_paty", ":poc_stran", ":autorizace" };

                do
                {
                    // Namespace declarations and xsi attributes are always accepted. Anything else
                    // outside the set is reported as unexpected, but the reading goes on.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1329 });
                    }

                } while (xr.MoveToNextAttribute());
            }

            // The default constructor applies InitDefaults. A missing rad_zahlavi or rad_paty
            // attribute therefore stays "0", and a missing text element leaves the default empty
            // text child in place.
            vrrType o = new vrrType();
            // Each attribute read runs inside xr.Try together with its schema location, so a bad
            // value is recorded against that location instead of aborting the parse.
            if (xr.MoveToAttribute("rad_zahlavi", ""))
                xr.Try(() => { o.rad_zahlavi = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1334);
            if (xr.MoveToAttribute("rad_paty", ""))
                xr.Try(() => { o.rad_paty = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1335);
            // The text is parsed as a BigInteger. A failure, for example "x2", is caught by Try
            // and leaves poc_stran null.
            if (xr.MoveToAttribute("poc_stran", ""))
                xr.Try(() => { o.poc_stran = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1336);
            if (xr.MoveToAttribute("autorizace", ""))
                xr.Try(() => { o.autorizace = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1337);

            // Returns from the last attribute to the element node, so that IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth of the start tag. After an unexpected node, reading resumes until the
                // reader is back at this depth, at the matching end tag.
                int startDepth = xr.Depth;

                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node.
                xr.Read();
                // The children are tried in schema order. If vrrAny comes before text, vrrAny is
                // read, the text element that follows is left unread, and it is then reported and
                // skipped below.
                if (textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) 
                    o.text = textType.Deserialize(xr);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vrrAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.vrrAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);

                // After the known children, the reader must sit on this element's end tag.
                // Anything else is reported once, and the remaining content is skipped.
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1329 });
                    while (xr.Read() && xr.Depth != startDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Consumes the end tag, or the empty element itself, so the caller's reader is
            // positioned on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start tag whose local name and namespace both match
        /// the arguments. End tags and text nodes never match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Runs the six field checks in declaration order. The before and after context hooks fire
        /// only when calledFromDerived is false, so a derived type can call this base method
        /// without the hooks running twice.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            
            // Each check appends violations to ctx. None of them stops the others from running, so
            // one pass collects every problem.
            this.ValidateText(ctx, path);
            this.ValidateVrrAny(ctx, path);
            this.ValidateRad_zahlavi(ctx, path);
            this.ValidateRad_paty(ctx, path);
            this.ValidatePoc_stran(ctx, path);
            this.ValidateAutorizace(ctx, path);
            
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// The child path is "Q{ds_ip}text", appended to path after a slash when path is given. The
        /// text child is validated recursively under that path as a named element.
        /// </summary>
        public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.text != null))
                text.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "text"), false, false, 0);
            else
            {
                
                // A null text is a Required violation, because the element is mandatory. With a
                // null path, the concatenation yields "/Q{...}text".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "text"), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1331 });
            }
        }
        
        /// <summary>
        /// vrrAny is optional, so a null value yields no violation. Only a present child is
        /// validated recursively.
        /// </summary>
        public void ValidateVrrAny(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.vrrAny != null))
                vrrAny.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "vrrAny"), false, false, 0);
        }
        
        /// <summary>
        /// Null is allowed because the attribute is optional. Any other value must be exactly one
        /// character long: "" and "10" both fail, while "0" and "9" pass.
        /// </summary>
        public void ValidateRad_zahlavi(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((rad_zahlavi != null))
            {
                if ((rad_zahlavi.Length != 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rad_zahlavi]"), "Length", "1", rad_zahlavi.Length, rad_zahlavi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1334 });
            }
        }
        
        public void ValidateRad_paty(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((rad_paty != null))
            {
                if ((rad_paty.Length != 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@rad_paty]"), "Length", "1", rad_paty.Length, rad_paty) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1335 });
            }
        }
        
        /// <summary>
        /// Only a present value is checked. The check counts the decimal digits against the schema
        /// total-digit limit of 2.
        /// </summary>
        public void ValidatePoc_stran(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (poc_stran.HasValue)
            {
                // Non-digits are stripped before counting, so the minus sign does not count: -12
                // becomes "12" (2 digits, accepted), while 100 is "100" (3 digits, a violation).
                if ((System.Text.RegularExpressions.Regex.Replace(poc_stran.ToString(), @"\D", string.Empty).Length > 2))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@poc_stran]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(poc_stran.ToString(), @"\D", string.Empty).Length, poc_stran) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1336 });
            }
        }
        
        /// <summary>
        /// autorizace is required and must be the single letter A or N.
        /// </summary>
        public void ValidateAutorizace(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((autorizace != null))
            {
                // An example of a value that fails the pattern is "a", because the match is
                // case-sensitive.
                if ((System.Text.RegularExpressions.Regex.IsMatch(autorizace, @"^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline) != true))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@autorizace]"), "Pattern", "@\"^(A|N)$\"", autorizace, autorizace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1337 });
            }
            else
            {
                
                // A null value is reported as Required and is not pattern-checked.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@autorizace]"), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1337 });
            }
        }
        
        /// <summary>
        /// Applies one action, addressed by the property name in action.Path. Element paths support
        /// delete, set and update. Attribute paths simply take a value from action.Value. A path
        /// matching no branch is ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null Path is treated as empty and matches nothing. Names are compared character by
            // character with their exact length, so "texts" or "Text" do not match.
            string path = (action.Path ?? "");
            if (((path.Length == 4) 
                        && ((path[0] == 't') 
                        && ((path[1] == 'e') 
                        && ((path[2] == 'x') 
                        && (path[3] == 't'))))))
            {
                // inner element found
                if ((action.ActionKind == "delete"))
                    this.text = null;
                else if ((action.ActionKind == "set"))
                    this.text = obvaRel.Xsd.UtilIVersioned.GetValue<textType>(action);
                else if ((action.ActionKind == "update"))
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text);
                else
                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
            }
            // The element branches do not return. Execution falls through to the attribute checks,
            // which cannot match "text" or "vrrAny" because of their first letters or lengths.
            if (((path.Length == 6) 
                        && ((path[0] == 'v') 
                        && ((path[1] == 'r') 
                        && ((path[2] == 'r') 
                        && ((path[3] == 'A') 
                        && ((path[4] == 'n') 
                        && (path[5] == 'y'))))))))
            {
                // inner element found
                if ((action.ActionKind == "delete"))
                    this.vrrAny = null;
                else if ((action.ActionKind == "set"))
                    this.vrrAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                else if ((action.ActionKind == "update"))
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.vrrAny);
                else
                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
            }
            // attribute found
            if (((path.Length >= 4) 
                        && ((path[0] == 'r') 
                        && ((path[1] == 'a') 
                        && ((path[2] == 'd') 
                        && (path[3] == '_'))))))
            {
                // Both row-count attributes share the "rad_" prefix. The length then selects the
                // attribute: 11 characters means rad_zahlavi and 8 means rad_paty. Any other rad_
                // path is ignored.
                if (((path.Length == 11) 
                            && ((path[4] == 'z') 
                            && ((path[5] == 'a') 
                            && ((path[6] == 'h') 
                            && ((path[7] == 'l') 
                            && ((path[8] == 'a') 
                            && ((path[9] == 'v') 
                            && (path[10] == 'i')))))))))
                {
                    // Attribute actions ignore ActionKind and always assign the carried string
                    // value.
                    this.rad_zahlavi = action.Value._choice_0.StringValue;
                    return;
                }
                if (((path.Length == 8) 
                            && ((path[4] == 'p') 
                            && ((path[5] == 'a') 
                            && ((path[6] == 't') 
                            && (path[7] == 'y'))))))
                {
                    this.rad_paty = action.Value._choice_0.StringValue;
                    return;
                }
            }
            if (((path.Length == 9) 
                        && ((path[0] == 'p') 
                        && ((path[1] == 'o') 
                        && ((path[2] == 'c') 
                        && ((path[3] == '_') 
                        && ((path[4] == 's') 
                        && ((path[5] == 't') 
                        && ((path[6] == 'r') 
                        && ((path[7] == 'a') 
                        && (path[8] == 'n')))))))))))
            {
                // IntegerValue is assigned to the nullable BigInteger poc_stran.
                this.poc_stran = action.Value._choice_0.IntegerValue;
                return;
            }
            if (((path.Length == 10) 
                        && ((path[0] == 'a') 
                        && ((path[1] == 'u') 
                        && ((path[2] == 't') 
                        && ((path[3] == 'o') 
                        && ((path[4] == 'r') 
                        && ((path[5] == 'i') 
                        && ((path[6] == 'z') 
                        && ((path[7] == 'a') 
                        && ((path[8] == 'c') 
                        && (path[9] == 'e'))))))))))))
            {
                this.autorizace = action.Value._choice_0.StringValue;
                return;
            }
        }
        
        /// <summary>
        /// Untyped entry point from the versioning interface. The explicit cast passes null through
        /// unchanged, and null selects the creation branch of the typed overload.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, ((vrrType)(newVersion)));
        }
        
        /// <summary>
        /// Compares this instance (the old version) with newVersion and lists the actions that turn
        /// one into the other. Child objects are diffed by AddObjectUpdate, and attributes are
        /// compared by value.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, vrrType newVersion)
        {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

            vrrType oldVersion = this;

            // A null newVersion means this object is being created. It is described as a create
            // action followed by a diff from an empty instance to this one.
            if (newVersion == null)
            {
                // Built without defaults so every field is null. Every set field of this object
                // then appears as an update; rad_zahlavi "0" is still reported as null → "0".
                oldVersion = new vrrType(false);

                {
                    oldVersion.text = null;
                }

                newVersion = this;

                // The create action goes first, so whatever consumes the list sees the object
                // exist before any of its field updates.
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else
            {
                // A child is diffed when either side has one. Old null and new non-null describes
                // an addition, the reverse a removal, and both null is skipped.
                if (oldVersion.text != null || newVersion.text != null)
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "text", oldVersion.text, newVersion.text);

                if (oldVersion.vrrAny != null || newVersion.vrrAny != null)
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "vrrAny", oldVersion.vrrAny, newVersion.vrrAny);

                // String comparison by value. Example: old "0", new "2" gives one update from "0"
                // to "2".
                if (oldVersion.rad_zahlavi != newVersion.rad_zahlavi)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rad_zahlavi", oldVersion.rad_zahlavi, newVersion.rad_zahlavi);

                if (oldVersion.rad_paty != newVersion.rad_paty)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "rad_paty", oldVersion.rad_paty, newVersion.rad_paty);

                // Lifted nullable BigInteger comparison, so null versus 3 is a change, while 3
                // versus 3 is none.
                if (oldVersion.poc_stran != newVersion.poc_stran)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poc_stran", oldVersion.poc_stran, newVersion.poc_stran);

                if (oldVersion.autorizace != newVersion.autorizace)
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "autorizace", oldVersion.autorizace, newVersion.autorizace);
            }

            return actions;
        }
        
        /// <summary>
        /// Casts the destination to its _vrrType form, fills it through that overload and returns
        /// the same object.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.vrr CopyTo(Dasta4.http___tempuri_org_ds032002.vrr dest, MappingContext ctx)
        {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._vrrType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Copies into the _vrrType form. A failure during the copy is added to ctx, not thrown,
        /// and dest is still returned with whatever fields were set before the failure.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._vrrType CopyTo(Dasta4.http___tempuri_org_ds032002._vrrType dest, MappingContext ctx)
        {
            try
            {
                // Maps text into a freshly created text object. When text is null, dest.text is
                // left as it was.
                if ((this.text != null))
                    dest.text = this.text.CopyTo(new Dasta4.http___tempuri_org_ds032002.text(), ctx);
                dest.rad_zahlavi = rad_zahlavi;
                dest.rad_paty = rad_paty;
                // The number is converted to its XML string form. When poc_stran is null,
                // dest.poc_stran is left untouched, not cleared.
                if (poc_stran.HasValue)
                    dest.poc_stran = (poc_stran.HasValue ? obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(poc_stran) : null);
                dest.autorizace = autorizace;
            }
            catch (System.Exception e)
            {
                ctx.AddException(e);
            }
            return dest;
        }
        
        /// <summary>
        /// Deep copy into another vrrType. ctx.DestInstances records every destination already
        /// filled, so each destination is filled at most once even when the graph reaches it more
        /// than once.
        /// </summary>
        public vrrType CopyTo(vrrType dest, MappingContext ctx)
        {
            // HashSet.Add returns false for a destination already recorded, and in that case it is
            // returned as is.
            if (!ctx.DestInstances.Add(dest))
                return dest;

            // The four attributes are copied first, and the children are then copied recursively
            // through ctx.
            this.CopyToAtomic(dest);

            // The child's destination comes from ctx.GetInstance for the source child. A null
            // source child clears dest.text, so destination defaults do not survive.
            if (this.text != null)
                dest.text = this.text.CopyTo(ctx.GetInstance<textType>(this.text), ctx);
            else
                dest.text = null;

            if (this.vrrAny != null)
                dest.vrrAny = this.vrrAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.vrrAny), ctx);
            else
                dest.vrrAny = null;

            // Lets the mapping context run its after-copy step for this pair once all fields are
            // set.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// The new instance runs InitDefaults, but CopyTo overwrites all four attributes and both
        /// children, including nulls. The clone therefore matches the source rather than the
        /// defaults, and it gets a fresh MappingContext.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new vrrType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the four attribute values. String references and the nullable BigInteger
        /// value are assigned directly, and the children are not touched.
        /// </summary>
        public vrrType CopyToAtomic(vrrType dest)
        {
            dest.rad_zahlavi = rad_zahlavi;
            dest.rad_paty = rad_paty;
            dest.poc_stran = poc_stran;
            dest.autorizace = autorizace;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty string forms of all six values with ", ". Example: no children,
        /// rad_zahlavi "0", rad_paty "0", poc_stran 3 and autorizace "A" give "0, 0, 3, A".
        /// </summary>
        public override string ToString()
        {
            // Concatenating with "" turns a null text, vrrAny or poc_stran into "", and the Where
            // below then drops it.
            string[] vs = { this.text + "", this.vrrAny + "", (string.IsNullOrEmpty(rad_zahlavi) ? "" : rad_zahlavi), (string.IsNullOrEmpty(rad_paty) ? "" : rad_paty), this.poc_stran + "", (string.IsNullOrEmpty(autorizace) ? "" : autorizace) };
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(vs, o => o != ""), ", ");
        }
        
        /// <summary>
        /// Builds a display node for this object. Attribute nodes are added only for non-null
        /// values, the children are added through their own ToNode, and a resolver node is always
        /// added.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Without a caller-supplied context or node, a new mapping context and a node named
            // "vrrType" are created.
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "vrrType" };

            obvaRel.Xsd.Node node;
            // When this object is already mapped, its existing children are copied onto the given
            // node and no recursion happens. This keeps shared or cyclic references from being
            // expanded more than once.
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // Registered before any children are built, so a child that leads back to this object
            // finds it in the map.
            ctx.AddNode(this, _n);
            // The inner null test is always true at this point, so Value is simply the string.
            // Each attribute node carries its label, description and occurrence bounds.
            if (rad_zahlavi != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "rad_zahlavi", Label = "počet řádků záhlaví sestavy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACD.htm", Description = "pokyny: 1. implicitně = 0 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01\">01</a>", Value = rad_zahlavi != null ? rad_zahlavi : "", ValueObj = rad_zahlavi, MinOccurs = 0, MaxOccurs = 1 });
            if (rad_paty != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "rad_paty", Label = "počet řádků paty sestavy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACD.htm", Description = "pokyny: 1. implicitně = 0 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01\">01</a>", Value = rad_paty != null ? rad_paty : "", ValueObj = rad_paty, MinOccurs = 0, MaxOccurs = 1 });
            if (poc_stran != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "poc_stran", Label = "počet stran nálezu celkem", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACD.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01\">01</a>", Value = poc_stran + "", ValueObj = poc_stran, MinOccurs = 0, MaxOccurs = 1 });
            if (autorizace != null)
            {
                var autorizaceVal = autorizace;

                _n.Add(new obvaRel.Xsd.Node { Name = "autorizace", Label = "autorizace sestavy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACD.htm", Description = "pokyny: příslušný autor je v bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm\">ku_z_lab</a>", Value = autorizaceVal != null ? autorizaceVal : "", ValueObj = autorizaceVal != null ? autorizaceVal : "", MinOccurs = 1, MaxOccurs = 1 });
            }
            // The child node is created with its label and bounds and then filled by the child's
            // own ToNode, which shares ctx.
            if ((this.text != null))
            {
                _n.Add(((obvaRel.Xsd.ITree)this.text).ToNode(new obvaRel.Xsd.Node { Name = "text", Label = "vlastní text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACD.htm#text_pok\">text - pokyny</a>", ValueObj = this.text, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            }
            if (vrrAny != null)
                _n.Add(((obvaRel.Xsd.ITree)vrrAny).ToNode(new obvaRel.Xsd.Node { Name = "vrrAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = vrrAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Added even when autorizace is null or unrecognised, in which case Value is "" and
            // ValueObj is null.
            _n.Add(new obvaRel.Xsd.Node { Name = "autorizace_RefResolver", Label = "autorizace_RefResolver", Value = autorizace_RefResolver != null ? autorizace_RefResolver : "", ValueObj = autorizace_RefResolver, MinOccurs = 1, MaxOccurs = 1 });

            // The node keeps a reference back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
