/*
 * Holds one record of six attribute values (klic, n32, n55, poradi and the optional dates plati_od
 * and plati_do) and moves them between XML, schema validation, change tracking and a display tree.
 * Deserialize reads the attributes from an XmlReaderEx, skips any child content and leaves the
 * reader on the following node. Serialize writes the same attributes onto an element that the
 * caller or SerializeAsElement has already opened. Each of the six attribute setters raises
 * PropertyChanged and informs the parent listener only when the value really changes, so
 * ProcessDocumentAction, which applies one named change, also notifies. GetActions does the
 * reverse and turns the difference between two instances into per-attribute update actions, while
 * Validate and ToNode check and display the same fields.
 */
namespace Dasta4.Nclp
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Věta LP.
    /// </summary>
    [DataContract(Name="nclpveovVetaType", Namespace="")]
    [Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri="nclpveovVetaType")]
    public class nclpveovVetaType : INativeSerializable, IValidatable, IVersioned<nclpveovVetaType>, IProcessActions, ITree, INotifyPropertyChanged
    {

        #region Constructors

        /// <summary>
        /// Runs InitDefaults, which is virtual and empty here, so a subclass override decides the
        /// starting values. Deserialize builds its result through this constructor.
        /// </summary>
        public nclpveovVetaType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults and leaves every field null. GetActions relies on this
        /// to get a blank baseline that differs from the current instance in each non-null field.
        /// </summary>
        public nclpveovVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Metoda je volána v konstruktoru.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        #endregion

        #region Members

        /// <summary>
        /// Událost je volána pokud se změní jakákoliv vlastnost.<br/>
        /// Event is fired when any property has set a new value.
        /// 
        /// <para>someUi.<see cref="FrameworkElement.DataContext"/> = someNclpveovVetaType;</para>
        /// <para>someNclpveovVetaType.PropertyChanged += (s, eInfo) => this.someUi.<see cref="FrameworkElement.DataContext"/> = s;</para>
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify that property has changed. 
        /// Used by INotifyPropertyChanged <see cref="PropertyChanged"/> mechanism.
        /// </summary>
        /// <param name="propertyName">Name of changed property. Typically not specified, it is filled by compiler.</param>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Handler exceptions are caught and traced, so a failing subscriber cannot abort the
            // property setter that called this. The parent-listener notification after the try
            // still runs when a handler throws.
            try
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // GUI can be destroyed and catch processing is slow, so is means asynchronous destroy.-
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // inform parent-changelistener about this change
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Serialize

        /// <summary>
        /// Writes attributes only, so the caller must already have opened the element and must not
        /// have written any content to it yet. SerializeAsElement provides that wrapper. The two
        /// dates are turned into strings by XmlConvertAtomic before they are written.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, n32, "n32", "");
            XmlUtil.WriteAttribute(xw, n55, "n55", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }

        /// <summary>
        /// Writes the element under the type's own name in the empty namespace. This is the name
        /// and namespace a caller would pass to CanDeserialize when reading it back.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("nclpveovVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this element's start tag. Each of the six
        /// attributes is optional: an absent one leaves its property at the value the constructor
        /// set. Each present one is read inside xr.Try together with its schema line number.
        /// </summary>
        public static nclpveovVetaType Deserialize(XmlReaderEx xr)
        {
            int i;
            var o = new nclpveovVetaType();
            if (xr.MoveToAttribute("klic", ""))
                xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 975);
            if (xr.MoveToAttribute("n32", ""))
                xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 976);
            if (xr.MoveToAttribute("n55", ""))
                xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 977);
            if (xr.MoveToAttribute("poradi", ""))
                xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 978);
            if (xr.MoveToAttribute("plati_od", ""))
                xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 979);
            if (xr.MoveToAttribute("plati_do", ""))
                xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 980);
            // Moves from the last attribute back to the element, so that IsEmptyElement and Depth
            // describe the element itself rather than an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Records the depth of the start tag, because the matching end tag has the same
                // depth. For example, with the element at depth 2 and a child at depth 3, the
                // reader reads through the child and stops on the end tag at depth 2.
                i = xr.Depth;
                xr.ObjectParsingStart(o);
                // to content
                xr.Read();
                // If the first Read already landed on the end tag, the reader is at depth i.
                // Running the loop then would step past that tag and stop only at a later node of
                // the same depth. Any child content is discarded, not parsed.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != i) ;
            }
            else
                xr.ObjectParsingStart(o);
            // to next element
            xr.Read();
            // The final Read has left the reader on the node after this element, ready for the
            // caller's next check. ObjectParsingStart runs before the content is skipped in both
            // branches, and ObjectParsingEnd runs only after this move.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Returns true only when the reader is on an element start whose local name and namespace
        /// equal the arguments. An end tag or an attribute with a matching name gives false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion

        #region Validate

        /// <summary>
        /// Pass calledFromDerived = true from a subclass's Validate. This skips the
        /// OnBeforeValidate and ctx.Validate calls, so they run once for the whole object instead
        /// of twice. Field checks run in declaration order and only add violations; nothing is
        /// thrown.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Violation paths are built by appending the attribute to path. For example, path "/x"
            // gives "/x[@klic]", and a null path gives just "[@klic]".
            this.ValidateKlic(ctx, path);
            this.ValidateN32(ctx, path);
            this.ValidateN55(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// klic is the only required field: null yields a Required violation. Otherwise its length
        /// must be 1 to 3, so "" reports MinLength 1 with length 0, and "ABCD" reports MaxLength 3
        /// with length 4.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if (this.klic != null)
            {
                if (this.klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 975 });
                if (this.klic.Length > 3)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "3", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 975 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 975 });
        }

        /// <summary>
        /// n32 is optional, so null passes silently. A non-null value must be 1 to 32 characters
        /// long; the empty string fails MinLength.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            if (this.n32 != null)
            {
                if (this.n32.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 976 });
                if (this.n32.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 976 });
            }
        }

        /// <summary>
        /// Same rule as n32, but with an upper limit of 55 characters.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if (this.n55 != null)
            {
                if (this.n55.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 977 });
                if (this.n55.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 977 });
            }
        }

        /// <summary>
        /// Optional, 1 to 6 characters. For example, "1234567" gives a MaxLength violation
        /// reporting 6 and 7.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (this.poradi != null)
            {
                if (this.poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 978 });
                if (this.poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 978 });
            }
        }

        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
        }

        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
        }
        #endregion

        #region Properties

        [XmlIgnore]
        // nemela by byt serializovana, do Xmls se zanese pres ext nebo jako text elementu.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        // nemela by se serializovat do db/odkudkoliv,
        // protoze se to pocita z deti blockType.
        public BlockType Block
        {
            // A plain field with no change check and no notification. Setting Block never raises
            // PropertyChanged.
            get
            {
                return this._block;
            }
            set
            {
                this._block = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        // aby nebyla cast serializace
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        // nemela by se serializovat do db/odkudkoliv,
        // protoze se to pocita z deti blockType.
        public AccessControl AccessControl
        {
            // Created on first read and cached afterwards, so this getter never returns null. It
            // has no setter.
            get
            {
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            }
        }

        [XmlIgnore]
        // aby nebyla cast serializace
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControlPrev
        {
            get
            {
                // Lazily created like AccessControl, but as a separate instance. Changes made
                // through one of the two properties are not seen through the other.
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            }
        }
        private BlockType _block;
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// These are protected fields behind the six data properties. Writing them directly
        /// bypasses the change check and the notification that the setters perform.
        /// </summary>
        protected string _klic;
        protected string _n32;
        protected string _n55;
        protected string _poradi;
        protected Date? _plati_od;
        protected Date? _plati_do;

        /// <summary>
        /// Process document action.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null Path is mapped to "", which matches no case, so it is ignored like any
            // unknown path. Values are assigned through the properties, so a real change raises
            // notifications. String fields read StringValue and the dates read DateValue from the
            // same choice.
            switch (action.Path ?? "")
            {
                case ("klic"):
                    this.klic = action.Value._choice_0.StringValue;
                    break;
                case ("n32"):
                    this.n32 = action.Value._choice_0.StringValue;
                    break;
                case ("n55"):
                    this.n55 = action.Value._choice_0.StringValue;
                    break;
                case ("poradi"):
                    this.poradi = action.Value._choice_0.StringValue;
                    break;
                case ("plati_od"):
                    this.plati_od = action.Value._choice_0.DateValue;
                    break;
                case ("plati_do"):
                    this.plati_do = action.Value._choice_0.DateValue;
                    break;
            }
        }

        /// <summary>
        /// Return list of DocumentActions for this object compared with newVersion.
        /// </summary>
        /// <param name="ctx">Actions context.</param>
        /// <param name="newVersion">New version of Dokument.</param>
        /// <returns>List of actions.</returns>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException when newVersion is some other type. A null
            // passes through unchanged and is handled as a creation by the typed overload.
            return GetActions(ctx, (nclpveovVetaType)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, nclpveovVetaType newVersion)
        {
            var acts = new List<DocumentAction>();
            var oldVersion = this;
            // With no newer version, the result is a create action followed by the diff between a
            // blank instance and this one. For example, klic "A" with everything else null yields
            // the create action plus a single klic update.
            if (newVersion == null)
            {
                oldVersion = new nclpveovVetaType(false);
                newVersion = this;
                acts.AddCreateAction(this);
                acts.AddRange(oldVersion.GetActions(ctx, newVersion));
                return acts;
            }
            // Fields are compared in a fixed order, so the action list always follows klic, n32,
            // n55, poradi, plati_od, plati_do. Strings are compared by value, so equal text in
            // different instances yields no action.
            if (oldVersion.klic != newVersion.klic)
                acts.AddUpdate("klic", oldVersion.klic, newVersion.klic);
            if (oldVersion.n32 != newVersion.n32)
                acts.AddUpdate("n32", oldVersion.n32, newVersion.n32);
            if (oldVersion.n55 != newVersion.n55)
                acts.AddUpdate("n55", oldVersion.n55, newVersion.n55);
            if (oldVersion.poradi != newVersion.poradi)
                acts.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
            if (oldVersion.plati_od != newVersion.plati_od)
                acts.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do)
                acts.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
            return acts;
        }
        #endregion

        #region Properties
        [XmlAttribute(AttributeName = "klic")]
        [Field(Label = "klic", MinLength = 1, MaxLength = 3, Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "nclpveovVetaType:klic")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "klic")]
        // element names doesn't clash.
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        // derived via restriction
        public string klic
        {
            get
            {
                return this._klic;
            }
            set
            {
                // The change check means assigning the same value again does nothing, including
                // null over null. Only a real change reaches NotifyPropertyChanged with the
                // property's name.
                if (value != this._klic)
                {
                    this._klic = value;
                    NotifyPropertyChanged("klic");
                }
            }
        }

        [XmlAttribute(AttributeName = "n32")]
        [Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "nclpveovVetaType:n32")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "n32")]
        // element names doesn't clash.
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        // derived via restriction
        public string n32
        {
            get
            {
                return this._n32;
            }
            set
            {
                if (value != this._n32)
                {
                    this._n32 = value;
                    NotifyPropertyChanged("n32");
                }
            }
        }

        [XmlAttribute(AttributeName = "n55")]
        [Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "nclpveovVetaType:n55")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "n55")]
        // element names doesn't clash.
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        // derived via restriction
        public string n55
        {
            get
            {
                return this._n55;
            }
            set
            {
                if (value != this._n55)
                {
                    this._n55 = value;
                    NotifyPropertyChanged("n55");
                }
            }
        }

        [XmlAttribute(AttributeName = "poradi")]
        [Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "nclpveovVetaType:poradi")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "poradi")]
        // element names doesn't clash.
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        // derived via restriction
        public string poradi
        {
            get
            {
                return this._poradi;
            }
            set
            {
                if (value != this._poradi)
                {
                    this._poradi = value;
                    NotifyPropertyChanged("poradi");
                }
            }
        }

        [Field(Label = "plati_od", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "nclpveovVetaType:plati_od")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "plati_od")]
        public Date? plati_od
        {
            get
            {
                return this._plati_od;
            }
            set
            {
                // Nullable comparison: null against a date counts as a change in either direction,
                // while two nulls are equal and raise nothing.
                if (value != this._plati_od)
                {
                    this._plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
            }
        }

        [Field(Label = "plati_do", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "nclpveovVetaType:plati_do")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "plati_do")]
        public Date? plati_do
        {
            get
            {
                return this._plati_do;
            }
            set
            {
                if (value != this._plati_do)
                {
                    this._plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
            }
        }

        /// <summary>
        /// A plain back-reference with no notification in its setter. Of the members shown, only
        /// ToNode's mapping context is used to handle repeated references; Deserialize never sets
        /// this.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [XmlIgnore()]
        [Field(Required = true, Optional = false, NodeUri = "nclpveovVetaType:__Parent")]
        [DataMember(Name = "__Parent")]
        // element names clash - child name is prefixed.
        [XmlElement(ElementName = "__Parent")]
        // element loop = element is loop!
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

        private object _parent;
        #endregion
        #region ToString()
        /// <summary>
        /// Vrátí hodnoty dat oddělené čárkou. null/undefined jsou vynechané.
        /// </summary>
        public override string ToString()
        {
            // Concatenating a null Date? with "" gives "", so null dates drop out together with
            // null strings. For example, klic "A", poradi "12" and everything else null leave only
            // "A" and "12" for the join.
            var a = new String[] { this.klic ?? "", this.n32 ?? "", this.n55 ?? "", this.poradi ?? "", "" + (this.plati_od), "" + (this.plati_do) };
            return LinqUtil.Join(a.Where((o) => o != ""), ", ");
        }
        #endregion

        #region ToNode()
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a context, a fresh MappingContextBase is used, so repeated instances are
            // detected only within one call tree. Callers that build a whole document should pass
            // one shared context.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "nclpveovVetaType" };
            Node o;
            // If this instance was already mapped, its existing node's children are copied into _n
            // instead of being rebuilt. Because the instance is registered before its children are
            // added, a reference back to it stops here rather than recursing.
            if (ctx.TryGetNode(this, out o))
            {
                _n.AddChildrenFromTypeNode(o);
                return _n;
            }
            ctx.AddNode(this, _n);
            // klic is always added, matching MinOccurs 1, even when it is null; its Value is then
            // "". The other fields appear only when they are non-null.
            _n.Add(new Node { Name = "klic", Label = "klic", Value = "" + this.klic, ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
            if (this.n32 != null)
                _n.Add(new Node { Name = "n32", Label = "n32", Value = "" + this.n32, ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
            if (this.n55 != null)
                _n.Add(new Node { Name = "n55", Label = "n55", Value = "" + this.n55, ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
            if (this.poradi != null)
                _n.Add(new Node { Name = "poradi", Label = "poradi", Value = "" + this.poradi, ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
            if (this.plati_od != null)
                _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = "" + plati_od, ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (this.plati_do != null)
                _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = "" + plati_do, ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
            // Links the node back to this instance so code working on the tree can reach the
            // source object.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
