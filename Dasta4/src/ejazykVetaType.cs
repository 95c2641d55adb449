/*
 * Holds one record of eleven attribute values, from klic to ne_dasta, and moves it between XML, a
 * generic node tree and other instances of the same type. Deserialize reads the values from the
 * attributes of an element that must have no child content, Serialize writes them back as
 * attributes, and the Validate* methods report length and required-value rules to a
 * ValidationContext instead of throwing. Every property setter raises PropertyChanged and also
 * notifies the tree listener, so deserializing, copying and applying actions all raise these
 * notifications. GetActions diffs two versions into update actions, and ProcessDocumentAction
 * applies one such action back by its path. Of the eleven values, only klic is reported as
 * Required when null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dasta4 {
    
    
    /// <summary>
    /// The data contract name and the node URI both use "ejazykVetaType" with an empty namespace,
    /// the same element name that SerializeAsElement writes and that ToNode gives a new node.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ejazykVetaType", Namespace="")]
    [obvaRel.Util.Field(NodeUri="ejazykVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class ejazykVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ejazykVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors replace it as a whole
        /// with CompareExchange and never change it in place.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        /// <summary>
        /// Created on the first read of AccessControl; until then it stays null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Created on the first read of AccessControlPrev; until then it stays null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// The backing fields are protected, so a derived type can assign them directly, which
        /// skips the change check and NotifyPropertyChanged in the public setters.
        /// </summary>
        protected string _klic;
        
        protected string _nazev;
        
        protected string _e_ccode;
        
        protected string _e_desc;
        
        protected string _e_csid;
        
        protected string _e_csver;
        
        /// <summary>
        /// For the nullable date and integer fields, null means the attribute is absent: ToNode
        /// adds no node for them, and GetActions treats null against a value as a change.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
        
        protected string _poradi;
        
        /// <summary>
        /// BigInteger has no fixed range, so the attribute text that TypeParser.ParseBigInteger
        /// accepts is stored without overflow.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _ne_epscis;
        
        protected System.Nullable<System.Numerics.BigInteger> _ne_dasta;
        
        /// <summary>
        /// Constructs an instance and initialize its optional properties to the default values.
        /// </summary>
        public ejazykVetaType() {
            // InitDefaults is virtual and empty here, so an override in a derived type runs before
            // that type's own constructor body has run.
            this.InitDefaults();
        }
        
        /// <summary>
        /// Constructs an instance and optionally initializes its optional properties to the default values.
        /// </summary>
        public ejazykVetaType(bool initDefaults) {
            // Passing false skips InitDefaults, which leaves every property null; GetActions uses
            // this to get an empty baseline to diff against.
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Initializes the optional value type properties of this instance to the default values.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Custom accessors keep subscribe and unsubscribe atomic without a lock, using a
        /// compare-and-swap retry loop.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // The loop combines the handler into the delegate it last read and stores the
                // result only if the field still holds that delegate. If another thread changed
                // the field in the meantime, CompareExchange returns the newer delegate, so
                // current differs from previous and the combine is retried on top of it.
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, value2, current);
                }
                while ((current != (object)previous));
            }
            // Same retry loop as add. Delegate.Remove returns the list unchanged when the handler
            // was never added, so removing an unknown handler has no effect.
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, value2, current);
                }
                while ((current != (object)previous));
            }
        }
        
        /// <summary>
        /// Called by every setter with an explicit name. When called without an argument,
        /// CallerMemberName fills in the calling member's name.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="") {
            try {
                // Nothing is raised when no handler is attached, but the tree listener below is
                // still notified.
                if (null != this.propertyChangedHandler) 
                    this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) {
                // An exception from a handler is traced and swallowed so the setter that called
                // this still completes. A throwing handler stops the remaining handlers in the
                // multicast chain from running.
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }

            // Runs after the standard event and runs even if a handler threw, so the tree listener
            // sees every change.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only attributes, with no start or end tag, so the caller must already have opened
        /// the element; SerializeAsElement does this. Each attribute uses the empty namespace, and
        /// nullable dates and integers are turned into text with XmlConvertAtomic.ToString first.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, klic, "klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, e_ccode, "e_ccode", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, e_desc, "e_desc", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, e_csid, "e_csid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, e_csver, "e_csver", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ne_epscis), "ne_epscis", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ne_dasta), "ne_dasta", "");
        }
        
        /// <summary>
        /// Wraps Serialize in an element named ejazykVetaType in the empty namespace, giving a
        /// self-contained element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ejazykVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start of the element. It checks the attribute names, reads the
        /// eleven values, skips any content and leaves the reader past the element. Problems are
        /// handed to the reader through AddException or Try rather than thrown from here, so a
        /// partly filled object is still returned.
        /// </summary>
        public static ejazykVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The first pass only reports unknown attributes. A name is keyed as namespace plus
            // ":" plus local name, so an unprefixed klic becomes ":klic" and matches the set,
            // while a klic in another namespace does not match and is reported. Namespace
            // declarations and xsi attributes are let through.
            if (xr.MoveToFirstAttribute()) {
                HashSet<string> expectedAttrs = new HashSet<string>{
					":klic",":nazev",":e_ccode",":e_desc",":e_csid",":e_csver",":plati_od",":plati_do",":poradi",":ne_epscis",":ne_dasta"
				};

                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 984 });
                } while (xr.MoveToNextAttribute());
            }

            // The parameterless constructor also runs InitDefaults before any attribute is read.
            ejazykVetaType o = new ejazykVetaType();
            // Each present attribute is read inside xr.Try, along with a schema line reference. An
            // absent attribute leaves its property null, and values are assigned through the
            // setters, so change notifications fire during parsing.
            if (xr.MoveToAttribute("klic","")) xr.Try(() => o.klic = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",985);
            if (xr.MoveToAttribute("nazev","")) xr.Try(() => o.nazev = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",986);
            if (xr.MoveToAttribute("e_ccode","")) xr.Try(() => o.e_ccode = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",987);
            if (xr.MoveToAttribute("e_desc","")) xr.Try(() => o.e_desc = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",988);
            if (xr.MoveToAttribute("e_csid","")) xr.Try(() => o.e_csid = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",989);
            if (xr.MoveToAttribute("e_csver","")) xr.Try(() => o.e_csver = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",990);
            // The date text is parsed with Date.Parse. If it does not parse, the assignment in the
            // lambda does not happen and plati_od stays null.
            if (xr.MoveToAttribute("plati_od","")) xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",991);
            if (xr.MoveToAttribute("plati_do","")) xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",992);
            if (xr.MoveToAttribute("poradi","")) xr.Try(() => o.poradi = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",993);
            // The integer attributes go through TypeParser.ParseBigInteger, so large values are
            // kept whole.
            if (xr.MoveToAttribute("ne_epscis","")) xr.Try(() => o.ne_epscis = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",994);
            if (xr.MoveToAttribute("ne_dasta","")) xr.Try(() => o.ne_dasta = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",995);

            // Returns the reader from the last attribute to the element node, so IsEmptyElement
            // and Depth below describe the element and not an attribute.
            xr.MoveToElement();

            // The type allows no child content, so in a non-empty element anything other than an
            // immediate end tag is reported and skipped.
            if (!xr.IsEmptyElement) {
                // Depth of the element's own start tag; its matching end tag has the same depth,
                // which lets the skip loop find it.
                int startDepth = xr.Depth;
                xr.ObjectParsingStart(o);

                // After this Read, an element written as an open tag followed directly by its
                // close tag sits on its EndElement, which is the only accepted content.
                xr.Read(); // Element end node or the first child
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    // Reports the unexpected node and then reads until depth returns to
                    // startDepth. For example, an element at depth 2 with a child at depth 3 is
                    // skipped until the element's end tag at depth 2.
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 984
                    });

                    // Read until the end of the node
                    while (xr.Read() && (xr.Depth != startDepth)) {
                    }
                }
            }
            else {
                // Called for an empty element too, so every ObjectParsingStart is paired with the
                // ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }

            // Moves past the end tag, or past the empty element, so the caller's reader is on the
            // next node after this element.
            xr.Read();

            // Called after the reader has left the element and before the object is returned.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Tests only the current node's name, namespace and element node type. It does not look at
        /// attributes or content.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ns == xr.NamespaceURI && localName == xr.LocalName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Runs the eleven field checks in declaration order. The context hooks before and after
        /// run only when calledFromDerived is false, so a derived type that calls this with true
        /// runs its own hooks once around both its own checks and these.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            this.ValidateKlic(ctx, path);
            this.ValidateNazev(ctx, path);
            this.ValidateE_ccode(ctx, path);
            this.ValidateE_desc(ctx, path);
            this.ValidateE_csid(ctx, path);
            this.ValidateE_csver(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidateNe_epscis(ctx, path);
            this.ValidateNe_dasta(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.klic != null) {
                if (this.klic.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=985});
                if (this.klic.Length > 32)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "32", this.klic.Length, this.klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=985});}
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=985});
        }
        
        /// <summary>
        /// Optional, so null passes. A present value must have 1 to 250 characters; an empty string
        /// fails MinLength.
        /// </summary>
        public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.nazev != null) {
                if (this.nazev.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MinLength", "1", this.nazev.Length, this.nazev){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=986});
                if (this.nazev.Length > 250)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MaxLength", "250", this.nazev.Length, this.nazev){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=986});
            }
        }
        
        /// <summary>
        /// Optional; a present value must have 1 to 32 characters.
        /// </summary>
        public void ValidateE_ccode(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.e_ccode != null) {
                if (this.e_ccode.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_ccode]", "MinLength", "1", this.e_ccode.Length, this.e_ccode){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=987});
                if (this.e_ccode.Length > 32)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", this.e_ccode.Length, this.e_ccode){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=987});}
        }
        
        /// <summary>
        /// Optional; a present value must have 1 to 250 characters.
        /// </summary>
        public void ValidateE_desc(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.e_desc != null) {
                if (this.e_desc.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_desc]", "MinLength", "1", this.e_desc.Length, this.e_desc){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=988});
                if (this.e_desc.Length > 250)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_desc]", "MaxLength", "250", this.e_desc.Length, this.e_desc){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=988});}
        }
        
        /// <summary>
        /// Optional; a present value must have 1 to 80 characters.
        /// </summary>
        public void ValidateE_csid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.e_csid != null) {
                if (this.e_csid.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csid]", "MinLength", "1", this.e_csid.Length, this.e_csid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=989});
                if (this.e_csid.Length > 80)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csid]", "MaxLength", "80", this.e_csid.Length, this.e_csid){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=989});}
        }
        
        /// <summary>
        /// Optional; a present value must have 1 to 32 characters.
        /// </summary>
        public void ValidateE_csver(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.e_csver != null) {
                if (this.e_csver.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csver]", "MinLength", "1", this.e_csver.Length, this.e_csver){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=990});
                if (this.e_csver.Length > 32)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csver]", "MaxLength", "32", this.e_csver.Length, this.e_csver){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=990});}
        }
        
        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.plati_od.HasValue) {
            }
        }
        
        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.plati_do.HasValue) {
            }
        }
        
        /// <summary>
        /// Optional; a present value must have 1 to 6 characters, so "1234567" gives a MaxLength
        /// violation with actual length 7.
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.poradi != null) {
                if (this.poradi.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=993});
                if (this.poradi.Length > 6)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=993});}
        }
        
        public void ValidateNe_epscis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.ne_epscis.HasValue) {
            }
        }
        
        public void ValidateNe_dasta(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.ne_dasta.HasValue) {
            }
        }
        /// <summary>
        /// Marked not mapped and ignored by XML serialization; no method in this class reads or
        /// writes it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

		/// <summary>
		/// Never returns null: the first read creates and stores an empty AccessControl. There is
		/// no setter, so callers change the returned object itself.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}

		/// <summary>
		/// Same lazy creation as AccessControl, kept in its own separate field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}

		/// <summary>
		/// Applies one action by matching its path to a property name. It switches on the length
		/// first and then compares characters. For example, "plati_do" has length 8, fails the
		/// plati_od test at index 6 ('d' against 'o') and matches the second branch. A path that
		/// matches nothing, including a null path, changes nothing and raises no error.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// A null path becomes "" with length 0, which matches no case.
			string apath = action.Path?? "";
			switch (apath.Length) {
				case 4: // "klic"
					if (apath[0]=='k' && apath[1]=='l' && apath[2]=='i' && apath[3]=='c') {
						// Values come from the typed accessor that fits the property: StringValue
						// for text, DateValue for dates and IntegerValue for the integer fields.
						// The assignment goes through the setter and raises its notifications.
						this.klic = action.Value._choice_0.StringValue;
					}
					break;
				case 5: // "nazev"
					if (apath[0]=='n' && apath[1]=='a' && apath[2]=='z' && apath[3]=='e' && apath[4]=='v') {
						this.nazev = action.Value._choice_0.StringValue;
					}
					break;
				// Three names share length 6 and are told apart by their characters; e_desc and
				// e_csid already differ at index 2.
				case 6: // "e_desc" | "poradi" | "e_csid"
					if (apath[0]=='e' && apath[1]=='_' && apath[2]=='d' && apath[3]=='e' && apath[4]=='s' && apath[5]=='c') {
						this.e_desc = action.Value._choice_0.StringValue;
					} else if (apath[0]=='p' && apath[1]=='o' && apath[2]=='r' && apath[3]=='a' && apath[4]=='d' && apath[5]=='i') {
						this.poradi = action.Value._choice_0.StringValue;
					} else if (apath[0]=='e' && apath[1]=='_' && apath[2]=='c' && apath[3]=='s' && apath[4]=='i' && apath[5]=='d') {
						this.e_csid = action.Value._choice_0.StringValue;
					}
					break;
				case 7: // "e_ccode" | "e_csver"
					if (apath[0]=='e' && apath[1]=='_' && apath[2]=='c' && apath[3]=='c' && apath[4]=='o' && apath[5]=='d' && apath[6]=='e') {
						this.e_ccode = action.Value._choice_0.StringValue;
					} else if (apath[0]=='e' && apath[1]=='_' && apath[2]=='c' && apath[3]=='s' && apath[4]=='v' && apath[5]=='e' && apath[6]=='r') {
						this.e_csver = action.Value._choice_0.StringValue;
					}
					break;
				// Three names share length 8. plati_od and plati_do differ only in their last two
				// characters.
				case 8: // "plati_od" | "plati_do" | "ne_dasta"
					if (apath[0]=='p' && apath[1]=='l' && apath[2]=='a' && apath[3]=='t' && apath[4]=='i' && apath[5]=='_' && apath[6]=='o' && apath[7]=='d') {
						this.plati_od = action.Value._choice_0.DateValue;
					} else if (apath[0]=='p' && apath[1]=='l' && apath[2]=='a' && apath[3]=='t' && apath[4]=='i' && apath[5]=='_' && apath[6]=='d' && apath[7]=='o') {
						this.plati_do = action.Value._choice_0.DateValue;
					} else if (apath[0]=='n' && apath[1]=='e' && apath[2]=='_' && apath[3]=='d' && apath[4]=='a' && apath[5]=='s' && apath[6]=='t' && apath[7]=='a') {
						this.ne_dasta = action.Value._choice_0.IntegerValue;
					}
					break;
				case 9: // "ne_epscis"
					if (apath[0]=='n' && apath[1]=='e' && apath[2]=='_' && apath[3]=='e' && apath[4]=='p' && apath[5]=='s' && apath[6]=='c' && apath[7]=='i' && apath[8]=='s') {
						this.ne_epscis = action.Value._choice_0.IntegerValue;
					}
					break;
			}
		}
		
		/// <summary>
		/// Untyped entry point: the cast throws InvalidCastException for an object of another type.
		/// A null argument stays null and takes the creation branch of the typed overload.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (ejazykVetaType)newVersion);
		}
		
		/// <summary>
		/// Returns the actions that turn this instance into newVersion, with one update per
		/// property that differs, in declaration order. A null newVersion means this whole instance
		/// is new.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ejazykVetaType newVersion) {
			System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			ejazykVetaType oldVersion = this;
			// Creation case: it adds a create action for this instance and then diffs an empty
			// baseline against it. Example: if only klic = "A" is set, the result is the create
			// action plus one update for klic.
			if (newVersion == null) {
				// Built with initDefaults false so every property is null, and each non-null
				// property of this produces an update.
				oldVersion = new ejazykVetaType(false);
				newVersion = this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				// The nested call gets a non-null newVersion, so it goes straight to the
				// comparisons and does not recurse again.
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}

            // Strings are compared by value, and null against "" counts as a change. The nullable
            // date and integer fields below first compare HasValue and then the values, so null to
            // a value and a value to null are both updates while two nulls are not.
            if (oldVersion.klic != newVersion.klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
            if (oldVersion.nazev != newVersion.nazev) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev);
            if (oldVersion.e_ccode != newVersion.e_ccode) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_ccode", oldVersion.e_ccode, newVersion.e_ccode);
            if (oldVersion.e_desc != newVersion.e_desc) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_desc", oldVersion.e_desc, newVersion.e_desc);
            if (oldVersion.e_csid != newVersion.e_csid) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_csid", oldVersion.e_csid, newVersion.e_csid);
            if (oldVersion.e_csver != newVersion.e_csver) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_csver", oldVersion.e_csver, newVersion.e_csver);
			{System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _tmp = oldVersion.plati_od, _tmp2 = newVersion.plati_od; if ((_tmp.HasValue != _tmp2.HasValue) || (_tmp.HasValue && _tmp.GetValueOrDefault() != _tmp2.GetValueOrDefault())) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);}
			{System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _tmp = oldVersion.plati_do, _tmp2 = newVersion.plati_do; if ((_tmp.HasValue != _tmp2.HasValue) || (_tmp.HasValue && _tmp.GetValueOrDefault() != _tmp2.GetValueOrDefault())) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);}
            if (oldVersion.poradi != newVersion.poradi) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
			{System.Nullable<System.Numerics.BigInteger> _tmp = oldVersion.ne_epscis, _tmp2 = newVersion.ne_epscis; if ((_tmp.HasValue != _tmp2.HasValue) || (_tmp.HasValue && _tmp.GetValueOrDefault() != _tmp2.GetValueOrDefault())) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ne_epscis", oldVersion.ne_epscis, newVersion.ne_epscis);}
			{System.Nullable<System.Numerics.BigInteger> _tmp = oldVersion.ne_dasta, _tmp2 = newVersion.ne_dasta; if ((_tmp.HasValue != _tmp2.HasValue) || (_tmp.HasValue && _tmp.GetValueOrDefault() != _tmp2.GetValueOrDefault())) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ne_dasta", oldVersion.ne_dasta, newVersion.ne_dasta);}

			// The list is empty when every property is equal.
			return actions;
		}

		/// <summary>
		/// Required=true and the 1 to 32 length in the Field attribute match the rules that
		/// ValidateKlic enforces.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="klic")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
		[obvaRel.Util.Field(Label="klic", MinLength=1, MaxLength=32, Required=true, Optional=false, NodeUri="ejazykVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
		public string klic {
			get {
				return this._klic;
			}
			// This setter, like every property setter here, assigns and notifies only when the
			// value really changes, so setting the same string again raises no event.
			set {
				if ((value != this._klic)) {
					this._klic = value;
					this.NotifyPropertyChanged("klic");
				}
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nazev")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(250)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="nazev")]
		[obvaRel.Util.Field(Label="nazev", MinLength=1, MaxLength=250, Optional=true, NodeUri="ejazykVetaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string nazev {
			get {
				return this._nazev;
			}
			set {
				if ((value != this._nazev)) {
					this._nazev = value;
					this.NotifyPropertyChanged("nazev");
				}
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_ccode")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="e_ccode")]
		[obvaRel.Util.Field(Label="e_ccode", MinLength=1, MaxLength=32, Optional=true, NodeUri="ejazykVetaType:e_ccode", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string e_ccode {
			get {
				return this._e_ccode;
			}
			set {
				if ((value != this._e_ccode)) {
					this._e_ccode = value;
					this.NotifyPropertyChanged("e_ccode");
				}
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_desc")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(250)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="e_desc")]
		[obvaRel.Util.Field(Label="e_desc", MinLength=1, MaxLength=250, Optional=true, NodeUri="ejazykVetaType:e_desc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public string e_desc {
			get {
				return this._e_desc;
			}
			set {
				if ((value != this._e_desc)) {
					this._e_desc = value;
					this.NotifyPropertyChanged("e_desc");
				}
			}
		}

		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(80)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="e_csid")]
		[obvaRel.Util.Field(Label="e_csid", MinLength=1, MaxLength=80, Optional=true, NodeUri="ejazykVetaType:e_csid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_csid")]
		public string e_csid {
			get {
				return this._e_csid;
			}
			set {
				if ((value != this._e_csid)) {
					this._e_csid = value;
					this.NotifyPropertyChanged("e_csid");
				}
			}
		}

		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="e_csver")]
		[obvaRel.Util.Field(Label="e_csver", MinLength=1, MaxLength=32, Optional=true, NodeUri="ejazykVetaType:e_csver", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_csver")]
		public string e_csver {
			get {
				return this._e_csver;
			}
			set {
				if ((value != this._e_csver)) {
					this._e_csver = value;
					this.NotifyPropertyChanged("e_csver");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
		[obvaRel.Util.Field(Label="plati_od", Optional=true, NodeUri="ejazykVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od {
			get {
				return this._plati_od;
			}
			// The lifted != treats two nulls as equal and null against a date as different, so
			// only real changes raise a notification.
			set {
				if ((value != this._plati_od)) {
					this._plati_od = value;
					this.NotifyPropertyChanged("plati_od");
				}
			}
		}

		[obvaRel.Util.Field(Label="plati_do", Optional=true, NodeUri="ejazykVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do {
			get {
				return this._plati_do;
			}
			set {
				if ((value != this._plati_do)) {
					this._plati_do = value;
					this.NotifyPropertyChanged("plati_do");
				}
			}
		}

		[obvaRel.Util.Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="ejazykVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="poradi")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
		[System.ComponentModel.DataAnnotations.MaxLengthAttribute(6)]
		public string poradi {
			get {
				return this._poradi;
			}
			set {
				if ((value != this._poradi)) {
					this._poradi = value;
					this.NotifyPropertyChanged("poradi");
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="ne_epscis")]
		[obvaRel.Util.Field(Label="ne_epscis", Optional=true, NodeUri="ejazykVetaType:ne_epscis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public System.Nullable<System.Numerics.BigInteger> ne_epscis {
			get {
				return this._ne_epscis;
			}
			set {
				if ((value != this._ne_epscis)) {
					this._ne_epscis = value;
					this.NotifyPropertyChanged("ne_epscis");
				}
			}
		}

		[obvaRel.Util.Field(Label="ne_dasta", Optional=true, NodeUri="ejazykVetaType:ne_dasta", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="ne_dasta")]
		public System.Nullable<System.Numerics.BigInteger> ne_dasta {
			get {
				return this._ne_dasta;
			}
			set {
				if ((value != this._ne_dasta)) {
					this._ne_dasta = value;
					this.NotifyPropertyChanged("ne_dasta");
				}
			}
		}
		
		/// <summary>
		/// Plain auto-property with no change notification. Deserialize, CopyToAtomic and ToNode do
		/// not set it, so a clone starts with no parent.
		/// </summary>
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="ejazykVetaType:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent {
			get;
			set;
		}

		/// <summary>
		/// The set of destinations guards against copying into the same target twice. If dest was
		/// already added, it is returned at once and AfterCopy is not called a second time, which
		/// ends repeated visits in cyclic graphs.
		/// </summary>
		public ejazykVetaType CopyTo(ejazykVetaType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) 
				return dest;

			this.CopyToAtomic(dest);

			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// The copy goes into a new instance with InitDefaults run, using a new context. Block,
		/// AccessControl and __Parent are not copied.
		/// </summary>
		public object Clone() => this.CopyTo(new ejazykVetaType(), new MappingContext());

		/// <summary>
		/// Copies the eleven values through the setters, so dest raises notifications only for
		/// values that change. Strings are immutable and nullable values are structs, so the copy
		/// shares no mutable state with the source.
		/// </summary>
		public ejazykVetaType CopyToAtomic(ejazykVetaType dest) {
			dest.klic = this.klic;
			dest.nazev = this.nazev;
			dest.e_ccode = this.e_ccode;
			dest.e_desc = this.e_desc;
			dest.e_csid = this.e_csid;
			dest.e_csver = this.e_csver;
			dest.plati_od = this.plati_od;
			dest.plati_do = this.plati_do;
			dest.poradi = this.poradi;
			dest.ne_epscis = this.ne_epscis;
			dest.ne_dasta = this.ne_dasta;
			return dest;
		}

        /// <summary>
        /// Null strings become "" and a null Nullable prints as "", and all empty entries are
        /// dropped before joining. Example: klic "A", poradi "3" and everything else null gives "A,
        /// 3"; a klic of "" also disappears.
        /// </summary>
        public override string ToString() {
            string[] strings = new string[]{
				this.klic??"",this.nazev??"",this.e_ccode??"",this.e_desc??"",this.e_csid??"",this.e_csver??"",
				this.plati_od.ToString(),
				this.plati_do.ToString(),
				this.poradi??"",
				this.ne_epscis.ToString(),
				this.ne_dasta.ToString()
			};

            return obvaRel.Util.LinqUtil.Join(strings.Where(o => "" != o), ", ");
        }

        /// <summary>
        /// Builds a node named ejazykVetaType, or fills the caller's node, with one child per
        /// present value. The ctx map from instances to nodes is shared across recursive calls.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) // Circular references cause an exception in recursive calls, this is required to reconstruct them
                ctx = new obvaRel.Util.MappingContextBase();

            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "ejazykVetaType" };

            obvaRel.Xsd.Node NodeTypeNode;
            // If this instance already has a node in ctx, the children of that node are copied
            // into _n instead of being built again, so a cycle ends here.
            if (ctx.TryGetNode(this, out NodeTypeNode)) {
                _n.AddChildrenFromTypeNode(NodeTypeNode);
                return _n;
            }

            // Registers the node before adding children, so a reference back to this instance
            // during the build finds it.
            ctx.AddNode(this, _n);

            // klic is always added with MinOccurs 1, even when null (Value "" and ValueObj null).
            // The optional values are added only when they are present.
            _n.Add(new obvaRel.Xsd.Node{Name="klic",Label="klic",Value=this.klic??"",ValueObj=this.klic, MinOccurs=1, MaxOccurs=1});
			if (this.nazev != null)
            _n.Add(new obvaRel.Xsd.Node{Name="nazev",Label="nazev",Value=this.nazev??"",ValueObj=this.nazev, MinOccurs=0, MaxOccurs=1});
			if (this.e_ccode != null)
            _n.Add(new obvaRel.Xsd.Node{Name="e_ccode",Label="e_ccode",Value=this.e_ccode??"",ValueObj=this.e_ccode, MinOccurs=0, MaxOccurs=1});
			if (this.e_desc != null)
            _n.Add(new obvaRel.Xsd.Node{Name="e_desc",Label="e_desc",Value=this.e_desc??"",ValueObj=this.e_desc, MinOccurs=0, MaxOccurs=1});
			if (this.e_csid != null)
            _n.Add(new obvaRel.Xsd.Node{Name="e_csid",Label="e_csid",Value=this.e_csid??"",ValueObj=this.e_csid, MinOccurs=0, MaxOccurs=1});
			if (this.e_csver != null)
            _n.Add(new obvaRel.Xsd.Node{Name="e_csver",Label="e_csver",Value=this.e_csver??"",ValueObj=this.e_csver, MinOccurs=0, MaxOccurs=1});
			// Nullable dates and integers are shown as text through ToString, and ValueObj keeps
			// the typed value.
			if (this.plati_od.HasValue)
            _n.Add(new obvaRel.Xsd.Node{Name="plati_od",Label="plati_od",Value=this.plati_od.ToString(),ValueObj=this.plati_od, MinOccurs=0, MaxOccurs=1});
			if (this.plati_do.HasValue)
            _n.Add(new obvaRel.Xsd.Node{Name="plati_do",Label="plati_do",Value=this.plati_do.ToString(),ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1});
			if (this.poradi != null)
            _n.Add(new obvaRel.Xsd.Node{Name="poradi",Label="poradi",Value=this.poradi??"",ValueObj=this.poradi, MinOccurs=0, MaxOccurs=1});
			if (this.ne_epscis.HasValue)
            _n.Add(new obvaRel.Xsd.Node{Name="ne_epscis",Label="ne_epscis",Value=this.ne_epscis.ToString(),ValueObj=this.ne_epscis, MinOccurs=0, MaxOccurs=1});
			if (this.ne_dasta.HasValue)
            _n.Add(new obvaRel.Xsd.Node{Name="ne_dasta",Label="ne_dasta",Value=this.ne_dasta.ToString(),ValueObj=this.ne_dasta, MinOccurs=0, MaxOccurs=1});

            // Links the node back to this instance, so code holding only the node can reach the
            // object.
            _n.ValueObj = this;
            return _n;
        }
	}
}
