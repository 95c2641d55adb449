/*
 * Holds one record of six XML attributes: a required key of 1 to 8 characters, three optional
 * strings with length limits, and two optional dates. Deserialize reads the attributes from an XML
 * element and skips any child content, and Serialize writes them back out. Validate checks each
 * value against the schema limits. GetActions turns the differences between two versions into
 * update actions, and ProcessDocumentAction applies one such action by field name. Every reader
 * and writer works on the same protected backing fields, and the property setters raise change
 * notifications only when a value really changes.
 */
namespace Dasta4.Nclp
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;

    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;

    // klic:string | ⯇ nclpstsVetaType
    // n32:string | ⯇ nclpstsVetaType
    // n55:string | ⯇ nclpstsVetaType
    // poradi:string | ⯇ nclpstsVetaType
    // plati_od:Date | ⯇ nclpstsVetaType
    // plati_do:Date | ⯇ nclpstsVetaType
    [Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = @"nclpstsVetaType")]
    [DataContract(Name = @"nclpstsVetaType", Namespace = @"")]
    public class nclpstsVetaType : INativeSerializable, IValidatable, IVersioned<nclpstsVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Runs InitDefaults, which does nothing here but can be overridden by a derived type.
        /// Deserialize builds its result through this constructor.
        /// </summary>
        public nclpstsVetaType() {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults. GetActions relies on this to get a blank baseline when
        /// it diffs a brand-new record.
        /// </summary>
        public nclpstsVetaType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged and then passes the same property name to NotifyListener. An
        /// exception from a subscriber is caught and written to Trace, so a failing handler cannot
        /// break the setter that called it. The listener call sits outside the try block, so it
        /// still runs after a handler has thrown.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes the six values as attributes on an element the caller has already opened, in a
        /// fixed order. The dates are turned into text by XmlConvertAtomic.ToString before they are
        /// written.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.klic, @"klic", @"");
            XmlUtil.WriteAttribute(xw, this.n32, @"n32", @"");
            XmlUtil.WriteAttribute(xw, this.n55, @"n55", @"");
            XmlUtil.WriteAttribute(xw, this.poradi, @"poradi", @"");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), @"plati_od", @"");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), @"plati_do", @"");
        }

        /// <summary>
        /// Wraps the attribute output in an element named nclpstsVetaType with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement(@"nclpstsVetaType", @"");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Each attribute is read only if it is present, so a missing one leaves its property null.
        /// xr.Try receives the schema file and line number of that attribute so it can tie a parse
        /// failure to the right schema line.
        /// </summary>
        public static nclpstsVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            int __depth;
            var o = new nclpstsVetaType();
            if (xr.MoveToAttribute(@"klic", @"")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 845);
            if (xr.MoveToAttribute(@"n32", @"")) xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 846);
            if (xr.MoveToAttribute(@"n55", @"")) xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 847);
            if (xr.MoveToAttribute(@"poradi", @"")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 848);
            if (xr.MoveToAttribute(@"plati_od", @"")) xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 849);
            if (xr.MoveToAttribute(@"plati_do", @"")) xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 850);
            // The reader must return from the last attribute to the element itself, or
            // IsEmptyElement and Depth would describe the attribute.
            xr.MoveToElement(); // Moves the reader back to the element node.
            if (!xr.IsEmptyElement)
            {
                // Records the start element's depth, then reads until the depth comes back to it,
                // discarding all child content. Example: for <nclpstsVetaType
                // klic="A"><x/></nclpstsVetaType> at depth 2, Read lands on <x/> at depth 3, and
                // the loop stops at the end tag at depth 2.
                __depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (!(xr.NodeType == XmlNodeType.EndElement))
                while(xr.Read() && xr.Depth != __depth){}
            }
            else xr.ObjectParsingStart(o);
            // This Read steps past the end tag or the empty element, so the caller's reader sits
            // on the next node. ObjectParsingStart has already run in both branches before this
            // point.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Returns true only when the reader is on an element start whose local name and namespace
        /// both match exactly. An attribute, text or end tag gives false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// Runs the field checks in declaration order. When calledFromDerived is true, the
        /// OnBeforeValidate and ctx.Validate hooks are skipped, so a derived type can call this and
        /// run those hooks once itself.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateKlic(ctx, path);
            this.ValidateN32(ctx, path);
            this.ValidateN55(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.klic != null)
            {
                if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@klic]", "MinLength", @"1", this.klic.Length, this.klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 845});
                if (this.klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + @"[@klic]", "MaxLength", @"8", this.klic.Length, this.klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 845});
            }
            else ctx.AddViolation(new SchemaViolation(path + @"[@klic]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 845});
        }

        /// <summary>
        /// Optional, so null passes. A set value must be 1 to 32 characters long, and an empty
        /// string fails MinLength.
        /// </summary>
        public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.n32 != null)
            {
                if (this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@n32]", "MinLength", @"1", this.n32.Length, this.n32) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 846});
                if (this.n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + @"[@n32]", "MaxLength", @"32", this.n32.Length, this.n32) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 846});
            }
        }

        /// <summary>
        /// Optional. A set value must be 1 to 55 characters long.
        /// </summary>
        public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.n55 != null)
            {
                if (this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@n55]", "MinLength", @"1", this.n55.Length, this.n55) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 847});
                if (this.n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + @"[@n55]", "MaxLength", @"55", this.n55.Length, this.n55) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 847});
            }
        }

        /// <summary>
        /// Optional. A set value must be 1 to 6 characters long, so "1234567" reports MaxLength
        /// with 7.
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.poradi != null)
            {
                if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", "MinLength", @"1", this.poradi.Length, this.poradi) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 848});
                if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", "MaxLength", @"6", this.poradi.Length, this.poradi) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 848});
            }
        }

        /// <summary>
        /// The date carries no length or range limit, so this check adds no violation whether the
        /// value is set or not.
        /// </summary>
        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.plati_od != null)
            {
            }
        }

        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.plati_do != null)
            {
            }
        }

        /// <summary>
        /// Kept out of both the database mapping and XML serialization.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { 
            // Created on first read, so callers never get null, and there is no setter to replace
            // it.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { 
            // Uses the same lazy creation as AccessControl, but keeps a separate instance.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Sets one field from an action's path. A null path becomes "" and matches no case, so any
        /// unknown path changes nothing. String fields take StringValue and date fields take
        /// DateValue, both from _choice_0.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            switch (action.Path ?? "")
            {
                // ⯈ klic:string
                case "klic": this.klic = action.Value._choice_0.StringValue; break;
                // ⯈ n32:string
                case "n32": this.n32 = action.Value._choice_0.StringValue; break;
                // ⯈ n55:string
                case "n55": this.n55 = action.Value._choice_0.StringValue; break;
                // ⯈ poradi:string
                case "poradi": this.poradi = action.Value._choice_0.StringValue; break;
                // ⯈ plati_od:Date
                case "plati_od": this.plati_od = action.Value._choice_0.DateValue; break;
                // ⯈ plati_do:Date
                case "plati_do": this.plati_do = action.Value._choice_0.DateValue; break;
            }
        }

        /// <summary>
        /// Casts an untyped argument; an object of another type throws InvalidCastException, while
        /// null stays null and takes the new-record branch.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return this.GetActions(ctx, (nclpstsVetaType)newVersion); }
        /// <summary>
        /// Treats this instance as the old version and emits one update per field that differs, in
        /// declaration order.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclpstsVetaType newVersion) {
            var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            nclpstsVetaType _oldVersion = this;

            // A null newVersion means this record is new. The method adds a create action, then
            // diffs a blank record built without defaults against this one, so every non-null
            // field produces an update. Example: klic "A1" with everything else null yields a
            // create plus one klic update.
            if (newVersion == null) {
                _oldVersion = new nclpstsVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(_oldVersion.GetActions(ctx, newVersion));
                return actions;
            }

            // Strings are compared by value through string ==. The dates are compared as
            // Nullable<Date>, so null against a set date counts as a change.
            if (_oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", _oldVersion.klic, newVersion.klic);
            if (_oldVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(actions, "n32", _oldVersion.n32, newVersion.n32);
            if (_oldVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(actions, "n55", _oldVersion.n55, newVersion.n55);
            if (_oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", _oldVersion.poradi, newVersion.poradi);
            if (_oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", _oldVersion.plati_od, newVersion.plati_od);
            if (_oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", _oldVersion.plati_do, newVersion.plati_do);
            return actions;
        }

        // ⯈ klic:string
        [DataMember(Name=@"klic")]
        [obvaRel.Util.Field(Label="klic", MinLength=1, MaxLength=8, Required = true, Optional = false, NodeUri = @"nclpstsVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="klic")]
        [MaxLength(8)]
        public string klic {
            get {
                return this._klic;
            }
            set {
                // An assignment of the value already held returns early, so there is no
                // notification and no listener call.
                if (value == this._klic) return;
                this._klic = value;
                NotifyPropertyChanged("klic");
            }
        }
        /// <summary>
        /// The backing fields are protected, so a derived type can set them directly without
        /// raising a notification.
        /// </summary>
        protected string _klic;

        // ⯈ n32:string
        [DataMember(Name=@"n32")]
        [obvaRel.Util.Field(Label="n32", MinLength=1, MaxLength=32, Optional = true, NodeUri = @"nclpstsVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="n32")]
        [MaxLength(32)]
        public string n32 {
            get {
                return this._n32;
            }
            set {
                if (value == this._n32) return;
                this._n32 = value;
                NotifyPropertyChanged("n32");
            }
        }
        protected string _n32;

        // ⯈ n55:string
        [DataMember(Name=@"n55")]
        [obvaRel.Util.Field(Label="n55", MinLength=1, MaxLength=55, Optional = true, NodeUri = @"nclpstsVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="n55")]
        [MaxLength(55)]
        public string n55 {
            get {
                return this._n55;
            }
            set {
                if (value == this._n55) return;
                this._n55 = value;
                NotifyPropertyChanged("n55");
            }
        }
        protected string _n55;

        // ⯈ poradi:string
        [DataMember(Name=@"poradi")]
        [obvaRel.Util.Field(Label="poradi", MinLength=1, MaxLength=6, Optional = true, NodeUri = @"nclpstsVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="poradi")]
        [MaxLength(6)]
        public string poradi {
            get {
                return this._poradi;
            }
            set {
                if (value == this._poradi) return;
                this._poradi = value;
                NotifyPropertyChanged("poradi");
            }
        }
        protected string _poradi;

        // ⯈ plati_od:Date
        [DataMember(Name=@"plati_od")]
        [obvaRel.Util.Field(Label="plati_od", Optional = true, NodeUri = @"nclpstsVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_od {
            get {
                return this._plati_od;
            }
            set {
                // Nullable equality means that assigning null over null, or the same date again,
                // raises nothing.
                if (value == this._plati_od) return;
                this._plati_od = value;
                NotifyPropertyChanged("plati_od");
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;

        // ⯈ plati_do:Date
        [DataMember(Name=@"plati_do")]
        [obvaRel.Util.Field(Label="plati_do", Optional = true, NodeUri = @"nclpstsVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_do {
            get {
                return this._plati_do;
            }
            set {
                if (value == this._plati_do) return;
                this._plati_do = value;
                NotifyPropertyChanged("plati_do");
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;

        // ⯈ __Parent:object | ⯇ nclpstsVetaType
        /**
         * Wrapped parent property
         */
        [System.Xml.Serialization.XmlElement(ElementName=@"__Parent")]
        [DataMember(Name=@"__Parent")]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"nclpstsVetaType:__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent { get; set; }        
        /// <summary>
        /// Joins the non-empty values with ", ". Null strings become "" and are dropped, and a null
        /// date formats as "" and is dropped too. Example: klic "A1" and poradi "3" with the rest
        /// null give "A1, 3".
        /// </summary>
        public override string ToString()
        {
            return (new string[] {
                klic??"",
                n32??"",
                n55??"",
                poradi??"",
                $"{plati_od}",
                $"{plati_do}"}).Where(_ => _ != "").Join(", ");
        }
        /// <summary>
        /// Builds a display tree node. ctx maps each object to its node, so a record reached a
        /// second time copies the children of its first node instead of being rebuilt. That also
        /// stops endless recursion on cycles.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() {Name = @"nclpstsVetaType"};
            Node @__n;
            if (ctx.TryGetNode(this, out @__n)) { _n.AddChildrenFromTypeNode(__n); return _n; }
            // The record is registered before any children are added, so a nested visit back to it
            // takes the TryGetNode path.
            ctx.AddNode(this, _n);
            // klic is always added, with MinOccurs 1, even when it is null; its Value is then "".
            // The optional fields are added only when they are set.
            _n.Add(new Node(){Name = @"klic", Label = @"klic", Value = klic??"", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
            if (this.n32 != null) _n.Add(new Node(){Name = @"n32", Label = @"n32", Value = n32??"", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1});
            if (this.n55 != null) _n.Add(new Node(){Name = @"n55", Label = @"n55", Value = n55??"", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});
            if (this.poradi != null) _n.Add(new Node(){Name = @"poradi", Label = @"poradi", Value = poradi??"", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
            if (this.plati_od != null) _n.Add(new Node(){Name = @"plati_od", Label = @"plati_od", Value = $"{plati_od}", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
            if (this.plati_do != null) _n.Add(new Node(){Name = @"plati_do", Label = @"plati_do", Value = $"{plati_do}", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
            // Points the node back at this record so it can be reached from the tree.
            _n.ValueObj = this;
            return _n;
        }
    }
}
