/*
 * Holds one code-list entry with the attributes kod, popis, plati_od, plati_do, poradi and typ,
 * and moves it between XML, schema validation, change-action lists and a display tree. Deserialize
 * reads the attributes from the current element and skips any child content. Serialize writes them
 * back as attributes. Validate checks required fields and lengths and reports each breach to a
 * ValidationContext. Setters raise PropertyChanged only when a value really changes, GetActions
 * turns field differences into named updates, ProcessDocumentAction applies such updates by name,
 * and ToNode builds a Node tree, reusing a node already mapped for the same instance.
 */
namespace Dasta4.Uzis {
    using ds = Dasta4;
    using System;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Concurrent;
    using System.Runtime.Serialization;
    /// <summary>
    /// Číselník
    /// </summary>
    [FieldAttribute(NodeUri="ciselnikTypVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataContractAttribute(Name="ciselnikTypVetaType", Namespace="")]
    public class ciselnikTypVetaType : INativeSerializable, IValidatable, IVersioned<ciselnikTypVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
        #region PropertyChanged

        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors only replace it
        /// through CompareExchange.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler @new;
                PropertyChangedEventHandler current = _PropertyChanged;
                PropertyChangedEventHandler previous;
                // Combines a snapshot with the new handler and publishes the result only if the
                // field still holds that snapshot; otherwise it retries with the value
                // CompareExchange returned, so concurrent subscriptions are not lost.
                do {
                    previous = current;
                    @new = previous;
                    @new += value;
                } while ((current = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, @new, previous)) != previous);
            }
            remove {
                PropertyChangedEventHandler @new;
                PropertyChangedEventHandler current = _PropertyChanged;
                PropertyChangedEventHandler previous;
                // Mirrors the add loop; removing a handler that was never added leaves the
                // delegate unchanged, and the loop ends after one successful exchange.
                do {
                    previous = current;
                    @new = previous;
                    @new -= value;
                } while ((current = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, @new, previous)) != previous);
            }
        }

        /// <summary>
        /// Setters pass the property name explicitly; CallerMemberName only fills it when a caller
        /// omits it.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            // A handler exception is written to Trace instead of escaping the setter, but by
            // multicast delegate rules it still stops any later handlers in the invocation list.
            try {
                if (_PropertyChanged != null)
                    _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            // Runs even when no handlers are subscribed, and sits outside the try, so exceptions
            // from NotifyListener reach the setter's caller.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion //PropertyChanged

        #region INativeSerializable
        /// <summary>
        /// Writes attributes only, so the caller must already have opened the element; dates go
        /// through XmlConvertAtomic for their XML text form.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(this.kod, "kod");
            xw.WriteAttribute(this.popis, "popis");
            xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od");
            xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do");
            xw.WriteAttribute(this.poradi, "poradi");
            xw.WriteAttribute(this.typ, "typ");
        }



        /// <summary>
        /// Wraps the attributes in an element with this fixed name and an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ciselnikTypVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag; each present attribute is parsed inside xr.Try
        /// together with the schema path and the same number the matching validator reports as
        /// XsdLineNr, and absent attributes stay null.
        /// </summary>
        public static ciselnikTypVetaType Deserialize(XmlReaderEx xr) {
            ciselnikTypVetaType o = new ciselnikTypVetaType();
            if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 177);
            if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 182);
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 187);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 192);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 193);
            if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 375);

            // Returns from the last attribute to the element, so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {

                // Child content is read and discarded: after stepping past the start tag, the loop
                // reads until the reader comes back to the element's depth, which is its end tag;
                // for an element at depth 2 with a child at depth 3, it stops on the depth-2 end
                // tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != depth) {
                    }
                }

            } else {
                // ObjectParsingStart is called in both branches before anything past the element
                // is consumed.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or the empty element, leaving the caller's reader on the
            // following node before ObjectParsingEnd runs.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Only inspects the current node without moving the reader; it matches element nodes whose
        /// namespace and local name are exactly equal.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion INativeSerializable

        #region IValidatable

        /// <summary>
        /// When calledFromDerived is true, both the OnBeforeValidate and ctx.Validate hooks are
        /// skipped and left to the caller; otherwise they bracket the per-field checks, which run
        /// in attribute order.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateKod(ctx, path);
            this.ValidatePopis(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidateTyp(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateKod(ValidationContext ctx, string path = null) {
            if (this.kod != null) {
                if (this.kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", this.kod.Length, this.kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
                if (this.kod.Length > 30) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "30", this.kod.Length, this.kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });

        }


        /// <summary>
        /// popis is required with length 1 to 255, checked the same way as kod.
        /// </summary>
        public void ValidatePopis(ValidationContext ctx, string path = null) {
            if (this.popis != null) {
                if (this.popis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
                if (this.popis.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });

        }


        /// <summary>
        /// plati_od has only a presence check; any date value passes.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null) {
            if (this.plati_od == null)
                ctx.AddViolation(new SchemaViolation(path + "[@plati_od]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 187 });

        }


        /// <summary>
        /// plati_do has no constraints, so any value, including null, produces no violation.
        /// </summary>
        public void ValidatePlati_do(ValidationContext ctx, string path = null) {
        }


        /// <summary>
        /// poradi is optional: null passes, otherwise the length must be 1 to 6, so "1234567"
        /// yields a MaxLength violation carrying the actual length 7.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null) {
            if (this.poradi != null) {
                if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 });
                if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 });
            }

        }


        /// <summary>
        /// typ is required with length 1 to 2; "ABC" yields a MaxLength violation with actual
        /// length 3.
        /// </summary>
        public void ValidateTyp(ValidationContext ctx, string path = null) {
            if (this.typ != null) {
                if (this.typ.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "MinLength", "1", this.typ.Length, this.typ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 375 });
                if (this.typ.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@typ]", "MaxLength", "2", this.typ.Length, this.typ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 375 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@typ]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 375 });

        }


        /// <summary>
        /// Not written by Serialize and excluded from XmlSerializer and mapping through its
        /// attributes.
        /// </summary>
        [XmlIgnore, NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created on first read, so the getter never returns null.
        /// </summary>
        private AccessControl _AccessControl;
        [XmlIgnore, NotMapped]
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

        private AccessControl _AccessControlPrev;
        [XmlIgnore, NotMapped]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
        #endregion //IValidatable

        #region IProcessActions
        /// <summary>
        /// Applies one update chosen by Path; a null Path becomes "" and, like any unknown path,
        /// matches no case, so nothing changes. Each assignment goes through the property setter
        /// and so raises PropertyChanged.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            switch (action.Path ?? "") {
                case "kod":
                    this.kod = action.Value._choice_0.StringValue;
                    break;
                case "popis":
                    this.popis = action.Value._choice_0.StringValue;
                    break;
                case "plati_od":
                    this.plati_od = (Date)action.Value._choice_0.DateValue;
                    break;
                case "plati_do":
                    this.plati_do = action.Value._choice_0.DateValue;
                    break;
                case "poradi":
                    this.poradi = action.Value._choice_0.StringValue;
                    break;
                case "typ":
                    this.typ = action.Value._choice_0.StringValue;
                    break;
            }

        }

        /// <summary>
        /// The cast throws InvalidCastException for an object of another type, while null stays
        /// null and takes the creation branch of the typed overload.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (ciselnikTypVetaType)newVersion);
        }
        /// <summary>
        /// Treats this as the old version and emits one update per differing field, in the order
        /// kod, popis, plati_od, plati_do, poradi, typ.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikTypVetaType newVersion) {
            List<DocumentAction> actions = new List<DocumentAction>();

            ciselnikTypVetaType thisOld = this;
            // With no new version, describes creating this object: a create action, then updates
            // from a blank instance built without InitDefaults, whose fields are all null. So each
            // non-null field yields an update; with only kod and typ set, the list is the create
            // plus two updates.
            if (newVersion == null) {
                thisOld = new ciselnikTypVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(thisOld.GetActions(ctx, newVersion));
                return actions;
            }


            // String != compares contents, not references, so equal text produces no update.
            if (thisOld.kod != newVersion.kod) actions.AddUpdate("kod", thisOld.kod, newVersion.kod);
            if (thisOld.popis != newVersion.popis) actions.AddUpdate("popis", thisOld.popis, newVersion.popis);
            if (thisOld.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", thisOld.plati_od, newVersion.plati_od);
            if (thisOld.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", thisOld.plati_do, newVersion.plati_do);
            if (thisOld.poradi != newVersion.poradi) actions.AddUpdate("poradi", thisOld.poradi, newVersion.poradi);
            if (thisOld.typ != newVersion.typ) actions.AddUpdate("typ", thisOld.typ, newVersion.typ);
            return actions;
        }
        #endregion //IProcessActions

        #region Properties

        protected string _kod;
        [DataMember(Name = "kod")]
        [MaxLength(30)]
        [FieldAttribute(Label = "kod", Description = "Kód položky", MinLength = 1, MaxLength = 30, Required = true, Optional = false, NodeUri = "ciselnikTypVetaType:kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName="kod")]

        public string kod {
            get {

                return _kod;
            }
            set {
                // Same-value assignments are ignored, so no change event fires for them; the same
                // pattern holds in every setter below.
                if (value != _kod) {
                    _kod = value;
                    NotifyPropertyChanged("kod");
                }
            }
        }

        protected string _popis;
        [DataMember(Name = "popis")]
        [MaxLength(255)]
        [FieldAttribute(Label = "popis", Description = "Popis položky", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = "ciselnikTypVetaType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName="popis")]

        public string popis {
            get {

                return _popis;
            }
            set {
                if (value != _popis) {
                    _popis = value;
                    NotifyPropertyChanged("popis");
                }
            }
        }

        /// <summary>
        /// Nullable although the schema requires it; a null here is what ValidatePlati_od reports
        /// as Required.
        /// </summary>
        protected Date? _plati_od;
        [DataMember(Name = "plati_od")]
        [FieldAttribute(Label = "plati_od", Description = "Platnost od", Required = true, Optional = false, NodeUri = "ciselnikTypVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public Date? plati_od {
            get {

                return _plati_od;
            }
            set {
                if (value != _plati_od) {
                    _plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
            }
        }

        /// <summary>
        /// Optional end of validity; ToNode adds it only when set.
        /// </summary>
        protected Date? _plati_do;
        [DataMember(Name = "plati_do")]
        [FieldAttribute(Label = "plati_do", Optional = true, NodeUri = "ciselnikTypVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public Date? plati_do {
            get {

                return _plati_do;
            }
            set {
                if (value != _plati_do) {
                    _plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
            }
        }

        protected string _poradi;
        [DataMember(Name = "poradi")]
        [MaxLength(6)]
        [FieldAttribute(Label = "poradi", Description = "Logické pořadí", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "ciselnikTypVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName="poradi")]

        public string poradi {
            get {

                return _poradi;
            }
            set {
                if (value != _poradi) {
                    _poradi = value;
                    NotifyPropertyChanged("poradi");
                }
            }
        }

        protected string _typ;
        [DataMember(Name = "typ")]
        [MaxLength(2)]
        [FieldAttribute(Label = "typ", Description = "Typ, kategorie", MinLength = 1, MaxLength = 2, Required = true, Optional = false, NodeUri = "ciselnikTypVetaType:typ", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName="typ")]

        public string typ {
            get {

                return _typ;
            }
            set {
                if (value != _typ) {
                    _typ = value;
                    NotifyPropertyChanged("typ");
                }
            }
        }

        #endregion //Properties

        #region InitDefaults

        /// <summary>
        /// InitDefaults is virtual and empty here, so an override in a derived type runs from this
        /// constructor before the derived constructor body.
        /// </summary>
        public ciselnikTypVetaType() {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; GetActions relies on this to get an all-null baseline.
        /// </summary>
        public ciselnikTypVetaType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults() {

        }

        #endregion //InitDefaults

        #region Methods

        #region __Parent

        /// <summary>
        /// Plain reference to the enclosing object; setting it raises no change notification.
        /// </summary>
        private object _parent;
        [XmlIgnore]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "ciselnikTypVetaType:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [DataMember(Name = "__Parent")]
        [NotMapped]
        public object __Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }

        #endregion //__Parent

        /// <summary>
        /// Null fields become "" and are filtered out, as are empty strings, so with only kod "A"
        /// and typ "B" set the result is "A, B".
        /// </summary>
        public override string ToString() {
            var props = new[] { this.kod ?? "", this.popis ?? "", string.Concat(this.plati_od), string.Concat(this.plati_do), this.poradi ?? "", this.typ ?? "" };
            return LinqUtil.Join(props.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Uses a new MappingContextBase when none is given. If this instance is already mapped, it
        /// copies the existing node's children into _n and returns, so an instance reached again is
        /// not expanded a second time; otherwise _n is registered before its children are added.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            ctx = ctx ?? new MappingContextBase();
            _n = _n ?? new Node { Name = "ciselnikTypVetaType" };
            Node existing;
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            ctx.AddNode(this, _n);

            // Required fields are always added, with null shown as "" in Value while ValueObj
            // keeps the null; plati_do and poradi are added only when non-null and carry MinOccurs
            // 0.
            _n.Add(new Node { Name = "kod", Label = "kod", Description = "Kód položky", Value = this.kod ?? "", ValueObj = this.kod, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "popis", Label = "popis", Description = "Popis položky", Value = this.popis ?? "", ValueObj = this.popis, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "plati_od", Label = "plati_od", Description = "Platnost od", Value = this.plati_od + "", ValueObj = this.plati_od, MinOccurs = 1, MaxOccurs = 1 });
            if (this.plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = this.plati_do + "", ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
            if (this.poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Description = "Logické pořadí", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "typ", Label = "typ", Description = "Typ, kategorie", Value = this.typ ?? "", ValueObj = this.typ, MinOccurs = 1, MaxOccurs = 1 });

            // Links the node back to this instance.
            _n.ValueObj = this;
            return _n;
        }
        #endregion //Methods
    }
}
