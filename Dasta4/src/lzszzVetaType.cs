/*
 * Holds one record of six attributes (four strings and two optional dates) and moves it between
 * XML, a validation context, a list of change actions, a copy and a display node tree. Deserialize
 * reads the attributes off the reader's current element and reports unknown attributes or any
 * child content to the reader instead of throwing, while Serialize writes the same six values back
 * as attributes only. Validate runs the per-attribute length and presence checks between the
 * context's before and after hooks. The property setters raise change notification only when a
 * value really differs, and ProcessDocumentAction and CopyToAtomic both assign through them, so
 * their changes are announced too.
 */
namespace Dasta4
{
    [obvaRel.Util.Field(NodeUri = "lzszzVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataContract(Name = "lzszzVetaType", Namespace = "")]
    public class lzszzVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lzszzVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// InitDefaults is virtual and empty here, so a new instance starts with every property
        /// null unless a subclass overrides it.
        /// </summary>
        public lzszzVetaType() { this.InitDefaults(); }
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this form to build a blank baseline to
        /// compare against.
        /// </summary>
        public lzszzVetaType(bool initDefaults) { if (initDefaults) this.InitDefaults(); }
        public virtual void InitDefaults()
        {
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Setters pass the name explicitly; the caller-name default only applies when called
        /// without an argument.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            // A throwing subscriber is caught and traced, so the setter that raised the event
            // still completes normally.
            try
            {
                if (this.PropertyChanged != null) this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // This sits outside the try, so tree listeners are told of the change even when a
            // PropertyChanged handler threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes attributes only, with no start or end tag, so the caller must already have opened
        /// the element; SerializeAsElement does that wrapping.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", @"");
            // Dates go through the atomic converter to get their XML text form rather than the
            // default ToString.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", @"");
        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // The element is written with an empty namespace, matching the empty namespace
            // Deserialize expects for the attributes.
            xw.WriteStartElement("lzszzVetaType", @"");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static lzszzVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            {
                // Keys are the namespace URI, a colon and the local name; these attributes have no
                // namespace, so a plain klic attribute gives ":klic" and matches, while the same
                // name in another namespace does not.
                var aset = new System.Collections.Generic.HashSet<string>(
                    new string[]
                    {
                        ":klic",
                        ":n32",
                        ":n55",
                        ":poradi",
                        ":plati_od",
                        ":plati_do",
                    });
                // This pass only reports; namespace declarations and schema-instance attributes
                // are skipped, and the known attributes are read afterwards by name.
                if (xr.MoveToFirstAttribute())
                    do
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !aset.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        {
                            // The problem is recorded on the reader rather than thrown, so parsing
                            // of the element goes on after an unknown attribute.
                            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1620 });
                        }
                    while (xr.MoveToNextAttribute());
            } // attributes
                
            // Each attribute below is read only if present, so an absent one leaves its property
            // null; xr.Try ties a read or parse failure to the schema line given.
            var o = new lzszzVetaType();
            if(xr.MoveToAttribute("klic", ""))xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1621);
            if(xr.MoveToAttribute("n32", ""))xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1622);
            if(xr.MoveToAttribute("n55", ""))xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1623);
            if(xr.MoveToAttribute("poradi", ""))xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1624);
            // The raw text is handed to Date.Parse; text it rejects fails inside xr.Try, and the
            // property stays null.
            if(xr.MoveToAttribute("plati_od", ""))xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1625);
            if(xr.MoveToAttribute("plati_do", ""))xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1626);
            // MoveToAttribute left the reader on an attribute node, so without this IsEmptyElement
            // and Depth below would describe the attribute instead of the element.
            xr.MoveToElement(); //Moves the reader back to the element node.
            if (!xr.IsEmptyElement)
            {
                // The element's depth is kept so that unexpected content can be skipped up to this
                // element's own end tag.
                int objDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read(); // start-element is in scope
                // The type has no child content, so anything other than an immediate end tag is
                // reported once and skipped; for <lzszzVetaType klic="A">x</lzszzVetaType> the
                // read lands on the text at depth objDepth+1, which is reported, then reading
                // continues until the end tag at objDepth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1620 });
                    while (xr.Read() && (xr.Depth != objDepth)) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag or the empty element, leaving the reader on whatever follows
            // for the caller; ObjectParsingStart ran in both branches, so it is always paired with
            // the end call here.
            xr.Read(); // after start or empty element
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Only inspects the current node without moving the reader, letting a parent decide
            // whether to call Deserialize here.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateKlic(ctx, path);
            this.ValidateN32(ctx, path);
            this.ValidateN55(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        #region element klic
        /// <summary>
        /// klic is the one required attribute: null gives a Required violation, and otherwise its
        /// length must be exactly 1, so "" gives MinLength and "AB" gives MaxLength with length 2.
        /// </summary>
        public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.klic != null)
            {
                if (this.klic.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1621 });
                if (this.klic.Length > 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "1", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1621 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1621 });
        }
        /// <summary>
        /// Backing fields are protected, so a subclass writing them directly bypasses change
        /// notification.
        /// </summary>
        protected string _klic;
        /// <summary>
        /// klic
        /// </summary>
        [obvaRel.Util.Field(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lzszzVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
        [System.Runtime.Serialization.DataMember(Name = "klic")]
        public string klic { get { return this._klic; } set { if (value != this._klic) { this._klic = value; this.NotifyPropertyChanged("klic"); } } }
        #endregion // klic
        #region element n32
        /// <summary>
        /// n32 is optional: null passes, and a non-null value must be 1 to 32 characters, so a
        /// 33-character string yields a MaxLength violation reporting 33.
        /// </summary>
        public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.n32 != null)
            {
                if (this.n32.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1622 });
                if (this.n32.Length > 32)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1622 });
            }
        }
        #region property ValidateN32
        protected string _n32;
        /// <summary>
        /// n32
        /// </summary>
        [obvaRel.Util.Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lzszzVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
        [System.Runtime.Serialization.DataMember(Name = "n32")]
        public string n32 { get { return this._n32; } set { if (value != this._n32) { this._n32 = value; this.NotifyPropertyChanged("n32"); } } }
        #endregion // n32
        #endregion // n32
        #region element n55
        /// <summary>
        /// Same rule as n32 with an upper bound of 55; an empty string is still a MinLength
        /// violation even though the attribute is optional.
        /// </summary>
        public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.n55 != null)
            {
                if (this.n55.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1623 });
                if (this.n55.Length > 55)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1623 });
            }
        }
        #region property ValidateN55
        protected string _n55;
        /// <summary>
        /// n55
        /// </summary>
        [obvaRel.Util.Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lzszzVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
        [System.Runtime.Serialization.DataMember(Name = "n55")]
        public string n55 { get { return this._n55; } set { if (value != this._n55) { this._n55 = value; this.NotifyPropertyChanged("n55"); } } }
        #endregion // n55
        #endregion // n55
        #region element poradi
        /// <summary>
        /// poradi must be 1 to 6 characters when present; "1234567" gives a MaxLength violation
        /// reporting length 7.
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.poradi != null)
            {
                if (this.poradi.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1624 });
                if (this.poradi.Length > 6)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1624 });
            }
        }
        #region property ValidatePoradi
        protected string _poradi;
        /// <summary>
        /// poradi
        /// </summary>
        [obvaRel.Util.Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lzszzVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
        [System.Runtime.Serialization.DataMember(Name = "poradi")]
        public string poradi { get { return this._poradi; } set { if (value != this._poradi) { this._poradi = value; this.NotifyPropertyChanged("poradi"); } } }
        #endregion // poradi
        #endregion // poradi
        #region element plati_od
        /// <summary>
        /// The date attributes carry no facets, so this adds no violation whether or not a value is
        /// set.
        /// </summary>
        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) { if (this.plati_od.HasValue) { } }
        #region property ValidatePlati_od
        protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;
        /// <summary>
        /// plati_od
        /// </summary>
        [obvaRel.Util.Field(Label = "plati_od", Optional = true, NodeUri = "lzszzVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name = "plati_od")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_od { get { return this._plati_od; } set { if (value != this._plati_od) { this._plati_od = value; this.NotifyPropertyChanged("plati_od"); } } }
        #endregion // plati_od
        #endregion // plati_od
        #region element plati_do
        /// <summary>
        /// Like plati_od, no constraint is checked for plati_do.
        /// </summary>
        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) { if (this.plati_do.HasValue) { } }
        #region property ValidatePlati_do
        protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;
        /// <summary>
        /// plati_do
        /// </summary>
        [obvaRel.Util.Field(Label = "plati_do", Optional = true, NodeUri = "lzszzVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name = "plati_do")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_do { get { return this._plati_do; } set { if (value != this._plati_do) { this._plati_do = value; this.NotifyPropertyChanged("plati_do"); } } }
        #endregion // plati_do
        #endregion // plati_do
        /// <summary>
        /// __Parent
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Runtime.Serialization.DataMember(Name = "__Parent")]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "lzszzVetaType:__Parent")]
        public object __Parent { get; set; }
        #region Node

        /// <summary>
        /// Excluded from XML serialization and data mapping, so it is neither written nor read by
        /// Serialize or Deserialize.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        #endregion // Node
        #region AccessControlPrev
        /// <summary>
        /// Created on first access, so callers reading AccessControlPrev never get null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev => _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
        #endregion // AccessControlPrev
        #region AccessControl
        /// <summary>
        /// Also created lazily on first read; it is a separate instance from AccessControlPrev.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl => _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
        #endregion // AccessControl
        #region IProcessActions
        /// <summary>
        /// The action's Path picks the property; a null path becomes "" and, like any unknown path,
        /// matches no case and changes nothing. Assignments go through the setters, so each applied
        /// action raises change notification.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            switch (action.Path ?? "")
            {
                case "klic":
                    this.klic = action.Value._choice_0.StringValue; break;
                case "n32":
                    this.n32 = action.Value._choice_0.StringValue; break;
                case "n55":
                    this.n55 = action.Value._choice_0.StringValue; break;
                case "poradi":
                    this.poradi = action.Value._choice_0.StringValue; break;
                // Date fields take DateValue and string fields take StringValue from the same
                // first choice of the action's value.
                case "plati_od":
                    this.plati_od = action.Value._choice_0.DateValue; break;
                case "plati_do":
                    this.plati_do = action.Value._choice_0.DateValue; break;
            }
        }
        #endregion // IProcessActions
        #region IVersioned
        /// <summary>
        /// The untyped overload casts, so passing an object of another type throws
        /// InvalidCastException, while null passes through as a null lzszzVetaType.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (lzszzVetaType)newVersion); }
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, lzszzVetaType newVersion)
        {
            var list = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this object is new: a create action is added, then the
            // object is diffed against a blank instance, so each non-null field adds an update;
            // with klic "A" and the rest null the list holds the create plus one update for klic.
            if (newVersion == null)
            {
                oldVersion = new lzszzVetaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(list, this);
                list.AddRange(oldVersion.GetActions(ctx, newVersion));
                return list;
            }
            // Fields are compared one by one in a fixed order, adding one update per differing
            // field with the old and new values; strings compare by value and dates by nullable
            // equality.
            if (oldVersion.klic != newVersion.klic)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(list, "klic", oldVersion.klic, newVersion.klic);
            if (oldVersion.n32 != newVersion.n32)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(list, "n32", oldVersion.n32, newVersion.n32);
            if (oldVersion.n55 != newVersion.n55)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(list, "n55", oldVersion.n55, newVersion.n55);
            if (oldVersion.poradi != newVersion.poradi)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(list, "poradi", oldVersion.poradi, newVersion.poradi);
            if (oldVersion.plati_od != newVersion.plati_od)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(list, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do)
                obvaRel.Xsd.UtilIVersioned.AddUpdate(list, "plati_do", oldVersion.plati_do, newVersion.plati_do);

            return list;
        }
        #endregion // IVersioned

        #region CopyTo
        /// <summary>
        /// DestInstances records destinations already filled; if dest is already there the copy
        /// stops and dest is returned unchanged, which keeps repeated or circular copies from
        /// running twice.
        /// </summary>
        public lzszzVetaType CopyTo(lzszzVetaType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;

            this.CopyToAtomic(dest);

            // AfterCopy runs only after the fields are copied, giving the context a hook on the
            // finished destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh destination and context are used each time; the fields are strings and nullable
        /// dates, so the clone holds its own values.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new lzszzVetaType(), new MappingContext());
        }

        /// <summary>
        /// Copies through the destination's setters, so dest raises notifications for each field
        /// that actually changes; no context or cycle check is involved.
        /// </summary>
        public lzszzVetaType CopyToAtomic(lzszzVetaType dest)
        {
            dest.klic = this.klic;
            dest.n32 = this.n32;
            dest.n55 = this.n55;
            dest.poradi = this.poradi;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            return dest;
        }
        #endregion // CopyTo
        #region ToString
        /// <summary>
        /// Null strings become "" and a null date concatenated with "" also gives "", so unset
        /// fields drop out; klic "A" and poradi "3" with the rest null give "A, 3".
        /// </summary>
        public override string ToString()
        {
            var strings = new string[]
            {
                this.klic ?? "",
                this.n32 ?? "",
                this.n55 ?? "",
                this.poradi ?? "",
                this.plati_od + "",
                this.plati_do + "",
            };
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(strings, o => o != ""), ", ");
        }
        #endregion // ToString
        #region Node
        /// <summary>
        /// Both arguments may be null, in which case a fresh context and a root node named after
        /// the type are created.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = @"lzszzVetaType" };

            obvaRel.Xsd.Node myNode;
            // The context maps objects already visited to their nodes; on a repeat the earlier
            // node's children are copied in instead of walking this object again.
            if (ctx.TryGetNode(this, out myNode)) // circular reference
            {
                _n.AddChildrenFromTypeNode(myNode);
                return _n;
            }
            ctx.AddNode(this, _n);

            // klic is always added, with an empty value when null, because its MinOccurs is 1; the
            // optional fields below are added only when set.
            _n.Add(new obvaRel.Xsd.Node() { Name = @"klic", Label = @"klic", Value = (this.klic ?? ""), ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
            if (this.n32 != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = @"n32", Label = @"n32", Value = (this.n32 ?? ""), ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
            if (this.n55 != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = @"n55", Label = @"n55", Value = (this.n55 ?? ""), ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
            if (this.poradi != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = @"poradi", Label = @"poradi", Value = (this.poradi ?? ""), ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
            if (this.plati_od.HasValue)
                _n.Add(new obvaRel.Xsd.Node() { Name = @"plati_od", Label = @"plati_od", Value = (this.plati_od + ""), ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (this.plati_do.HasValue)
                _n.Add(new obvaRel.Xsd.Node() { Name = @"plati_do", Label = @"plati_do", Value = (this.plati_do + ""), ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
            // Links the node back to this object so consumers of the tree can reach the source
            // record.
            _n.ValueObj = this;
            return _n;
        }
        #endregion // Node
    }
} // Dasta4
