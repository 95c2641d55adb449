/*
 * Models a record with a required key attribute (klic), three optional string attributes and two
 * optional dates, and moves it between XML, change-tracking actions and a display tree.
 * Deserialize reads the attributes off a reader positioned on the element, and Serialize or
 * SerializeAsElement write them back. Validate checks string lengths and that klic is present,
 * reporting to a ValidationContext instead of throwing. GetActions diffs two instances into update
 * actions, and ProcessDocumentAction applies one such action by path. Every property setter raises
 * PropertyChanged only when the value really changes.
 */
namespace Dasta4.Nclp
{
    // xsd:complexType name="nclpskupVetaType"
    [obvaRel.Util.FieldAttribute(NodeUri="nclpskupVetaType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="nclpskupVetaType", Namespace="")]
    public class nclpskupVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpskupVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing stores for the public properties; writing these fields directly from a derived
        /// class skips change notification.
        /// </summary>
        protected string _klic;
        protected string _n32;
        protected string _n55;
        protected string _poradi;
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;

        /// <summary>
        /// The parameterless constructor always runs InitDefaults, so Deserialize starts from a
        /// defaulted object.
        /// </summary>
        public nclpskupVetaType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to build an untouched blank
        /// baseline to diff against.
        /// </summary>
        public nclpskupVetaType(bool initDefaults)
        {
            if (initDefaults) 
                 InitDefaults();
        }

        /// <summary>
        /// Empty here; being virtual, it lets a derived class supply default values that both
        /// constructors apply.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Delegate list behind PropertyChanged, updated only through the compare-and-swap loops
        /// below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free add: combine the handler into a snapshot, then swap it in only if no other
            // thread replaced the list meanwhile; otherwise retry with the fresh list.
            add { System.ComponentModel.PropertyChangedEventHandler oldHandler, newHandler;
                do { oldHandler = __PropertyChanged; newHandler = System.Delegate.Combine(oldHandler, value) as System.ComponentModel.PropertyChangedEventHandler; } 
                while (System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, newHandler, oldHandler) != oldHandler);
            }
            remove {
                // Same retry loop as add, but with Delegate.Remove, so concurrent subscribe and
                // unsubscribe calls never lose each other's changes.
                System.ComponentModel.PropertyChangedEventHandler oldHandler, newHandler;
                do { oldHandler = __PropertyChanged; newHandler = System.Delegate.Remove(oldHandler, value) as System.ComponentModel.PropertyChangedEventHandler; } 
                while (System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, newHandler, oldHandler) != oldHandler);
            }
        }
        /// <summary>
        /// Calls event handler for changed properties.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // The handler list is copied to a local first, so an unsubscribe on another thread
            // between the null check and the call cannot cause a null invocation.
            try {
                var ph = __PropertyChanged; if (ph != null) ph(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
            } catch (System.Exception e) {
                // A failing handler is only traced, so a property setter never throws because of a
                // subscriber.
                System.Diagnostics.Trace.WriteLine(e.ToString()); }
                // This runs outside the try block, so the tree listener is notified even when a
                // handler threw.
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
        }

        // Serializes the class into a simple XML format.
        //
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Only attributes are written, so the caller must already have opened the element;
            // SerializeAsElement does that.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi");
            // Dates go through the atomic-type converter, while the four string fields are passed
            // as they are.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do");
        }

        // Serializes the class as an element into a simple XML format.
        //
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Wraps the attributes in an element named after the type, in the empty namespace.
            xw.WriteStartElement("nclpskupVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        // Deserializes the class from an XML reader.
        //
        public static nclpskupVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The reader must be on the element's start tag, because every value is read from its
            // attributes.
            var o = new nclpskupVetaType();
            // Each attribute is optional on input; a missing one leaves the property null, and a
            // value that fails to read or parse is routed through xr.Try together with its schema
            // location.
            if(xr.MoveToAttribute("klic"))
                xr.Try(() => { o.klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 824);
            if(xr.MoveToAttribute("n32"))
                xr.Try(() => { o.n32 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 825);
            if(xr.MoveToAttribute("n55"))
                xr.Try(() => { o.n55 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 826);
            if(xr.MoveToAttribute("poradi"))
                xr.Try(() => { o.poradi = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 827);
            // Dates are parsed from the attribute text; both date attributes go through the same
            // Date.Parse path.
            if(xr.MoveToAttribute("plati_od"))
                xr.Try(() => { o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 828);
            if(xr.MoveToAttribute("plati_do"))
                xr.Try(() => { o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 829);
            // Returns from the last attribute to the element node so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement(); 
            if (!xr.IsEmptyElement)
            {
                // The element's depth marks where its end tag will be found.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node or, for an element with nothing inside, straight
                // onto its end tag.
                xr.Read();
                // Any child content is read past and dropped: the loop stops at the first node
                // back at the element's depth, which is its end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth) {};
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader is
            // on the next sibling.
            xr.Read(); 
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match the given values exactly.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
        }

        // Validates the object and its children using the validation context parameter.
        //
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false,int? index = 0)
        {
            // A derived class calling this base method passes calledFromDerived so the before and
            // after hooks run once, around its own checks.
            if(!calledFromDerived) // if called from derived class, do not execute events again
                ctx.OnBeforeValidate(this, path, anonymous);
            // Each attribute is checked in turn, and every failure is added to ctx, so one call
            // can report several violations.
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            // The closing ctx.Validate hook runs after all field checks have been added.
            if(!calledFromDerived) // if called from derived class, do not execute events again
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Validates field klic. If not valid, adds violation to the validation context.
        /// </summary>
        public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // klic is the only required field: null yields a Required violation, otherwise its
            // length must be 1 to 8; for example "ABCDEFGHI" adds MaxLength with limit "8" and
            // actual 9.
            if (this.klic != null) {
                if (this.klic.Length < 1) 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 824});
                if (this.klic.Length > 8) 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 824});
            }
            else
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 824});
        }

        /// <summary>
        /// Validates field n32. If not valid, adds violation to the validation context.
        /// </summary>
        public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Optional: null is accepted, otherwise the length must be 1 to 32, so an empty string
            // still breaks MinLength.
            if (this.n32 != null) {
                if (this.n32.Length < 1) 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 825});
                if (this.n32.Length > 32) 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 825});
            }
        }

        /// <summary>
        /// Validates field n55. If not valid, adds violation to the validation context.
        /// </summary>
        public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Optional: null is accepted, otherwise the length must be 1 to 55.
            if (this.n55 != null) {
                if (this.n55.Length < 1) 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 826});
                if (this.n55.Length > 55) 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 826});
            }
        }

        /// <summary>
        /// Validates field poradi. If not valid, adds violation to the validation context.
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Optional: null is accepted, otherwise the length must be 1 to 6; poradi is kept as
            // text, so no numeric range is checked.
            if (this.poradi != null) {
                if (this.poradi.Length < 1) 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 827});
                if (this.poradi.Length > 6) 
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 827});
            }
        }

        /// <summary>
        /// Validates field plati_od. If not valid, adds violation to the validation context.
        /// </summary>
        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only presence is tested here; no violation is added for this date.
            if (this.plati_od.HasValue) {
            }
        }

        /// <summary>
        /// Validates field plati_do. If not valid, adds violation to the validation context.
        /// </summary>
        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only presence is tested here; no violation is added for this date.
            if (this.plati_do.HasValue) {
            }
        }
        /// <summary>
        /// Plain stored value with no change notification; XmlIgnore and NotMapped keep it out of
        /// XmlSerializer and entity mapping, and Serialize does not write it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return _Block; } set { _Block = value; } }
        /// <summary>
        /// Created lazily on first read, so the AccessControl getter never returns null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        /// <summary>
        /// Lazily created in the same way as AccessControl, as a separate instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path becomes empty, which matches no branch, so the action is silently
            // ignored; any other unknown path is ignored as well.
            var path = action.Path ?? "";
            // Paths are matched character by character against the six attribute names; for
            // example "plati_do" has length 8, starts with 'p', matches "lati_", and then "do"
            // selects plati_do.
            if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') {
                // Assigning through the property, not the field, so PropertyChanged fires when the
                // value differs.
                this.klic = action.Value._choice_0.StringValue; 
            }
            else if (path.Length >= 1 && path[0] == 'n') {
                if (path.Length == 3 && path[1] == '3' && path[2] == '2') {
                    this.n32 = action.Value._choice_0.StringValue; 
                }
                else if (path.Length == 3 && path[1] == '5' && path[2] == '5') {
                    this.n55 = action.Value._choice_0.StringValue; 
                }
            }
            else if (path.Length >= 1 && path[0] == 'p') {
                if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') {
                    this.poradi = action.Value._choice_0.StringValue; 
                }
                else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
                    if (path.Length == 8 && path[6] == 'o' && path[7] == 'd') {
                        // Dates are read from DateValue of the action's value, whereas the string
                        // fields use StringValue.
                        this.plati_od = action.Value._choice_0.DateValue; 
                    }
                    else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') {
                        this.plati_do = action.Value._choice_0.DateValue; 
                    }
                }
            }
        }

        /// <summary>
        /// Untyped entry point; it casts, so a newVersion of any other non-null type throws
        /// InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx,(nclpskupVetaType)newVersion); }
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nclpskupVetaType newVersion)
        {
            // Compares this (old) with newVersion and lists one update per changed attribute, in
            // attribute order.
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // No new version means this object is being created: a create action is added, then a
            // blank instance is diffed against this, so each non-null field also becomes an
            // update; with klic "A1" only, the result is a create action plus one klic update from
            // null to "A1".
            if (newVersion == null) {
                oldVersion = new nclpskupVetaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion)); 
                return actions;
            }
            // Strings compare by value, so null against "" still counts as a change.
            if (oldVersion.klic != newVersion.klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
            if (oldVersion.n32 != newVersion.n32) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
            if (oldVersion.n55 != newVersion.n55) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
            if (oldVersion.poradi != newVersion.poradi) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
            {System.Nullable<obvaRel.Xsd.AtomicTypes.Date> oldValue = oldVersion.plati_od, newValue = newVersion.plati_od;
            // A date changes when exactly one side has a value, or when both have values that
            // differ; two nulls produce no update.
            if (oldValue.HasValue != newValue.HasValue || (oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            }{System.Nullable<obvaRel.Xsd.AtomicTypes.Date> oldValue = oldVersion.plati_do, newValue = newVersion.plati_do;
            if (oldValue.HasValue != newValue.HasValue || (oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            }return actions;
        }

        // xsd:attribute name="klic"
        [System.Runtime.Serialization.DataMemberAttribute(Name="klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(Label="klic",MinLength=(int)1,MaxLength=(int)8,Required=true,Optional=false,NodeUri="nclpskupVetaType:klic",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string klic
        {
            // Required attribute; its length rules are enforced only by ValidateKlic, not by this
            // setter.
            get
            {
                return _klic;
            }
            set
            {
                // Notifies only on a real change, so assigning the same text twice raises
                // PropertyChanged once.
                if ((value != _klic))
                {
                    _klic = value;
                    NotifyPropertyChanged();
                }
            }
        }
        // xsd:attribute name="n32"
        [System.Runtime.Serialization.DataMemberAttribute(Name="n32")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="n32")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [obvaRel.Util.FieldAttribute(Label="n32",MinLength=(int)1,MaxLength=(int)32,Optional=true,NodeUri="nclpskupVetaType:n32",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n32
        {
            get
            {
                return _n32;
            }
            set
            {
                // Same change check as klic; null and empty are treated as different values.
                if ((value != _n32))
                {
                    _n32 = value;
                    NotifyPropertyChanged();
                }
            }
        }
        // xsd:attribute name="n55"
        [System.Runtime.Serialization.DataMemberAttribute(Name="n55")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="n55")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [obvaRel.Util.FieldAttribute(Label="n55",MinLength=(int)1,MaxLength=(int)55,Optional=true,NodeUri="nclpskupVetaType:n55",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n55
        {
            get
            {
                return _n55;
            }
            set
            {
                // Same change check as klic; the 1 to 55 length rule is left to ValidateN55.
                if ((value != _n55))
                {
                    _n55 = value;
                    NotifyPropertyChanged();
                }
            }
        }
        // xsd:attribute name="poradi"
        [System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [obvaRel.Util.FieldAttribute(Label="poradi",MinLength=(int)1,MaxLength=(int)6,Optional=true,NodeUri="nclpskupVetaType:poradi",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string poradi
        {
            get
            {
                return _poradi;
            }
            set
            {
                // Same change check as klic; the 1 to 6 length rule is left to ValidatePoradi.
                if ((value != _poradi))
                {
                    _poradi = value;
                    NotifyPropertyChanged();
                }
            }
        }
        // xsd:attribute name="plati_od"
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
        [obvaRel.Util.FieldAttribute(Label="plati_od",Optional=true,NodeUri="nclpskupVetaType:plati_od",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
        {
            get
            {
                return _plati_od;
            }
            set
            {
                // The incoming value and the stored one are compared with the same nullable rule
                // GetActions uses, so setting an equal date or null over null raises nothing.
                var oldValue = value;
                var newValue = _plati_od;
                if (oldValue.HasValue != newValue.HasValue || (oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()))
                {
                    _plati_od = value;
                    NotifyPropertyChanged();
                }
            }
        }
        // xsd:attribute name="plati_do"
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
        [obvaRel.Util.FieldAttribute(Label="plati_do",Optional=true,NodeUri="nclpskupVetaType:plati_do",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
        {
            get
            {
                return _plati_do;
            }
            set
            {
                // Same nullable comparison as plati_od: notify only when presence or the date
                // itself differs.
                var oldValue = value;
                var newValue = _plati_do;
                if (oldValue.HasValue != newValue.HasValue || (oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()))
                {
                    _plati_do = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Holds the owning object; it has no change notification, and Serialize does not write it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true,Optional=false,NodeUri="nclpskupVetaType:__Parent")]
        public object __Parent { get; set; }
        /// <summary>
        /// Joins the non-empty fields with ", "; for example klic "A1" and poradi "3" give "A1, 3".
        /// </summary>
        public override string ToString()
        {
            // Null strings become ""; a null date concatenated with "" also gives "", so those
            // entries are removed by the filter too.
            var items = new string[] {
                this.klic ?? "",
                this.n32 ?? "",
                this.n55 ?? "",
                this.poradi ?? "",
                "" + this.plati_od,
                "" + this.plati_do
            };
            // Empty-string fields are dropped as well, so an empty klic does not appear at all.
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(items, o => o != ""), ", ");
        }

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Without a caller-supplied context every call maps afresh; passing one context across
            // calls lets shared objects be detected.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nclpskupVetaType" };
            // An object already mapped in ctx only has the existing node's children copied in,
            // which prevents duplicated subtrees and endless recursion on cycles; otherwise it is
            // registered before its children are added.
            obvaRel.Xsd.Node n; if (ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode(n); return _n; } ctx.AddNode(this, _n);
            // klic is always added because it is required; when null its Value is "" while
            // ValueObj stays null.
            _n.Add(new obvaRel.Xsd.Node { Name = "klic", Label = "klic", Value = "" + this.klic, ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
            // Optional attributes appear only when set, matching MinOccurs 0.
            if (this.n32 != null) _n.Add(new obvaRel.Xsd.Node { Name = "n32", Label = "n32", Value = "" + this.n32, ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
            if (this.n55 != null) _n.Add(new obvaRel.Xsd.Node { Name = "n55", Label = "n55", Value = "" + this.n55, ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
            if (this.poradi != null) _n.Add(new obvaRel.Xsd.Node { Name = "poradi", Label = "poradi", Value = "" + this.poradi, ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
            if (this.plati_od != null) _n.Add(new obvaRel.Xsd.Node { Name = "plati_od", Label = "plati_od", Value = "" + this.plati_od, ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (this.plati_do != null) _n.Add(new obvaRel.Xsd.Node { Name = "plati_do", Label = "plati_do", Value = "" + this.plati_do, ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
            // The node keeps a reference back to this object so consumers can reach the model from
            // the tree.
            _n.ValueObj = this; return _n;
        }
    }

}
