/*
 * Reads and writes one record with six attributes (klic, n32, n55, poradi and the dates plati_od
 * and plati_do), checks them against length limits and tracks edits to them. Property setters
 * raise a change notification only when a value really changes, and each notification is also
 * forwarded to a tree listener. Deserialize builds an instance from the attributes of the current
 * element and skips any child content, while Serialize writes the same attributes back. GetActions
 * compares two instances field by field to produce update actions, ProcessDocumentAction applies
 * one such action by attribute name, and ToNode and ToString expose the values for display.
 */
namespace Dasta4.Nclp
{
    [System.Runtime.Serialization.DataContract(Name="nclpjvpVetaType", Namespace="")]
    [obvaRel.Util.Field(NodeUri="nclpjvpVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class nclpjvpVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpjvpVetaType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; the event accessors replace it only through their
        /// compare-and-swap loops, never by plain assignment.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        
        /// <summary>
        /// Both access-control objects start null and are created on first read by the
        /// AccessControl and AccessControlPrev getters below.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// For the four string attributes null means absent, which is what the validators, ToNode
        /// and ToString test for.
        /// </summary>
        protected string _klic;
        
        protected string _n32;
        
        protected string _n55;
        
        protected string _poradi;
        
        /// <summary>
        /// Dates stay null when the attribute is absent; the setters below compare both HasValue
        /// and the value before notifying.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        
        /// <summary>
        /// Holds whatever object was assigned through __Parent; nothing in this class sets it by
        /// itself.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Deserialize uses this constructor, so InitDefaults runs before any attribute is read.
        /// </summary>
        public nclpjvpVetaType()
        {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults and leaves every field null; GetActions uses such an
        /// instance as the empty baseline for a newly created record.
        /// </summary>
        public nclpjvpVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Empty here; because it is virtual, a derived type can override it to set starting
        /// values, and both constructors call it before any field is touched.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Subscribing and unsubscribing need no lock: each loop reads the current delegate, builds
        /// the combined or reduced one and stores it only if no other thread changed the field in
        /// between; otherwise it retries with the newer value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler a0;
                do
                {
                    a0 = handler;
                    System.ComponentModel.PropertyChangedEventHandler a1 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(a0, value)));
                    // CompareExchange returns the value it found; if that differs from a0, another
                    // thread changed the field first and the loop repeats with the returned
                    // delegate.
                    handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, a1, a0);
                }
                while ((handler != a0));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler a0;
                do
                {
                    a0 = handler;
                    System.ComponentModel.PropertyChangedEventHandler a1 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(a0, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, a1, a0);
                }
                while ((handler != a0));
            }
        }
        
        /// <summary>
        /// Exceptions thrown by subscribers are caught and written to the trace, so a failing
        /// handler cannot abort the setter that called this method.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "")
        {
            try
            {
                if ((this._PropertyChanged != null))
                {
                    this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e1)
            {
                System.Diagnostics.Trace.WriteLine(e1.ToString());
            }
            // The tree listener is notified outside the try block and even when nobody subscribed
            // to PropertyChanged, so tree-level listeners see every change.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes, in the fixed order klic, n32, n55, poradi, plati_od, plati_do,
        /// into an element the caller has already opened; dates are turned into text by
        /// XmlConvertAtomic first.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        }
        
        /// <summary>
        /// Opens an element named after the type in the empty namespace, writes the attributes
        /// through Serialize and closes it; since Serialize is virtual, a derived override is used
        /// here too.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("nclpjvpVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag. It reads each attribute that is present,
        /// returns to the element, skips all of its content and leaves the reader on the node after
        /// the element.
        /// </summary>
        public static Dasta4.Nclp.nclpjvpVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            Dasta4.Nclp.nclpjvpVetaType o = new Dasta4.Nclp.nclpjvpVetaType();
            // Each attribute is read inside xr.Try together with a number equal to the XsdLineNr
            // used by the matching Validate method; an absent attribute leaves its field null.
            if (xr.MoveToAttribute("klic", ""))
                xr.Try(delegate
                        {
                            o.klic = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 540);
            if (xr.MoveToAttribute("n32", ""))
                xr.Try(delegate
                        {
                            o.n32 = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 541);
            if (xr.MoveToAttribute("n55", ""))
                xr.Try(delegate
                        {
                            o.n55 = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 542);
            if (xr.MoveToAttribute("poradi", ""))
                xr.Try(delegate
                        {
                            o.poradi = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 543);
            if (xr.MoveToAttribute("plati_od", ""))
                xr.Try(delegate
                        {
                            // Date.Parse turns the attribute text into a date; what happens when
                            // the text does not parse is left to xr.Try.
                            o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 544);
            if (xr.MoveToAttribute("plati_do", ""))
                xr.Try(delegate
                        {
                            o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 545);
            // MoveToAttribute leaves the reader on an attribute node, so it must return to the
            // element before IsEmptyElement and Depth describe the element.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                // Depth of the start tag; the matching end tag has the same depth, which is how
                // the skip loop below finds it.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves past the start tag; if the next node is already the end tag, the element
                // has no content and the skip loop is not entered.
                xr.Read();
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                // Skips every child node, because this type keeps no element content, and stops
                // when Read reaches the end of input or lands back at the start tag's depth. For
                // example, with the start tag at depth 0 and one empty child at depth 1, the next
                // Read reaches the end tag at depth 0 and the loop breaks.
                while (true)
                {
                    if ((((xr.Read() == false) 
                                || (xr.Depth == depth)) == false))
                        continue;
                    break;
                }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // In both branches this final Read moves past the end tag or the empty element,
            // leaving the reader on the caller's next node.
            xr.Read();
            // Pairs with the ObjectParsingStart call made in whichever branch ran above.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader sits on an element node whose local name and namespace both
        /// match exactly; an attribute or text node is rejected even if the names match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Runs the six attribute checks in field order. Only the outermost call, with
        /// calledFromDerived false, wraps them in OnBeforeValidate and ctx.Validate, so a derived
        /// type can call this base method without those two hooks running twice.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0)
        {
            if ((calledFromDerived == false))
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateKlic(ctx, path);
            this.ValidateN32(ctx, path);
            this.ValidateN55(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            if ((calledFromDerived == false))
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// klic is the only required attribute: null gives a Required violation, and otherwise the
        /// length must be 1 to 8. An empty string yields a MinLength violation with actual length
        /// 0, and "123456789" a MaxLength violation with actual length 9.
        /// </summary>
        public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Each violation path is the caller's path with an attribute selector appended, so a
            // path of "/a" becomes "/a[@klic]".
            if ((this.klic != null))
            {
                if ((this.klic.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 540});
                if ((this.klic.Length > 8))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 540});
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                            XsdLineNr = 540});
        }
        
        /// <summary>
        /// n32 is optional, so null passes; a present value must be 1 to 32 characters long, and an
        /// empty string gives MinLength with actual length 0.
        /// </summary>
        public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.n32 != null))
            {
                if ((this.n32.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 541});
                if ((this.n32.Length > 32))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 541});
            }
        }
        
        /// <summary>
        /// Same rule as n32 with a limit of 55 characters; null is accepted.
        /// </summary>
        public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.n55 != null))
            {
                if ((this.n55.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 542});
                if ((this.n55.Length > 55))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 542});
            }
        }
        
        /// <summary>
        /// Same rule with a limit of 6 characters; null is accepted.
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.poradi != null))
            {
                if ((this.poradi.Length < 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 543});
                if ((this.poradi.Length > 6))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",
                                XsdLineNr = 543});
            }
        }
        
        /// <summary>
        /// The date attributes have no length limits, so these checks add no violation whether or
        /// not a value is set.
        /// </summary>
        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.plati_od != null))
            {
            }
        }
        
        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.plati_do != null))
            {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclpjvpVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
        public string klic
        {
            get
            {
                return this._klic;
            }
            set
            {
                // String equality compares contents, so assigning an equal string raises no
                // notification; null to null counts as no change as well.
                if (((value == this._klic) == false))
                {
                    this._klic = value;
                    this.NotifyPropertyChanged("klic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="n32")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [obvaRel.Util.Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclpjvpVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="n32")]
        public string n32
        {
            get
            {
                return this._n32;
            }
            set
            {
                if (((value == this._n32) == false))
                {
                    this._n32 = value;
                    this.NotifyPropertyChanged("n32");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="n55")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [obvaRel.Util.Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclpjvpVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="n55")]
        public string n55
        {
            get
            {
                return this._n55;
            }
            set
            {
                if (((value == this._n55) == false))
                {
                    this._n55 = value;
                    this.NotifyPropertyChanged("n55");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [obvaRel.Util.Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclpjvpVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
        public string poradi
        {
            get
            {
                return this._poradi;
            }
            set
            {
                if (((value == this._poradi) == false))
                {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
        [obvaRel.Util.Field(Label="plati_od", Optional=true, NodeUri="nclpjvpVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
        {
            get
            {
                return this._plati_od;
            }
            set
            {
                // Two nullable dates count as equal when both are absent, or both are present with
                // equal values; only otherwise is the field replaced and a notification raised.
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> leftValue = value;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> rightValue = this._plati_od;
                if ((((leftValue.HasValue == rightValue.HasValue) 
                            && ((leftValue.HasValue == false) 
                            || (leftValue.GetValueOrDefault() == rightValue.GetValueOrDefault()))) == false))
                {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
        [obvaRel.Util.Field(Label="plati_do", Optional=true, NodeUri="nclpjvpVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
        {
            get
            {
                return this._plati_do;
            }
            set
            {
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> leftValue = value;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> rightValue = this._plati_do;
                if ((((leftValue.HasValue == rightValue.HasValue) 
                            && ((leftValue.HasValue == false) 
                            || (leftValue.GetValueOrDefault() == rightValue.GetValueOrDefault()))) == false))
                {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }
        
        /// <summary>
        /// Plain storage with no change notification; Serialize does not write it and XmlIgnore
        /// keeps it out of XML serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="nclpjvpVetaType:__Parent")]
        public object __Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Set from outside; like __Parent it raises no notification and is not part of the XML
        /// output.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return this._block;
            }
            set
            {
                this._block = value;
            }
        }
        
        /// <summary>
        /// Read-only and never null: the first read creates an empty object, and later reads return
        /// that same instance.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                if ((this._AccessControl == null))
                {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Lazily created like AccessControl, but kept as a separate instance.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                if ((this._AccessControlPrev == null))
                {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies one action by matching its Path exactly against an attribute name, character by
        /// character; a path that names none of them, such as "n5" or "plati", is ignored without
        /// error.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null Path is treated as empty, which matches no branch, so the action has no
            // effect.
            string path = (action.Path ?? "");
            if (((path.Length == 4) 
                        && (((path[0] == 'k') 
                        && (path[1] == 'l')) 
                        && ((path[2] == 'i') 
                        && (path[3] == 'c')))))
            {
                // String attributes take the StringValue of the action's value; the two dates
                // below take DateValue instead.
                this.klic = action.Value._choice_0.StringValue;
            }
            else
            {
                if (((path.Length >= 1) 
                            && (path[0] == 'n')))
                {
                    if (((path.Length == 3) 
                                && ((path[1] == '3') 
                                && (path[2] == '2'))))
                    {
                        this.n32 = action.Value._choice_0.StringValue;
                    }
                    else
                    {
                        if (((path.Length == 3) 
                                    && ((path[1] == '5') 
                                    && (path[2] == '5'))))
                        {
                            this.n55 = action.Value._choice_0.StringValue;
                        }
                    }
                }
                else
                {
                    if (((path.Length >= 1) 
                                && (path[0] == 'p')))
                    {
                        if ((((path.Length == 6) 
                                    && (path[1] == 'o')) 
                                    && ((path[2] == 'r') 
                                    && ((path[3] == 'a') 
                                    && ((path[4] == 'd') 
                                    && (path[5] == 'i'))))))
                        {
                            this.poradi = action.Value._choice_0.StringValue;
                        }
                        else
                        {
                            // Shared prefix test for the two dates: after "plati_", the last two
                            // characters pick the field, so "plati_od" sets plati_od, "plati_do"
                            // sets plati_do, and any other ending is ignored.
                            if (((path.Length >= 6) 
                                        && ((path[1] == 'l') 
                                        && ((path[2] == 'a') 
                                        && ((path[3] == 't') 
                                        && ((path[4] == 'i') 
                                        && (path[5] == '_')))))))
                            {
                                if ((((path.Length == 8) 
                                            && (path[6] == 'o')) 
                                            && (path[7] == 'd')))
                                {
                                    this.plati_od = action.Value._choice_0.DateValue;
                                }
                                else
                                {
                                    if (((path.Length == 8) 
                                                && ((path[6] == 'd') 
                                                && (path[7] == 'o'))))
                                    {
                                        this.plati_do = action.Value._choice_0.DateValue;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point for the versioning interface; the explicit cast throws if newVersion
        /// is some other type, while null passes through and means a newly created record.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, ((nclpjvpVetaType)(newVersion)));
        }

        /// <summary>
        /// Lists the differences from this instance to newVersion as one update action per changed
        /// attribute, in field order, each carrying the old and the new value.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclpjvpVetaType newVersion)
        {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            nclpjvpVetaType old = this;
            // With no newVersion this instance is treated as new: a create action is added, then a
            // blank instance built without defaults is compared to this one, so every attribute
            // that is set becomes an update. For example, klic "A" with all others null gives a
            // create action followed by one update for klic.
            if ((newVersion == null))
            {
                old = new nclpjvpVetaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(old.GetActions(ctx, newVersion));
                return actions;
            }
            // Strings compare by content, so null against "" counts as a change while two equal
            // strings do not.
            if ((old.klic != newVersion.klic))
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", old.klic, newVersion.klic);
            if ((old.n32 != newVersion.n32))
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32", old.n32, newVersion.n32);
            if ((old.n55 != newVersion.n55))
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55", old.n55, newVersion.n55);
            if ((old.poradi != newVersion.poradi))
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", old.poradi, newVersion.poradi);
            // A date counts as changed when exactly one side has a value, or both have values that
            // differ.
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od = old.plati_od;
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> newVersion_plati_od = newVersion.plati_od;
            if (((plati_od.HasValue != newVersion_plati_od.HasValue) 
                        || ((plati_od.HasValue 
                        && (plati_od.GetValueOrDefault() != newVersion_plati_od.GetValueOrDefault())) == true)))
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", old.plati_od, newVersion.plati_od);
            // The same two locals are reused for plati_do, so despite their names they hold the
            // plati_do values from here on.
            plati_od = old.plati_do;
            newVersion_plati_od = newVersion.plati_do;
            if (((plati_od.HasValue != newVersion_plati_od.HasValue) 
                        || ((plati_od.HasValue 
                        && (plati_od.GetValueOrDefault() != newVersion_plati_od.GetValueOrDefault())) == true)))
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", old.plati_do, newVersion.plati_do);
            return actions;
        }
        
        /// <summary>
        /// Joins the non-empty values with ", " in field order; an absent nullable date prints as
        /// an empty string and is dropped too. With only klic "A" and poradi "3" set, the result is
        /// "A, 3".
        /// </summary>
        public override string ToString()
        {
            string[] arr = new string[6];
            arr[0] = (klic ?? "");
            arr[1] = (n32 ?? "");
            arr[2] = (n55 ?? "");
            arr[3] = (poradi ?? "");
            arr[4] = plati_od.ToString();
            arr[5] = plati_do.ToString();
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(arr, s => s != ""), ", ");
        }
        
        /// <summary>
        /// Builds a display tree: a node named after the type is created when none is passed, and a
        /// fresh mapping context when none is given.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if ((ctx == null))
                ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null))
                _n = new obvaRel.Xsd.Node {
                        Name = "nclpjvpVetaType"};
            obvaRel.Xsd.Node existing;
            // If this object was already mapped in the context, the children of its existing node
            // are copied into _n instead of being built again.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // The node is registered before its children are added, so any later lookup of this
            // object in the same context finds it.
            ctx.AddNode(this, _n);
            // klic is always added with MinOccurs 1, even when null, in which case its Value is an
            // empty string; the optional attributes below are added only when present.
            _n.Add(new obvaRel.Xsd.Node {
                        Name = "klic", 
                        Label = "klic", 
                        Value = (klic ?? ""), 
                        ValueObj = klic, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            if ((n32 != null))
                _n.Add(new obvaRel.Xsd.Node {
                            Name = "n32", 
                            Label = "n32", 
                            Value = (n32 ?? ""), 
                            ValueObj = n32, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if ((n55 != null))
                _n.Add(new obvaRel.Xsd.Node {
                            Name = "n55", 
                            Label = "n55", 
                            Value = (n55 ?? ""), 
                            ValueObj = n55, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if ((poradi != null))
                _n.Add(new obvaRel.Xsd.Node {
                            Name = "poradi", 
                            Label = "poradi", 
                            Value = (poradi ?? ""), 
                            ValueObj = poradi, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (plati_od.HasValue)
                _n.Add(new obvaRel.Xsd.Node {
                            Name = "plati_od", 
                            Label = "plati_od", 
                            Value = plati_od.ToString(), 
                            ValueObj = plati_od, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (plati_do.HasValue)
                _n.Add(new obvaRel.Xsd.Node {
                            Name = "plati_do", 
                            Label = "plati_do", 
                            Value = plati_do.ToString(), 
                            ValueObj = plati_do, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            // The node keeps a reference back to this object as its value.
            _n.ValueObj = this;
            return _n;
        }
    }
}
