    /*
     * Holds one record of eight optional text and date values and moves it between XML attributes,
     * a validation context, change-action lists and a display node tree. Serialize writes the
     * values as attributes of an element that the caller has already opened. Deserialize reads the
     * same attributes back, skips any child content and reports the object to the reader through
     * the ObjectParsingStart and ObjectParsingEnd calls. Every property setter raises a change
     * notification only when the value really changes. GetActions compares two instances field by
     * field to build update actions, and ProcessDocumentAction applies such an action by its path.
     */
    using System;
    using System.Linq;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Xml;
    using System.Collections.Generic;
    using obvaRel.Xsd.AtomicTypes;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    namespace Dasta4.Uzis
    {
        /// <summary>
        /// The Field attribute ties the class to its schema type, and the DataContract uses an
        /// empty namespace, which matches the empty namespace passed to every attribute read and
        /// write below.
        /// </summary>
        [Field(NodeUri="ciselnikZakladniUzemniJednotkyLpzVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [DataContract(Namespace="", Name="ciselnikZakladniUzemniJednotkyLpzVetaType")]
        public class ciselnikZakladniUzemniJednotkyLpzVetaType : INativeSerializable, IValidatable, IVersioned<ciselnikZakladniUzemniJednotkyLpzVetaType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged {
            /// <summary>
            /// The parameterless constructor runs InitDefaults, so a new instance, including the
            /// one Deserialize creates, starts from whatever defaults that method sets.
            /// </summary>
            public ciselnikZakladniUzemniJednotkyLpzVetaType() { InitDefaults(); }
            /// <summary>
            /// Passing false skips InitDefaults. GetActions relies on this to build an empty
            /// baseline, so that defaults are not lost from the comparison against this instance.
            /// </summary>
            public ciselnikZakladniUzemniJednotkyLpzVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
            
            /// <summary>
            /// This method has no body here and is virtual. It runs from the parameterless
            /// constructor and from the constructor when its flag is true.
            /// </summary>
            public virtual void InitDefaults() {
                
            }
            #region INotifyPropertyChanged Members
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Each setter passes its own property name explicitly, so the CallerMemberName default
            /// is used only when a caller omits the name.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
                // An exception thrown by a subscriber is caught and traced, so a faulty handler
                // cannot abort the setter that raised the event.
                try{
                    if(PropertyChanged != null)
                        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch(Exception e) {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                // NotifyListener runs after the event, whether or not the event had subscribers or
                // a handler threw.
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #endregion
            
            #region Serialization member methods
            /// <summary>
            /// Only attributes are written here, so the writer must already be positioned inside an
            /// open start tag; SerializeAsElement provides one.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                xw.WriteAttribute(this.krajn, "krajn", "");
                xw.WriteAttribute(this.okresn, "okresn", "");
                xw.WriteAttribute(this.zujedn, "zujedn", "");
                xw.WriteAttribute(this.nazob, "nazob", "");
                xw.WriteAttribute(this.orp, "orp", "");
                xw.WriteAttribute(this.pou, "pou", "");
                // Both dates go through XmlConvertAtomic.ToString, while the six text fields are
                // written as they are.
                xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
                xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
            }
            /// <summary>
            /// The element is named after the type itself, in the empty namespace, and is closed
            /// right after its attributes, so it never has child content.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("ciselnikZakladniUzemniJednotkyLpzVetaType", "");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            /// <summary>
            /// The method expects the reader to be on the start tag of the element. It returns with
            /// the reader past the element's end, ready for the next sibling.
            /// </summary>
            public static ciselnikZakladniUzemniJednotkyLpzVetaType Deserialize(XmlReaderEx xr) {
            
                ciselnikZakladniUzemniJednotkyLpzVetaType o = new ciselnikZakladniUzemniJednotkyLpzVetaType();
                // Each attribute is optional. When MoveToAttribute finds no attribute, the field
                // keeps its null value. Each read runs inside Try with the same schema path and
                // number that the matching Validate method reports.
                if(xr.MoveToAttribute("krajn", "")) xr.Try(()=>o.krajn = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 830);
                if(xr.MoveToAttribute("okresn", "")) xr.Try(()=>o.okresn = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 835);
                if(xr.MoveToAttribute("zujedn", "")) xr.Try(()=>o.zujedn = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 840);
                if(xr.MoveToAttribute("nazob", "")) xr.Try(()=>o.nazob = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 845);
                if(xr.MoveToAttribute("orp", "")) xr.Try(()=>o.orp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 850);
                if(xr.MoveToAttribute("pou", "")) xr.Try(()=>o.pou = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 855);
                // The two date attributes are read as text and parsed with Date.Parse inside Try,
                // so a malformed date goes through Try's error handling rather than straight out
                // of this method.
                if(xr.MoveToAttribute("plati_od", "")) xr.Try(()=>o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 860);
                if(xr.MoveToAttribute("plati_do", "")) xr.Try(()=>o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 861);
                // After the attribute reads the reader sits on an attribute node. It must return
                // to the element before IsEmptyElement and Depth mean anything.
                xr.MoveToElement();
                if(!xr.IsEmptyElement) {
                    // The element's depth is recorded so that the skip loop can tell when it is
                    // back at this element's own end tag.
                    int outerDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    // This moves onto the first child node. If that node is already the end tag,
                    // the element was written as an open and close tag with nothing between them,
                    // and no skipping is needed.
                    xr.Read();
                    if (xr.NodeType != XmlNodeType.EndElement) {
                        // Any child elements or text are read and thrown away, because this type
                        // keeps all its data in attributes. The loop stops on the end tag at the
                        // original depth.
                        while (xr.Read() && xr.Depth != outerDepth) {
                        }
                    }
                } else
                    xr.ObjectParsingStart(o);
                // This steps past either the empty tag or the end tag, so ObjectParsingEnd sees
                // the reader already after this element.
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
            /// <summary>
            /// The check passes only for an element node whose local name and namespace both match.
            /// Text, end tags and attributes are rejected even if their names match.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == XmlNodeType.Element;
            }
            #endregion

            #region Validation member methods
            /// <summary>
            /// The calledFromDerived flag lets a derived type's Validate call this one without
            /// firing OnBeforeValidate and ctx.Validate a second time. The index parameter is not
            /// used by this body.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if(!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);
                // Each field check only adds violations to ctx and never throws, so all eight
                // checks run and every problem is collected in one pass.
                this.ValidateKrajn(ctx, path);
                this.ValidateOkresn(ctx, path);
                this.ValidateZujedn(ctx, path);
                this.ValidateNazob(ctx, path);
                this.ValidateOrp(ctx, path);
                this.ValidatePou(ctx, path);
                this.ValidatePlati_od(ctx, path);
                this.ValidatePlati_do(ctx, path);
                if(!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            } 
            /// <summary>
            /// A null value is allowed here because the field is optional. Only a length outside
            /// the range 1 to 2 is reported, with the actual length and value. For example, "ABC"
            /// gives a MaxLength violation with 3.
            /// </summary>
            public void ValidateKrajn(ValidationContext ctx, string path = null) {
                if (krajn != null) {
                    if (krajn.Length < 1)
                        ctx.AddViolation(new SchemaViolation(path + "[@krajn]", "MinLength", "1", krajn.Length, krajn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 830 });
                    if (krajn.Length > 2)
                        ctx.AddViolation(new SchemaViolation(path + "[@krajn]", "MaxLength", "2", krajn.Length, krajn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 830 });
                }
            }
            /// <summary>
            /// The allowed length is exactly one character, so "" gives a MinLength violation and
            /// "12" gives a MaxLength violation.
            /// </summary>
            public void ValidateOkresn(ValidationContext ctx, string path = null) {
                if (okresn != null) {
                    if (okresn.Length < 1)
                        ctx.AddViolation(new SchemaViolation(path + "[@okresn]", "MinLength", "1", okresn.Length, okresn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 835 });
                    if (okresn.Length > 1)
                        ctx.AddViolation(new SchemaViolation(path + "[@okresn]", "MaxLength", "1", okresn.Length, okresn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 835 });
                }
            }
            /// <summary>
            /// This is the only field that is checked for presence. Null adds a Required violation
            /// with no limit or value. A present value must have 1 to 6 characters, so "1234567" is
            /// reported as MaxLength with 7.
            /// </summary>
            public void ValidateZujedn(ValidationContext ctx, string path = null) {
                if (zujedn != null) {
                    if (zujedn.Length < 1)
                        ctx.AddViolation(new SchemaViolation(path + "[@zujedn]", "MinLength", "1", zujedn.Length, zujedn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 840 });
                    if (zujedn.Length > 6)
                        ctx.AddViolation(new SchemaViolation(path + "[@zujedn]", "MaxLength", "6", zujedn.Length, zujedn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 840 });
                } else 
                    ctx.AddViolation(new SchemaViolation(path + "[@zujedn]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 840 });
            }
            /// <summary>
            /// The name may have up to 25 characters. An empty string is still reported, because a
            /// present value needs at least one character.
            /// </summary>
            public void ValidateNazob(ValidationContext ctx, string path = null) {
                if (nazob != null) {
                    if (nazob.Length < 1)
                        ctx.AddViolation(new SchemaViolation(path + "[@nazob]", "MinLength", "1", nazob.Length, nazob) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 845 });
                    if (nazob.Length > 25)
                        ctx.AddViolation(new SchemaViolation(path + "[@nazob]", "MaxLength", "25", nazob.Length, nazob) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 845 });
                }
            }
            /// <summary>
            /// The allowed length is 1 to 4 characters.
            /// </summary>
            public void ValidateOrp(ValidationContext ctx, string path = null) {
                if (orp != null) {
                    if (orp.Length < 1)
                        ctx.AddViolation(new SchemaViolation(path + "[@orp]", "MinLength", "1", orp.Length, orp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 850 });
                    if (orp.Length > 4)
                        ctx.AddViolation(new SchemaViolation(path + "[@orp]", "MaxLength", "4", orp.Length, orp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 850 });
                }
            }
            /// <summary>
            /// The allowed length is exactly one character, as for okresn.
            /// </summary>
            public void ValidatePou(ValidationContext ctx, string path = null) {
                if (pou != null) {
                    if (pou.Length < 1)
                        ctx.AddViolation(new SchemaViolation(path + "[@pou]", "MinLength", "1", pou.Length, pou) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 855 });
                    if (pou.Length > 1)
                        ctx.AddViolation(new SchemaViolation(path + "[@pou]", "MaxLength", "1", pou.Length, pou) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 855 });
                }
            }
            public void ValidatePlati_od(ValidationContext ctx, string path = null) {
                if (plati_od != null) {
                }
            }
            public void ValidatePlati_do(ValidationContext ctx, string path = null) {
                if (plati_do != null) {
                }
            }
            #endregion
            
            #region Xsd element members
            /// <summary>
            /// Block is excluded from both XML and mapping and takes no part in serialization,
            /// validation or diffing here.
            /// </summary>
            [XmlIgnore, NotMapped]
            public https___ezprava_net_xsd.BlockType Block { get; set; }
            
            #region AccessControl
            private AccessControl _AccessControl;
            [NotMapped, XmlIgnore]
            public AccessControl AccessControl {
                // The AccessControl instance is created on first read and then reused, so reading
                // the property never returns null.
                get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
            }
            #endregion
            
            #region Prev versions of elements
            private AccessControl _AccessControlPrev;
            [NotMapped, XmlIgnore]
            public AccessControl AccessControlPrev {
                // The previous-version AccessControl is kept as a separate instance, created on
                // first read in the same way as the current one.
                get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
            }
            #endregion
            #endregion
            
            #region IProcessActions Members
            /// <summary>Apply a DocumentAction to this object.</summary>
            public void ProcessDocumentAction(DocumentActionType action) {
                // A null path becomes "", which matches no case. A path that matches no field is
                // also ignored without an error.
                var path = action.Path ?? "";
                switch(path) {
                    case "krajn":
                        // For the text fields the value is taken from the StringValue of the
                        // action's first choice. Each assignment goes through the setter, so it
                        // raises a change notification when the value differs.
                        krajn = action.Value._choice_0.StringValue;
                        break;
                    case "okresn":
                        okresn = action.Value._choice_0.StringValue;
                        break;
                    case "zujedn":
                        zujedn = action.Value._choice_0.StringValue;
                        break;
                    case "nazob":
                        nazob = action.Value._choice_0.StringValue;
                        break;
                    case "orp":
                        orp = action.Value._choice_0.StringValue;
                        break;
                    case "pou":
                        pou = action.Value._choice_0.StringValue;
                        break;
                    case "plati_od":
                        // The date fields read DateValue instead of StringValue. The path alone
                        // decides which member of the action value is used.
                        plati_od = action.Value._choice_0.DateValue;
                        break;
                    case "plati_do":
                        plati_do = action.Value._choice_0.DateValue;
                        break;
                }
            }
            #endregion
            
            #region IVersioned Members
            /// <summary>
            /// This untyped overload casts to this type, so an object of another type throws
            /// InvalidCastException. A null passes through and takes the create path.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
                return this.GetActions(ctx, (ciselnikZakladniUzemniJednotkyLpzVetaType)newVersion);
            }
            
            /// <summary>Return actions which need to be applied to persistence store to create this version from previous version.</summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikZakladniUzemniJednotkyLpzVetaType newVersion) {
                // Here this instance is the old version and newVersion is the new one, so each
                // update records the value from this instance first.
                var actions = new List<DocumentAction>();
                var oldVersion = this;
                // A null new version means this object is being created. The method emits a create
                // action, then compares an empty instance against this one, so each non-null field
                // becomes an update. For example, with only zujedn set to "12", the result is one
                // create action followed by one update for zujedn.
                if(newVersion == null)	{ 
                    // Passing false skips InitDefaults, so the baseline has every field null and
                    // no default value is left out of the updates.
                    oldVersion = new ciselnikZakladniUzemniJednotkyLpzVetaType(false);
                    newVersion = this;
                    actions.AddCreateAction(this);
                    actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return actions; 
                }
                // For strings, != compares contents, not references. A null and an empty string
                // still count as different and produce an update.
                if(oldVersion.krajn != newVersion.krajn)		actions.AddUpdate("krajn", oldVersion.krajn, newVersion.krajn);
                if(oldVersion.okresn != newVersion.okresn)		actions.AddUpdate("okresn", oldVersion.okresn, newVersion.okresn);
                if(oldVersion.zujedn != newVersion.zujedn)		actions.AddUpdate("zujedn", oldVersion.zujedn, newVersion.zujedn);
                if(oldVersion.nazob != newVersion.nazob)		actions.AddUpdate("nazob", oldVersion.nazob, newVersion.nazob);
                if(oldVersion.orp != newVersion.orp)		actions.AddUpdate("orp", oldVersion.orp, newVersion.orp);
                if(oldVersion.pou != newVersion.pou)		actions.AddUpdate("pou", oldVersion.pou, newVersion.pou);
                // The Nullable<Date> values are compared through Date's equality operator lifted
                // to nullable, so a change between null and a date counts as a change.
                if(oldVersion.plati_od != newVersion.plati_od)		actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
                if(oldVersion.plati_do != newVersion.plati_do)		actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
                return actions;
            }
            #endregion
            
            #region Xsd attribute members
            
            /// <summary>
            /// The backing field is protected so that derived types can reach it without going
            /// through the notifying setter.
            /// </summary>
            protected string _krajn;
            /// <summary> Kraj </summary>
            [System.ComponentModel.DataAnnotations.MaxLength(2)]
            [Field(Label="krajn", Optional=true, NodeUri="ciselnikZakladniUzemniJednotkyLpzVetaType:krajn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Description="KrajKod", MinLength=1, MaxLength=2)]
            [XmlAttribute(AttributeName="krajn")]
            [DataMember(Name="krajn")]
            public string krajn { get { return _krajn; } set { if(value != _krajn) { _krajn = value; NotifyPropertyChanged("krajn"); } } }
            
            /// <summary>
            /// The Field attribute lists a length from 1 to 1, which ValidateOkresn enforces;
            /// MaxLength(1) carries the upper limit for data annotation checks.
            /// </summary>
            protected string _okresn;
            /// <summary> Okres </summary>
            [System.ComponentModel.DataAnnotations.MaxLength(1)]
            [Field(Label="okresn", Optional=true, NodeUri="ciselnikZakladniUzemniJednotkyLpzVetaType:okresn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Description="OkresKod", MinLength=1, MaxLength=1)]
            [XmlAttribute(AttributeName="okresn")]
            [DataMember(Name="okresn")]
            public string okresn { get { return _okresn; } set { if(value != _okresn) { _okresn = value; NotifyPropertyChanged("okresn"); } } }
            
            /// <summary> Základní územní jednotka </summary>
            [System.ComponentModel.DataAnnotations.MaxLength(6)]
            [Field(Label="zujedn", Required=true, Optional=false, NodeUri="ciselnikZakladniUzemniJednotkyLpzVetaType:zujedn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Description="Kod", MinLength=1, MaxLength=6)]
            [XmlAttribute(AttributeName="zujedn")]
            [DataMember(Name="zujedn")]
            public string zujedn { get { return _zujedn; } set { if(value != _zujedn) { _zujedn = value; NotifyPropertyChanged("zujedn"); } } }
            /// <summary>
            /// The backing field is declared after its property, which C# allows. Only the
            /// validation and ToNode treat this field as required.
            /// </summary>
            protected string _zujedn;
            
            /// <summary> Název obce </summary>
            [System.ComponentModel.DataAnnotations.MaxLength(25)]
            [Field(Label="nazob", Optional=true, NodeUri="ciselnikZakladniUzemniJednotkyLpzVetaType:nazob", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Description="ObceNazev", MinLength=1, MaxLength=25)]
            [XmlAttribute(AttributeName="nazob")]
            [DataMember(Name="nazob")]
            public string nazob { get { return _nazob; } set { if(value != _nazob) { _nazob = value; NotifyPropertyChanged("nazob"); } } }
            /// <summary>
            /// The 25-character limit in the annotations matches the check in ValidateNazob.
            /// </summary>
            protected string _nazob;
            
            /// <summary> Obec s rozšířenou působností </summary>
            [System.ComponentModel.DataAnnotations.MaxLength(4)]
            [Field(Label="orp", Optional=true, NodeUri="ciselnikZakladniUzemniJednotkyLpzVetaType:orp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Description="ObceSRozsirenouPusobnostiKod", MinLength=1, MaxLength=4)]
            [XmlAttribute(AttributeName="orp")]
            [DataMember(Name="orp")]
            public string orp { get { return _orp; } set { if(value != _orp) { _orp = value; NotifyPropertyChanged("orp"); } } }
            /// <summary>
            /// The 4-character limit in the annotations matches the check in ValidateOrp.
            /// </summary>
            protected string _orp;
            
            /// <summary> Obec s pověřeným obecním úřadem </summary>
            [System.ComponentModel.DataAnnotations.MaxLength(1)]
            [Field(Label="pou", Optional=true, NodeUri="ciselnikZakladniUzemniJednotkyLpzVetaType:pou", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Description="ObceSPoverenymObecnimUrademKod", MinLength=1, MaxLength=1)]
            [XmlAttribute(AttributeName="pou")]
            [DataMember(Name="pou")]
            public string pou { get { return _pou; } set { if(value != _pou) { _pou = value; NotifyPropertyChanged("pou"); } } }
            /// <summary>
            /// The 1-character limit in the annotations matches the check in ValidatePou.
            /// </summary>
            protected string _pou;
            
            protected Nullable<Date> _plati_od;
            /// <summary>
            /// Unlike the text fields, this property has no XmlAttribute or length annotation.
            /// Serialize and Deserialize still handle it explicitly as the plati_od attribute.
            /// </summary>
            [Field(Label="plati_od", Optional=true, NodeUri="ciselnikZakladniUzemniJednotkyLpzVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
            [DataMember(Name="plati_od")]
            public Nullable<Date> plati_od { get { return _plati_od; } set {  if(value != _plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od"); } } }
            
            /// <summary>
            /// This backing field works like _plati_od: null means the attribute is absent, and it
            /// stays null unless Deserialize or an action supplies a date.
            /// </summary>
            protected Nullable<Date> _plati_do;
            [Field(Label="plati_do", Optional=true, NodeUri="ciselnikZakladniUzemniJednotkyLpzVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
            [DataMember(Name="plati_do")]
            public Nullable<Date> plati_do { get { return _plati_do; } set {  if(value != _plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do"); } } }
            
            /// <summary>Reference to parent.</summary>
            [XmlIgnore, NotMapped]
            [Field(Required=true, Optional=false, NodeUri="ciselnikZakladniUzemniJednotkyLpzVetaType:__Parent")]
            [DataMember(Name="__Parent")]
            [XmlElement(ElementName="__Parent")]
            public object __Parent { get; set; }
            #endregion
            /// <summary>
            /// Null text fields become "", and a null date concatenated with "" also becomes "".
            /// Empty values are then dropped, so a field set to "" disappears just like a null one.
            /// With krajn "1" and zujedn "23" set, Join receives "1" and "23" with the separator ",
            /// ".
            /// </summary>
            public override string ToString() {
                var values = new string [] {
                    krajn ?? "",
                    okresn ?? "",
                    zujedn ?? "",
                    nazob ?? "",
                    orp ?? "",
                    pou ?? "",
                    plati_od + "",
                    plati_do + ""
                };
                return values.Where(o => o != "").Join(", ");
            }

            #region Node
            /// <summary>
            /// Without a context, a fresh MappingContextBase is used, so an object reached twice in
            /// one call is recognized only when the caller shares a context.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if(ctx == null)
                    ctx = new MappingContextBase();
                if(_n == null) {
                    _n = new Node() {
                        Name = "ciselnikZakladniUzemniJednotkyLpzVetaType"
                    };
                }
                Node nref;
                // If this object is already mapped in the context, the existing node's children
                // are added to the new node and the method returns early. Nothing is registered
                // again or rebuilt.
                if(ctx.TryGetNode(this, out nref)) {
                    _n.AddChildrenFromTypeNode(nref);
                    return _n;
                }
                // The node is registered before any children are added, so a later lookup of this
                // object during the same mapping finds the node that is being built.
                ctx.AddNode(this, _n);
                // Optional fields get a child only when they are not null, and their MinOccurs is
                // 0.
                if(krajn != null)
                    _n.Add(new Node() { Name="krajn", Label = "krajn", Description = "KrajKod", Value = string.Empty + krajn, ValueObj = krajn, MinOccurs = 0, MaxOccurs = 1 });
                if(okresn != null)
                    _n.Add(new Node() { Name="okresn", Label = "okresn", Description = "OkresKod", Value = string.Empty + okresn, ValueObj = okresn, MinOccurs = 0, MaxOccurs = 1 });
                // The required field is always added, even when it is null. Its Value is then the
                // empty string produced by string.Empty + null, and MinOccurs 1 marks it as
                // required.
                _n.Add(new Node() { Name="zujedn", Label = "zujedn", Description = "Kod", Value = string.Empty + zujedn, ValueObj = zujedn, MinOccurs = 1, MaxOccurs = 1 });
                if(nazob != null)
                    _n.Add(new Node() { Name="nazob", Label = "nazob", Description = "ObceNazev", Value = string.Empty + nazob, ValueObj = nazob, MinOccurs = 0, MaxOccurs = 1 });
                if(orp != null)
                    _n.Add(new Node() { Name="orp", Label = "orp", Description = "ObceSRozsirenouPusobnostiKod", Value = string.Empty + orp, ValueObj = orp, MinOccurs = 0, MaxOccurs = 1 });
                if(pou != null)
                    _n.Add(new Node() { Name="pou", Label = "pou", Description = "ObceSPoverenymObecnimUrademKod", Value = string.Empty + pou, ValueObj = pou, MinOccurs = 0, MaxOccurs = 1 });
                // A date child is added only when it is set. Its Value comes from concatenating
                // the Date with an empty string, and ValueObj keeps the nullable itself.
                if(plati_od != null)
                    _n.Add(new Node() { Name="plati_od", Label = "plati_od", Value = string.Empty + plati_od, ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
                if(plati_do != null)
                    _n.Add(new Node() { Name="plati_do", Label = "plati_do", Value = string.Empty + plati_do, ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
                // The parent node's ValueObj points back to this instance, so a consumer of the
                // tree can reach the source object.
                _n.ValueObj = this;
                return _n;
            }
            #endregion
        }
    }
