/*
 * Models one record of a medicines code list as six XML attributes and moves it between XML,
 * validation, change actions and a display tree. Deserialize reads the attributes into a new
 * instance and steps the reader past the element, while Serialize and SerializeAsElement write
 * them back. Validate checks each attribute against length and required rules and reports
 * violations to a ValidationContext. GetActions diffs two instances into per-attribute update
 * actions that ProcessDocumentAction can apply by path name. Each of the six attribute setters
 * raises change notification only when the stored value actually changes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.Uzis
{
    [DataContract(Name = "ciselnikLekyVetaType", Namespace = "")]
    [Field(
        NodeUri = "ciselnikLekyVetaType",
        XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class ciselnikLekyVetaType : INativeSerializable, IValidatable, IVersioned<ciselnikLekyVetaType>, IProcessActions, ITree, INotifyPropertyChanged
    {

        #region "Constructor"

        /// <summary>
        /// Runs InitDefaults, which is empty here but virtual, so a derived type can seed values on
        /// plain construction.
        /// </summary>
        public ciselnikLekyVetaType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to build a blank baseline whose
        /// attributes all stay null.
        /// </summary>
        public ciselnikLekyVetaType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        #endregion

        #region "INotifyPropertyChanged"

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Subscriber exceptions are caught and traced so a failing handler cannot break the setter
        /// that called this; NotifyListener then runs in either case, after the event or after the
        /// trace.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region "INativeSerializable"

        /// <summary>
        /// Writes only attributes, onto an element the caller has already opened; the two dates go
        /// through XmlConvertAtomic to get their XML text, while the strings are passed as they
        /// are.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(kod, "kod");
            xw.WriteAttribute(popis, "popis");
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od");
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do");
            xw.WriteAttribute(poradi, "poradi");
            xw.WriteAttribute(atc, "atc");
        }

        /// <summary>
        /// Wraps Serialize in its own start and end element named after the type, in the empty
        /// namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ciselnikLekyVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag. Each attribute is read only if present,
        /// so a missing one leaves its property null; xr.Try is given the schema file and line for
        /// that attribute, the same location the matching ValidateX method reports.
        /// </summary>
        public static ciselnikLekyVetaType Deserialize(XmlReaderEx xr)
        {
            ciselnikLekyVetaType o = new ciselnikLekyVetaType();
            if (xr.MoveToAttribute("kod", ""))
              xr.Try(() => o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 177);
            if (xr.MoveToAttribute("popis", ""))
              xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 182);
            if (xr.MoveToAttribute("plati_od", ""))
              xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 187);
            if (xr.MoveToAttribute("plati_do", ""))
              xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 192);
            if (xr.MoveToAttribute("poradi", ""))
              xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 193);
            if (xr.MoveToAttribute("atc", ""))
              xr.Try(() => o.atc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 391);
            xr.MoveToElement(); //Moves the reader back to the element node.
            // Child content is skipped, not parsed. For an element written as open and close tags
            // with nothing between, the first Read lands on the EndElement; otherwise the loop
            // reads until the depth falls back to outerDepth, which is the closing tag. Both
            // branches call ObjectParsingStart before ObjectParsingEnd.
            if (!xr.IsEmptyElement) {
                int outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement)  {
                    while (xr.Read() && (xr.Depth != outerDepth));
        }
            } else
                xr.ObjectParsingStart(o);
            // Steps past the closing tag, or past the self-closing element, so the caller's reader
            // ends on the node after this element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// True only when the current node is an element whose local name and namespace both match;
        /// the reader is not moved.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns &&
                    xr.LocalName == localName &&
                    xr.NodeType == XmlNodeType.Element);
        }

        #endregion

        #region "IValidatable"

        /// <summary>
        /// calledFromDerived lets a derived type reuse these attribute checks inside its own
        /// Validate without a second OnBeforeValidate and ctx.Validate pair around them. Each
        /// ValidateX adds violations to ctx rather than throwing, so every attribute problem is
        /// collected in one pass.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKod(ctx, path);
            ValidatePopis(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            ValidatePoradi(ctx, path);
            ValidateAtc(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        public void ValidateKod(ValidationContext ctx, string path = null)
        {
            if (this.kod != null) {
                if (this.kod.Length < 1)
                    ctx.AddViolation(
                      new SchemaViolation(path + "[@kod]", "MinLength", "1", this.kod.Length, this.kod) {
                          XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
                if (this.kod.Length > 30)
                    ctx.AddViolation(
                      new SchemaViolation(path + "[@kod]", "MaxLength", "30", this.kod.Length, this.kod) {
                          XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required") {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
        }
        /// <summary>
        /// Same pattern as ValidateKod with limits 1 to 255: null is Required, and a 256-character
        /// popis reports MaxLength with actual 256.
        /// </summary>
        public void ValidatePopis(ValidationContext ctx, string path = null)
        {
            if (this.popis != null) {
                if (this.popis.Length < 1)
                    ctx.AddViolation(
                      new SchemaViolation(path + "[@popis]", "MinLength", "1", this.popis.Length, this.popis) {
                          XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
                if (this.popis.Length > 255)
                    ctx.AddViolation(
                      new SchemaViolation(path + "[@popis]", "MaxLength", "255", this.popis.Length, this.popis) {
                          XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required") {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
        }
        /// <summary>
        /// Only presence is checked; a null plati_od is reported as Required.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (this.plati_od != null) {
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@plati_od]", "Required") {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 187 });
        }
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (this.plati_do != null) { }
        }
        /// <summary>
        /// poradi is optional, so null passes; a set value must be 1 to 6 characters, for example
        /// "1234567" reports MaxLength with actual 7.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (this.poradi != null) {
                if (this.poradi.Length < 1)
                    ctx.AddViolation(
                      new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) {
                          XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 });
                if (this.poradi.Length > 6)
                    ctx.AddViolation(
                      new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) {
                          XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 });
            }
        }
        /// <summary>
        /// Optional like poradi; when set, atc must be 1 to 7 characters long, so an empty string
        /// reports MinLength.
        /// </summary>
        public void ValidateAtc(ValidationContext ctx, string path = null)
        {
            if (this.atc != null) {
                if (this.atc.Length < 1)
                    ctx.AddViolation(
                      new SchemaViolation(path + "[@atc]", "MinLength", "1", this.atc.Length, this.atc) {
                          XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 391 });
                if (this.atc.Length > 7)
                    ctx.AddViolation(
                      new SchemaViolation(path + "[@atc]", "MaxLength", "7", this.atc.Length, this.atc) {
                          XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 391 });
            }
        }


        #endregion

        #region "IVersioned"

        /// <summary>
        /// Excluded from XML and from mapping; Serialize does not write it and GetActions does not
        /// compare it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.BlockType Block { get; set; }

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public https___ezprava_net_xsd.AccessControl AccessControl {
          // Created on first read and kept, so callers always get the same non-null instance.
          get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); }
        }
        private https___ezprava_net_xsd.AccessControl _AccessControl;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
          get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
        }
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Applies one change addressed by attribute name. A null Path is treated as empty and,
        /// like any unknown path, matches no case and changes nothing. Assignments go through the
        /// setters, so a changed value raises PropertyChanged.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
        {
            switch (action.Path ?? "") {
            case "kod": this.kod = action.Value._choice_0.StringValue; break;
            case "popis": this.popis = action.Value._choice_0.StringValue; break;
            case "plati_od": this.plati_od = action.Value._choice_0.DateValue.Value; break;
            case "plati_do": this.plati_do = action.Value._choice_0.DateValue; break;
            case "poradi": this.poradi = action.Value._choice_0.StringValue; break;
            case "atc": this.atc = action.Value._choice_0.StringValue; break;                default: break;}
        }

        /// <summary>
        /// Casts the untyped version; an object of another type makes the cast throw
        /// InvalidCastException, while null passes through and selects the creation case.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (ciselnikLekyVetaType)newVersion); }
        /// <summary>
        /// this is the old version and newVersion the new one; each attribute that differs yields
        /// one AddUpdate with its path, old value and new value, in declaration order.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikLekyVetaType newVersion)
        {
            List<https___ezprava_net_xsd.DocumentAction> actions = new List<https___ezprava_net_xsd.DocumentAction>();
            ciselnikLekyVetaType oldVersion = this;
            // A null newVersion means this object is new: a create action is added, then this is
            // diffed against a blank instance built without defaults, so each non-null attribute
            // becomes an update. For kod "A" and popis "B" with the rest null, the list is create,
            // kod, popis.
            if (newVersion == null)
            {
                oldVersion = new ciselnikLekyVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // String != compares by value, so equal text held in different string instances yields
            // no action.
            if (oldVersion.kod != newVersion.kod)
                actions.AddUpdate("kod", oldVersion.kod, newVersion.kod);
            if (oldVersion.popis != newVersion.popis)
                actions.AddUpdate("popis", oldVersion.popis, newVersion.popis);
            if (oldVersion.plati_od != newVersion.plati_od)
                actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do)
                actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
            if (oldVersion.poradi != newVersion.poradi)
                actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
            if (oldVersion.atc != newVersion.atc)
                actions.AddUpdate("atc", oldVersion.atc, newVersion.atc);
            return actions;
        }

        #endregion


        #region "Fields"


        /// <summary>
        /// Field repeats the limits that ValidateKod enforces; the MaxLength attribute covers only
        /// the upper bound for data annotation checks.
        /// </summary>
        [Field(
            Label = "kod",
            Description = "Kód položky",
            MinLength = 1,
            MaxLength = 30,
            Required = true,
            Optional = false,
            NodeUri = "ciselnikLekyVetaType:kod",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "kod")]
        [MaxLength(30)]
        [XmlAttribute(AttributeName = "kod")]
        public string kod {
            get {
                return _kod;
            }
            set {
                // Assigning the current value is a no-op, so no notification fires.
                if (value != _kod) {
                    _kod = value;
                    NotifyPropertyChanged("kod");
                }
            }
        }
        protected string _kod;
        
        
        [Field(
            Label = "popis",
            Description = "Popis položky",
            MinLength = 1,
            MaxLength = 255,
            Required = true,
            Optional = false,
            NodeUri = "ciselnikLekyVetaType:popis",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [MaxLength(255)]
        [XmlAttribute(AttributeName = "popis")]
        [DataMember(Name = "popis")]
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
        protected string _popis;
        
        
        [Field(
            Label = "plati_od",
            Description = "Platnost od",
            Required = true,
            Optional = false,
            NodeUri = "ciselnikLekyVetaType:plati_od",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "plati_od")]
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
        protected Nullable<Date> _plati_od;
        
        
        [Field(
            Label = "plati_do",
            Optional = true,
            NodeUri = "ciselnikLekyVetaType:plati_do",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "plati_do")]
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
        protected Nullable<Date> _plati_do;
        
        
        [Field(
            Label = "poradi",
            Description = "Logické pořadí",
            MinLength = 1,
            MaxLength = 6,
            Optional = true,
            NodeUri = "ciselnikLekyVetaType:poradi",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [MaxLength(6)]
        [XmlAttribute(AttributeName = "poradi")]
        [DataMember(Name = "poradi")]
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
        protected string _poradi;
        
        
        [Field(
            Label = "atc",
            Description = "ATC skupina",
            MinLength = 1,
            MaxLength = 7,
            Optional = true,
            NodeUri = "ciselnikLekyVetaType:atc",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "atc")]
        [MaxLength(7)]
        [XmlAttribute(AttributeName = "atc")]
        public string atc {
            get {
                return _atc;
            }
            set {
                if (value != _atc) {
                    _atc = value;
                    NotifyPropertyChanged("atc");
                }
            }
        }
        protected string _atc;
        #endregion

        #region "Pseudo-Fields"
        
        
        /// <summary>
        /// Not written by Serialize, not read by Deserialize and not compared in GetActions;
        /// nothing in this type assigns it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(
            Required = true,
            Optional = false,
            NodeUri = "ciselnikLekyVetaType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [DataMember(Name = "__Parent")]
        public object __Parent { get; set; }
        #endregion
        #region "Node, ToString"


        /// <summary>
        /// Joins the non-empty attribute texts with ", "; nulls become "" (the dates through + "")
        /// and are dropped. With kod "X1", popis "Aspirin" and the rest null, the result is "X1,
        /// Aspirin".
        /// </summary>
        public override string ToString()
        {
            var res = new[] {
                kod ?? "",
                popis ?? "",
                plati_od + "",
                plati_do + "",
                poradi ?? "",
                atc ?? ""
            };
            return string.Join(", ", res.Where(o => o != ""));
        }


        /// <summary>
        /// Builds a display tree. ctx records objects already mapped, so when this instance was
        /// seen before, the children of its existing node are copied into _n instead of being
        /// rebuilt, which stops repeated or cyclic expansion.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "ciselnikLekyVetaType" };
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registering before the children are added means any later lookup of this object in
            // the same ctx reuses _n.
            ctx.AddNode(this, _n);
            // The three required attributes are always added with MinOccurs 1, even when null, in
            // which case Value is an empty string.
            _n.Add(new Node { Name = "kod", Label = "kod", Description = "Kód položky", Value = kod ?? "", ValueObj = kod, MinOccurs = 1, MaxOccurs = 1 } );
            _n.Add(new Node { Name = "popis", Label = "popis", Description = "Popis položky", Value = popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1 } );
            _n.Add(new Node { Name = "plati_od", Label = "plati_od", Description = "Platnost od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 1, MaxOccurs = 1 } );
            // Optional attributes appear only when set, with MinOccurs 0.
            if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 } );
            if (poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Description = "Logické pořadí", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 } );
            if (atc != null) _n.Add(new Node { Name = "atc", Label = "atc", Description = "ATC skupina", Value = atc ?? "", ValueObj = atc, MinOccurs = 0, MaxOccurs = 1 } );
            // ValueObj links the tree node back to this record.
            _n.ValueObj = this;
            return _n;
        }

        #endregion
    }
}
