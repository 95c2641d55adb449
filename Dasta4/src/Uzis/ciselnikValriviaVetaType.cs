/*
 * Holds one record of six values carried as XML attributes and keeps it in step with several
 * outside services. Property setters raise change events and also notify a tree listener.
 * Serialize and Deserialize move the values to and from XML attributes. Validate checks string
 * lengths and that valrivia is present. GetActions and ProcessDocumentAction turn differences
 * between two versions into per-field actions and apply them back. ToNode builds a labelled node
 * tree for display, and a shared map makes sure each instance is converted only once per map.
 */
using System.Linq;

namespace Dasta4.Uzis

{
    #region ciselnikValriviaVetaType

    /// <summary>
    /// A record of four string fields and two optional dates. Only valrivia is required, and every
    /// field is an XML attribute, so the element itself never needs child content.
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(Name="ciselnikValriviaVetaType", Namespace="")]
    [obvaRel.Util.Field(NodeUri="ciselnikValriviaVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd")]
    public class ciselnikValriviaVetaType:
        obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ciselnikValriviaVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. The add and remove accessors below are marked
        /// Synchronized, which locks on this instance, so subscribers can be added or removed
        /// concurrently without losing one.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._propertyChanged += value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._propertyChanged -= value;
            }
        }

        /// <summary>
        /// Any exception from a subscriber is caught and traced rather than thrown back into the
        /// property setter. The tree listener call sits outside the try, so it runs even when there
        /// are no subscribers or a subscriber fails.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this._propertyChanged != null) _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception ex)
            {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        [global::System.Runtime.Serialization.DataMember(Name="valrivia")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="valrivia")]
        [obvaRel.Util.Field(Label="valrivia", Description="Kod", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="ciselnikValriviaVetaType:valrivia", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(5)]
        public string valrivia
        {
            get
            {
                return this._valrivia;
            }
            set
            {
                // String != compares content, so assigning an equal string fires no notification.
                // Setting the same value twice raises PropertyChanged only once.
                if (value != this._valrivia)
                {
                    this._valrivia = value;
                    this.NotifyPropertyChanged("valrivia");
                }
            }
        }

        protected string _valrivia;

        [global::System.Runtime.Serialization.DataMember(Name="krokn")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="krokn")]
        [obvaRel.Util.Field(Label="krokn", Description="KrajOkresKod", MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikValriviaVetaType:krokn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(3)]
        public string krokn
        {
            get
            {
                return this._krokn;
            }
            set
            {
                if (value != this._krokn)
                {
                    this._krokn = value;
                    this.NotifyPropertyChanged("krokn");
                }
            }
        }

        protected string _krokn;

        [global::System.Runtime.Serialization.DataMember(Name="krok")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="krok")]
        [obvaRel.Util.Field(Label="krok", Description="KrajOkres1960Kod", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikValriviaVetaType:krok", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(4)]
        public string krok
        {
            get
            {
                return this._krok;
            }
            set
            {
                if (value != this._krok)
                {
                    this._krok = value;
                    this.NotifyPropertyChanged("krok");
                }
            }
        }

        protected string _krok;

        [global::System.Runtime.Serialization.DataMember(Name="naz")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="naz")]
        [obvaRel.Util.Field(Label="naz", Description="Nazev", MinLength=1, MaxLength=50, Optional=true, NodeUri="ciselnikValriviaVetaType:naz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string naz
        {
            get
            {
                return this._naz;
            }
            set
            {
                if (value != this._naz)
                {
                    this._naz = value;
                    this.NotifyPropertyChanged("naz");
                }
            }
        }

        protected string _naz;

        /// <summary>
        /// Unlike the four strings, this date has no XmlAttribute marker. Serialize and Deserialize
        /// handle it explicitly, converting to and from text through the atomic-type helpers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="plati_od")]
        [obvaRel.Util.Field(Label="plati_od", Optional=true, NodeUri="ciselnikValriviaVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd")]
        public global::System.Nullable <obvaRel.Xsd.AtomicTypes.Date> plati_od
        {
            get
            {
                return this._plati_od;
            }
            set
            {
                if (value != this._plati_od)
                {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }

        protected global::System.Nullable <obvaRel.Xsd.AtomicTypes.Date> _plati_od;

        [global::System.Runtime.Serialization.DataMember(Name="plati_do")]
        [obvaRel.Util.Field(Label="plati_do", Optional=true, NodeUri="ciselnikValriviaVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd")]
        public global::System.Nullable <obvaRel.Xsd.AtomicTypes.Date> plati_do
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
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }

        protected global::System.Nullable <obvaRel.Xsd.AtomicTypes.Date> _plati_do;

        /// <summary>
        /// The default constructor runs InitDefaults. Any override in a derived type therefore
        /// applies to every ordinary instance.
        /// </summary>
        public ciselnikValriviaVetaType() { this.InitDefaults(); }

        /// <summary>
        /// Passing false skips InitDefaults and leaves all fields null. GetActions relies on this
        /// to build a truly blank baseline for comparison.
        /// </summary>
        public ciselnikValriviaVetaType(bool initDefaults) { if (initDefaults) this.InitDefaults(); }

        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Writes only attributes into an element that the caller has already opened, so it must be
        /// called between WriteStartElement and WriteEndElement. SerializeAsElement below is the
        /// self-contained form.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.valrivia, "valrivia", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.krokn, "krokn", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.krok, "krok", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.naz, "naz", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        }

        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("ciselnikValriviaVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this type's start element. Attributes that are absent
        /// leave their fields null, and parse failures go through xr.Try along with the schema
        /// location.
        /// </summary>
        public static ciselnikValriviaVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            ciselnikValriviaVetaType o = new ciselnikValriviaVetaType();
            if (xr.MoveToAttribute("valrivia", "")) xr.Try((() => o.valrivia = xr.ReadContentAsString()),
                "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", 898);
            if (xr.MoveToAttribute("krokn", "")) xr.Try((() => o.krokn = xr.ReadContentAsString()),
                "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", 903);
            if (xr.MoveToAttribute("krok", "")) xr.Try((() => o.krok = xr.ReadContentAsString()),
                "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", 908);
            if (xr.MoveToAttribute("naz", "")) xr.Try((() => o.naz = xr.ReadContentAsString()),
                "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", 913);
            if (xr.MoveToAttribute("plati_od", "")) xr.Try((() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())),
                "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", 918);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try((() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())),
                "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", 919);
            // The reader returns from the last attribute to the element so IsEmptyElement and
            // Depth describe the element itself. Any child content is skipped, because this type
            // defines none.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Example at depth d. For an element with text inside, Read moves to the text at
                // d+1, and the loop reads until depth is back to d on the end tag. For an element
                // with no content between its tags, the first Read already lands on the
                // EndElement, so the loop is skipped.
                int xdepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != xdepth);
            }
            else xr.ObjectParsingStart(o);
            // In both branches ObjectParsingStart has already run. This Read moves past the
            // element, and ObjectParsingEnd follows, so a caller's reader ends up on the next
            // sibling node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Namespace, local name and node type must all match. Being on an attribute or end tag
        /// with the right name returns false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// When a derived type's Validate calls this with calledFromDerived true, both context
        /// hooks are skipped, so OnBeforeValidate and ctx.Validate run once for the whole object
        /// rather than once per level.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateValrivia(ctx, path);
            this.ValidateKrokn(ctx, path);
            this.ValidateKrok(ctx, path);
            this.ValidateNaz(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateValrivia(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // valrivia is required. Null is reported as a Required violation, and a non-null value is
            // checked against the 1 to 5 length range.
            if (this.valrivia != null) {
            // The violation path appends "[@valrivia]" to path. With path null, string
            // concatenation treats null as empty, so the path is just "[@valrivia]".
            if (this.valrivia.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@valrivia]"), "MinLength", "1", this.valrivia.Length, this.valrivia) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", XsdLineNr = 898 });
            if (this.valrivia.Length > 5) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@valrivia]"), "MaxLength", "5", this.valrivia.Length, this.valrivia) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", XsdLineNr = 898 });
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@valrivia]"), "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", XsdLineNr = 898 });
        }

        /// <summary>
        /// Optional field, so null produces no violation. An empty string fails MinLength 1, and
        /// "ABCD" fails MaxLength 3 with the reported length 4.
        /// </summary>
        public void ValidateKrokn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.krokn != null) {
            if (this.krokn.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@krokn]"), "MinLength", "1", this.krokn.Length, this.krokn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", XsdLineNr = 903 });
            if (this.krokn.Length > 3) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@krokn]"), "MaxLength", "3", this.krokn.Length, this.krokn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", XsdLineNr = 903 });
            }
        }

        /// <summary>
        /// Same pattern as krokn but with an upper limit of 4. For example, "12345" yields a
        /// MaxLength violation reporting length 5.
        /// </summary>
        public void ValidateKrok(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.krok != null) {
            if (this.krok.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@krok]"), "MinLength", "1", this.krok.Length, this.krok) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", XsdLineNr = 908 });
            if (this.krok.Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@krok]"), "MaxLength", "4", this.krok.Length, this.krok) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", XsdLineNr = 908 });
            }
        }

        /// <summary>
        /// Same pattern with an upper limit of 50. A 51-character name gives one MaxLength
        /// violation, and null or 1 to 50 characters give none.
        /// </summary>
        public void ValidateNaz(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.naz != null) {
            if (this.naz.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@naz]"), "MinLength", "1", this.naz.Length, this.naz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", XsdLineNr = 913 });
            if (this.naz.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@naz]"), "MaxLength", "50", this.naz.Length, this.naz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\braronia-4.13.06.xsd", XsdLineNr = 913 });
            }
        }

        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.plati_od.HasValue) {
            }
        }

        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.plati_do.HasValue) {
            }
        }

        /// <summary>
        /// Excluded from XML serialization and from database mapping, so it exists only in memory.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Created on first read, so callers always get an instance and never null. The instance is
        /// kept for later reads.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl = null;

        /// <summary>
        /// A second, separate lazily created instance from AccessControl. Reading one never creates
        /// or changes the other.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;

        /// <summary>
        /// The paths match the names GetActions writes. A null path becomes "", which matches no
        /// case, so it is ignored like any unknown path. Each assignment goes through the setter
        /// and therefore raises change notifications.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            switch (action.Path ?? "") {
            case "valrivia": this.valrivia = action.Value._choice_0.StringValue; break;
            case "krok": this.krok = action.Value._choice_0.StringValue; break;
            case "krokn": this.krokn = action.Value._choice_0.StringValue; break;
            case "naz": this.naz = action.Value._choice_0.StringValue; break;
            // Date fields read DateValue while string fields read StringValue, so an action's
            // value must carry the kind that matches its path.
            case "plati_od": this.plati_od = action.Value._choice_0.DateValue; break;
            case "plati_do": this.plati_do = action.Value._choice_0.DateValue; break;
            }
        }

        /// <summary>
        /// Nothing in this class sets this reference, so it stays null until a caller assigns it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.DataMember(Name="__Parent")]
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="ciselnikValriviaVetaType:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get; set; }

        public override string ToString()
        {
            // Null strings and null dates both become empty strings and are dropped before
            // joining. For example, valrivia "11000" and naz "Praha" with everything else null gives
            // "11000, Praha".
            return obvaRel.Util.LinqUtil.Join((new string[] {(this.valrivia ?? ""), (this.krokn ?? ""), (this.krok ?? ""), (this.naz ?? ""), string.Concat((object)this.plati_od), string.Concat((object)this.plati_do)}).Where(o => o != ""), ", ");
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object of another type. A null passes
        /// through and takes the create path in the typed overload.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (ciselnikValriviaVetaType)newVersion);
        }

        /// <summary>
        /// Compares this instance as the old version against newVersion field by field. It emits
        /// one update per differing field, carrying both old and new values, in the fixed order
        /// valrivia, krokn, krok, naz, plati_od, plati_do.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ciselnikValriviaVetaType newVersion)
        {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> l = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            ciselnikValriviaVetaType o = this;
            // With no newer version, this instance is treated as newly created. A create action is
            // emitted first, then this instance is compared against a blank one. Every non-null
            // field then becomes an update. For example, valrivia "11000" with naz "Praha" yields a
            // create plus two updates.
            if (newVersion == null) {
                // In the recursive call newVersion is non-null, so that call does the plain field
                // comparison and the recursion stops after one level.
                o = new ciselnikValriviaVetaType(false);
                newVersion = this;
                l.AddCreateAction(this);
                l.AddRange(o.GetActions(ctx, newVersion));
                return l;
            }
            // String != compares content, so equal text in separate string objects produces no
            // update.
            if (o.valrivia != newVersion.valrivia) l.AddUpdate("valrivia", o.valrivia, newVersion.valrivia);
            if (o.krokn != newVersion.krokn) l.AddUpdate("krokn", o.krokn, newVersion.krokn);
            if (o.krok != newVersion.krok) l.AddUpdate("krok", o.krok, newVersion.krok);
            if (o.naz != newVersion.naz) l.AddUpdate("naz", o.naz, newVersion.naz);
            if (o.plati_od != newVersion.plati_od) l.AddUpdate("plati_od", o.plati_od, newVersion.plati_od);
            if (o.plati_do != newVersion.plati_do) l.AddUpdate("plati_do", o.plati_do, newVersion.plati_do);
            return l;
        }

        /// <summary>
        /// Without a supplied map, a fresh one is used, so repeated instances are only detected
        /// within this single call.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            var uctx = new obvaRel.Util.MappingContextBase();
            if (ctx == null) ctx = uctx;
            if (_n == null) _n = new obvaRel.Xsd.Node() {
                Name = "ciselnikValriviaVetaType"
            };
            obvaRel.Xsd.Node _existing;
            // If this instance was already converted with the same map, its existing children are
            // copied into _n instead of rebuilding them. Shared or repeated references then cost
            // one conversion each.
            if (ctx.TryGetNode(this, out _existing)) {
                _n.AddChildrenFromTypeNode(_existing);
                return _n;
            }
            // Registering before adding children means any later lookup of this same instance in
            // this map finds the node being built here.
            ctx.AddNode(this, _n);
            // valrivia is always added because it is required (MinOccurs 1). A null value is shown as
            // an empty string, while ValueObj stays null.
            _n.Add(new obvaRel.Xsd.Node() {
                Name = "valrivia",
                Label = "valrivia",
                Description = "Kod",
                Value = this.valrivia ?? "",
                ValueObj = this.valrivia,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            // Optional fields get a child node only when set. A tree for an instance with just
            // valrivia therefore has one child.
            if (this.krokn != null) _n.Add(new obvaRel.Xsd.Node() {
                Name = "krokn",
                Label = "krokn",
                Description = "KrajOkresKod",
                Value = this.krokn ?? "",
                ValueObj = this.krokn,
                MinOccurs = 0,
                MaxOccurs = 1
            });
            if (this.krok != null) _n.Add(new obvaRel.Xsd.Node() {
                Name = "krok",
                Label = "krok",
                Description = "KrajOkres1960Kod",
                Value = this.krok ?? "",
                ValueObj = this.krok,
                MinOccurs = 0,
                MaxOccurs = 1
            });
            if (this.naz != null) _n.Add(new obvaRel.Xsd.Node() {
                Name = "naz",
                Label = "naz",
                Description = "Nazev",
                Value = this.naz ?? "",
                ValueObj = this.naz,
                MinOccurs = 0,
                MaxOccurs = 1
            });
            // The displayed text comes from string.Concat, which uses the date's own ToString.
            // ValueObj keeps the typed nullable value.
            if (this.plati_od.HasValue) _n.Add(new obvaRel.Xsd.Node() {
                Name = "plati_od",
                Label = "plati_od",
                Value = string.Concat(plati_od),
                ValueObj = this.plati_od,
                MinOccurs = 0,
                MaxOccurs = 1
            });
            if (this.plati_do.HasValue) _n.Add(new obvaRel.Xsd.Node() {
                Name = "plati_do",
                Label = "plati_do",
                Value = string.Concat(plati_do),
                ValueObj = this.plati_do,
                MinOccurs = 0,
                MaxOccurs = 1
            });
            // Lets consumers of the tree get from the node back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }

    #endregion ciselnikValriviaVetaType
}
