/*
 * Holds one record made of four string attributes (klic, n32, n55, poradi) and two optional dates
 * (plati_od, plati_do), and carries it through XML reading and writing, schema checks, change
 * tracking, copying and display. Deserialize reads the attributes from an XmlReaderEx into a new
 * instance and records bad input on the reader. Serialize writes them back as attributes. Validate
 * reports length and presence rules into a ValidationContext. GetActions turns the differences
 * between two instances into update actions named by the same paths that ProcessDocumentAction
 * accepts. Every value change goes through a property setter, so parsing, applying actions and
 * copying all raise PropertyChanged.
 */
namespace Dasta4
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Xml;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.Runtime.CompilerServices;
    
    
    [FieldAttribute(NodeUri="lzsozVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContract(Name="lzsozVetaType", Namespace="")]
    public class lzsozVetaType : INativeSerializable, IValidatable, IVersioned<lzsozVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Backing fields for the six attribute values. They are protected so derived types can
        /// reach them, and all writes elsewhere in this class go through the properties so change
        /// notification fires.
        /// </summary>
        protected string _klic;
        
        protected string _n32;
        
        protected string _n55;
        
        protected string _poradi;
        
        protected System.Nullable<Date> _plati_od;
        
        protected System.Nullable<Date> _plati_do;
        
        /// <summary>
        /// The delegate behind PropertyChanged. It is kept out of serialization, as are the
        /// following runtime-only fields, so listeners are never written with the data.
        /// </summary>
        [field: NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        [field: NonSerialized()]
        private https___ezprava_net_xsd.BlockType _block;

        [field: NonSerialized()]
        private https___ezprava_net_xsd.AccessControl _AccessControl;

        [field: NonSerialized()]
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Backing store for __Parent. Nothing in this class sets it, including Deserialize.
        /// </summary>
        [field: NonSerialized()]
        private object _parent;
        
        /// <summary>
        /// The default constructor runs InitDefaults, which is virtual, so a derived type's
        /// defaults apply to every default-constructed instance, including the one made by
        /// Deserialize.
        /// </summary>
        public lzsozVetaType()
        {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every field null. GetActions relies on this to build an empty
        /// baseline to diff against.
        /// </summary>
        public lzsozVetaType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }
        
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Custom accessors that use a lock-free compare-and-swap loop. If another thread changes
        /// the delegate between the read and the exchange, CompareExchange returns the newer value,
        /// the comparison fails, and the combine or remove is retried against it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = this._propertyChanged;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while (handler != (object)handler2);
            }
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = this._propertyChanged;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while (handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged, then calls NotifyListener. An exception from a handler is caught
        /// and written to Trace, so a faulty listener cannot break a setter. NotifyListener runs
        /// outside the try, so its exceptions do propagate.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
        {
            try
            {
                if ((this._propertyChanged != null))
                {
                    this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        // Write all attributes (to be overwritten)
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        }
        
        // Write all elements (to be overwritten)
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("lzsozVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        // Deserialize class or reference attributes
        public static lzsozVetaType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name. These attributes have no namespace,
                // so "klic" is looked up as ":klic". An attribute such as foo="1" gives ":foo",
                // which is not in the set, and adds an UnexpectedAttributeException. xmlns and xsi
                // attributes are skipped before the lookup.
                HashSet<string> attrs = new HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
                do
                {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                                && !attrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))))))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = new Nullable<int>(1611)
                        });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The instance is built after the attribute scan, so unknown attributes only add
            // exceptions and never stop the known ones from being read.
            lzsozVetaType o = new lzsozVetaType();
            if (xr.MoveToAttribute("klic", ""))
            {
                // Each known attribute is read inside xr.Try, tagged with its schema location.
                // Assignment goes through the property setter and raises PropertyChanged.
                xr.Try(new Action(() => o.klic = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1612);
            }
            if (xr.MoveToAttribute("n32", ""))
            {
                xr.Try(new Action(() => o.n32 = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1613);
            }
            if (xr.MoveToAttribute("n55", ""))
            {
                xr.Try(new Action(() => o.n55 = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1614);
            }
            if (xr.MoveToAttribute("poradi", ""))
            {
                xr.Try(new Action(() => o.poradi = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1615);
            }
            if (xr.MoveToAttribute("plati_od", ""))
            {
                // The date text is parsed with Date.Parse and stored as a non-null Date. When the
                // attribute is absent, plati_od stays null.
                xr.Try(new Action(() => o.plati_od = new Date?(Date.Parse(xr.ReadContentAsString()))), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1616);
            }
            if (xr.MoveToAttribute("plati_do", ""))
            {
                xr.Try(new Action(() => o.plati_do = new Date?(Date.Parse(xr.ReadContentAsString()))), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1617);
            }
            // Returns from the attribute nodes to the element so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // This type has no child content. After the start tag, anything other than the
                // matching end tag is reported once as an UnexpectedNodeException, and then
                // skipped.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if ((xr.NodeType != XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = new Nullable<int>(1611)
                    });
                    // Skips every node until the reader is back at the start element's depth,
                    // which is its end tag, so nested content of any depth is consumed.
                    while ((xr.Read() && (xr.Depth != depth)))
                    {
                    }
                }
            }
            else
            {
                // An empty element has no end tag, so only the start hook is needed before the
                // final Read.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller continues with the
            // next sibling. ObjectParsingEnd runs after this move.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Returns true only when the reader is on an element node whose local name and namespace
        /// both match exactly.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element))));
        }
        
        // validate this object and (optionally) its children and write violations to context.Violations
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            if ((calledFromDerived == false))
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            if ((calledFromDerived == false))
            {
                ctx.Validate(this, path, anonymous);
            }
        }

        public void ValidateKlic(ValidationContext ctx, string path=null)
        {
            if ((this.klic != null))
            {
                if ((this.klic.Length < 1))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "MinLength", "1", this.klic.Length, this.klic)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = new Nullable<int>(1612)
                    });
                }
                if ((this.klic.Length > 2))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "MaxLength", "2", this.klic.Length, this.klic)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = new Nullable<int>(1612)
                    });
                }
            }
            else
            {
                ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "Required", null, null, null)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = new Nullable<int>(1612)
                });
            }
        }
        
        /// <summary>
        /// n32 is optional, so null adds nothing. A present value must be 1 to 32 characters. An
        /// empty string still fails MinLength.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path=null)
        {
            if ((this.n32 != null))
            {
                if ((this.n32.Length < 1))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@n32]"), "MinLength", "1", this.n32.Length, this.n32)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = new Nullable<int>(1613)
                    });
                }
                if ((this.n32.Length > 32))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@n32]"), "MaxLength", "32", this.n32.Length, this.n32)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = new Nullable<int>(1613)
                    });
                }
            }
        }
        
        /// <summary>
        /// n55 is optional. A present value must be 1 to 55 characters, and a 56-character value
        /// adds a MaxLength violation reporting 56.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path=null)
        {
            if ((this.n55 != null))
            {
                if ((this.n55.Length < 1))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@n55]"), "MinLength", "1", this.n55.Length, this.n55)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = new Nullable<int>(1614)
                    });
                }
                if ((this.n55.Length > 55))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@n55]"), "MaxLength", "55", this.n55.Length, this.n55)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = new Nullable<int>(1614)
                    });
                }
            }
        }
        
        /// <summary>
        /// poradi is optional. A present value must be 1 to 6 characters, so "1234567" adds a
        /// MaxLength violation with length 7.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path=null)
        {
            if ((this.poradi != null))
            {
                if ((this.poradi.Length < 1))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@poradi]"), "MinLength", "1", this.poradi.Length, this.poradi)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = new Nullable<int>(1615)
                    });
                }
                if ((this.poradi.Length > 6))
                {
                    ctx.AddViolation(new SchemaViolation((path + "[@poradi]"), "MaxLength", "6", this.poradi.Length, this.poradi)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = new Nullable<int>(1615)
                    });
                }
            }
        }
        
        public void ValidatePlati_od(ValidationContext ctx, string path=null)
        {
            if (this.plati_od.HasValue)
            {
            }
        }
        
        public void ValidatePlati_do(ValidationContext ctx, string path=null)
        {
            if (this.plati_do.HasValue)
            {
            }
        }
        
        /// <summary>
        /// A plain holder, excluded from XML and mapping and not touched by copying, diffing or
        /// serialization in this class.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.BlockType Block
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
        /// Dynamically creates a new AccessControl object if there is none.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControl
        {
            // Created on first read, so this getter never returns null. The creation is not
            // synchronized, so two threads reading first at the same time can each create an
            // object.
            get
            {
                if ((this._AccessControl == null))
                {
                    this._AccessControl = new https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Dynamically creates a new AccessControl object if there is none.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            // Same lazy creation as AccessControl, held in a separate field, so the two objects
            // are independent.
            get
            {
                if ((this._AccessControlPrev == null))
                {
                    this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies one action by matching its Path exactly against a field name, character by
        /// character. A null path is treated as "". Paths that match nothing, such as "plati_xy" or
        /// "klic2", are silently ignored.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
        {
            string actionPath = ((action.Path == null) 
                        ? "" 
                        : action.Path);
            // Matches exactly "klic". Strings are taken from the action's first choice as
            // StringValue, and the date fields below use DateValue.
            if (((actionPath.Length == 4) 
                        && ((actionPath[0] == 'k') 
                        && ((actionPath[1] == 'l') 
                        && ((actionPath[2] == 'i') 
                        && (actionPath[3] == 'c'))))))
            {
                this.klic = action.Value._choice_0.StringValue;
            }
            else
            {
                // Paths starting with 'n' are resolved to "n32" or "n55". Any other length or
                // digits fall through with no change.
                if (((actionPath.Length >= 1) 
                            && (actionPath[0] == 'n')))
                {
                    if (((actionPath.Length == 3) 
                                && ((actionPath[1] == '3') 
                                && (actionPath[2] == '2'))))
                    {
                        this.n32 = action.Value._choice_0.StringValue;
                    }
                    else
                    {
                        if (((actionPath.Length == 3) 
                                    && ((actionPath[1] == '5') 
                                    && (actionPath[2] == '5'))))
                        {
                            this.n55 = action.Value._choice_0.StringValue;
                        }
                    }
                }
                else
                {
                    // Paths starting with 'p' are either "poradi" (6 characters) or share the
                    // 6-character prefix "plati_", and are then told apart by their last two
                    // characters.
                    if (((actionPath.Length >= 1) 
                                && (actionPath[0] == 'p')))
                    {
                        if (((actionPath.Length == 6) 
                                    && ((actionPath[1] == 'o') 
                                    && ((actionPath[2] == 'r') 
                                    && ((actionPath[3] == 'a') 
                                    && ((actionPath[4] == 'd') 
                                    && (actionPath[5] == 'i')))))))
                        {
                            this.poradi = action.Value._choice_0.StringValue;
                        }
                        else
                        {
                            if (((actionPath.Length >= 6) 
                                        && ((actionPath[1] == 'l') 
                                        && ((actionPath[2] == 'a') 
                                        && ((actionPath[3] == 't') 
                                        && ((actionPath[4] == 'i') 
                                        && (actionPath[5] == '_')))))))
                            {
                                // Only the 8-character paths "plati_od" and "plati_do" are
                                // accepted. The assignment goes through the setter, so an
                                // unchanged date raises no notification.
                                if (((actionPath.Length == 8) 
                                            && ((actionPath[6] == 'o') 
                                            && (actionPath[7] == 'd'))))
                                {
                                    this.plati_od = action.Value._choice_0.DateValue;
                                }
                                else
                                {
                                    if (((actionPath.Length == 8) 
                                                && ((actionPath[6] == 'd') 
                                                && (actionPath[7] == 'o'))))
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
        /// An untyped entry point that casts newVersion. Null passes through as null, and an object
        /// of another type throws InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, ((lzsozVetaType)(newVersion)));
        }
        
        /// <summary>
        /// Compares this (the old version) with newVersion and returns one update per changed
        /// field, in declaration order. A null newVersion means this object is new.
        /// </summary>
        public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lzsozVetaType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            lzsozVetaType oldVersion = this;
            // For a new object: a create action for this, then a diff of a blank instance built
            // without defaults against this. Every non-null field then appears as an update. For
            // example, klic="AB" with the rest null gives a create plus one update of klic from
            // null to "AB".
            if ((newVersion == null))
            {
                oldVersion = new lzsozVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // String comparison with != is by value, so equal texts in different instances produce
            // no action. Null compared with "" does count as a change.
            if ((oldVersion.klic != newVersion.klic))
            {
                actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
            }
            if ((oldVersion.n32 != newVersion.n32))
            {
                actions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
            }
            if ((oldVersion.n55 != newVersion.n55))
            {
                actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
            }
            if ((oldVersion.poradi != newVersion.poradi))
            {
                actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
            }
            // Nullable dates differ when exactly one side has a value, or both do and the values
            // differ. Two nulls are equal and produce nothing.
            Nullable<Date> oldDate = oldVersion.plati_od;
            Nullable<Date> newDate = newVersion.plati_od;
            if (((oldDate.HasValue != newDate.HasValue) 
                        || (oldDate.HasValue 
                        && (oldDate.GetValueOrDefault() != newDate.GetValueOrDefault()))))
            {
                actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
            }
            oldDate = oldVersion.plati_do;
            newDate = newVersion.plati_do;
            if (((oldDate.HasValue != newDate.HasValue) 
                        || (oldDate.HasValue 
                        && (oldDate.GetValueOrDefault() != newDate.GetValueOrDefault()))))
            {
                actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
            }
            return actions;
        }
        
        /// <summary>
        /// Required, 1 to 2 characters, as checked by ValidateKlic. The setter only stores and
        /// notifies when the value actually changes, so reassigning the same text is silent.
        /// </summary>
        [MaxLength(2)]
        [FieldAttribute(Label="klic", MinLength=1, MaxLength=2, Required=true, Optional=false, NodeUri="lzsozVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="klic")]
        [XmlAttribute(AttributeName="klic")]
        public string klic
        {
            get
            {
                return this._klic;
            }
            set
            {
                if ((value != this._klic))
                {
                    this._klic = value;
                    this.NotifyPropertyChanged("klic");
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 32 characters when present. The setter is skipped when the value is
        /// equal.
        /// </summary>
        [MaxLength(32)]
        [FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lzsozVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="n32")]
        [XmlAttribute(AttributeName="n32")]
        public string n32
        {
            get
            {
                return this._n32;
            }
            set
            {
                if ((value != this._n32))
                {
                    this._n32 = value;
                    this.NotifyPropertyChanged("n32");
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 55 characters when present. The setter follows the same change-only rule.
        /// </summary>
        [MaxLength(55)]
        [FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lzsozVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="n55")]
        [XmlAttribute(AttributeName="n55")]
        public string n55
        {
            get
            {
                return this._n55;
            }
            set
            {
                if ((value != this._n55))
                {
                    this._n55 = value;
                    this.NotifyPropertyChanged("n55");
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 6 characters when present. The setter follows the same change-only rule.
        /// </summary>
        [MaxLength(6)]
        [FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lzsozVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="poradi")]
        [XmlAttribute(AttributeName="poradi")]
        public string poradi
        {
            get
            {
                return this._poradi;
            }
            set
            {
                if ((value != this._poradi))
                {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }
        
        /// <summary>
        /// Optional date, written and read as the plati_od attribute by Serialize and Deserialize,
        /// although it carries no XmlAttribute mark.
        /// </summary>
        [FieldAttribute(Label="plati_od", Optional=true, NodeUri="lzsozVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="plati_od")]
        public System.Nullable<Date> plati_od
        {
            get
            {
                return this._plati_od;
            }
            set
            {
                Nullable<Date> newValue = value;
                Nullable<Date> oldValue = this._plati_od;
                // The same rule as in GetActions: null to null, or equal dates, is not a change
                // and raises no notification.
                if (((newValue.HasValue != oldValue.HasValue) 
                            || (newValue.HasValue 
                            && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))))
                {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }
        
        /// <summary>
        /// Optional date handled like plati_od, under the attribute name plati_do.
        /// </summary>
        [FieldAttribute(Label="plati_do", Optional=true, NodeUri="lzsozVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="plati_do")]
        public System.Nullable<Date> plati_do
        {
            get
            {
                return this._plati_do;
            }
            set
            {
                Nullable<Date> newValue = value;
                Nullable<Date> oldValue = this._plati_do;
                if (((newValue.HasValue != oldValue.HasValue) 
                            || (newValue.HasValue 
                            && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault()))))
                {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }
        
        /// <summary>
        /// A link to the containing object. It is excluded from XML and mapping, and is not copied
        /// by CopyTo, CopyToAtomic or Clone.
        /// </summary>
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore()]
        [NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="lzsozVetaType:__Parent")]
        [DataMember(Name="__Parent")]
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
        /// Copies into dest unless the context has already seen dest. In that case dest is returned
        /// untouched, so repeated or cyclic copy paths do each target only once. AfterCopy runs
        /// after the values are in place.
        /// </summary>
        public lzsozVetaType CopyTo(lzsozVetaType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh MappingContext, so the new object always receives a full copy of the six
        /// values. Block, AccessControl and parent are not carried over.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new lzsozVetaType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the six values directly, without a context. Assignment goes through dest's
        /// setters, so dest raises PropertyChanged for each value that differs.
        /// </summary>
        public lzsozVetaType CopyToAtomic(lzsozVetaType dest)
        {
            dest.klic = this.klic;
            dest.n32 = this.n32;
            dest.n55 = this.n55;
            dest.poradi = this.poradi;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty values with ", ". Null strings and null dates both become "" and are
        /// dropped, as are empty strings. For example, klic="AB", poradi="3" and all else null
        /// gives "AB, 3".
        /// </summary>
        public override string ToString()
        {
            string[] parts = new string[] {
                    this.klic == null ? "" : this.klic,
                    this.n32 == null ? "" : this.n32,
                    this.n55 == null ? "" : this.n55,
                    this.poradi == null ? "" : this.poradi,
                    "" + this.plati_od,
                    "" + this.plati_do};
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Return a node tree with object for Bind
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node()
                    {
                    Name="lzsozVetaType"
                    };
            Node _n2;
            if (ctx.TryGetNode(this, out _n2))
            {
                _n.AddChildrenFromTypeNode(_n2);
                return _n;
            }
            ctx.AddNode(this, _n);
            // klic is always emitted with MinOccurs 1, showing "" when null. The optional fields
            // that follow are added only when present.
            _n.Add(new obvaRel.Xsd.Node() { Name="klic", Label="klic", Value=(this.klic == null) ? "" : this.klic, ValueObj=this.klic, MinOccurs=1, MaxOccurs=1 });
            if ((this.n32 != null))
            {
                _n.Add(new obvaRel.Xsd.Node() { Name="n32", Label="n32", Value=(this.n32 == null) ? "" : this.n32, ValueObj=this.n32, MinOccurs=0, MaxOccurs=1 });
            }
            if ((this.n55 != null))
            {
                _n.Add(new obvaRel.Xsd.Node() { Name="n55", Label="n55", Value=(this.n55 == null) ? "" : this.n55, ValueObj=this.n55, MinOccurs=0, MaxOccurs=1 });
            }
            if ((this.poradi != null))
            {
                _n.Add(new obvaRel.Xsd.Node() { Name="poradi", Label="poradi", Value=(this.poradi == null) ? "" : this.poradi, ValueObj=this.poradi, MinOccurs=0, MaxOccurs=1 });
            }
            if (this.plati_od.HasValue)
            {
                // string.Concat on the nullable date gives its text form. ValueObj keeps the date
                // itself for binding.
                _n.Add(new obvaRel.Xsd.Node() { Name="plati_od", Label="plati_od", Value=string.Concat(this.plati_od), ValueObj=this.plati_od, MinOccurs=0, MaxOccurs=1 });
            }
            if (this.plati_do.HasValue)
            {
                _n.Add(new obvaRel.Xsd.Node() { Name="plati_do", Label="plati_do", Value=string.Concat(this.plati_do), ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1 });
            }
            // The root node points back at this object, so a binder can reach the record from the
            // tree.
            _n.ValueObj = this;
            return _n;
        }
    }
}
