/*
 * Holds one record of eight attributes (five length-limited strings, a required integer from 1 to
 * 3 and two optional dates) and moves it between XML, validation, change tracking and a generic
 * node tree. Deserialize reads the attributes from an XmlReaderEx and records problems on the
 * reader instead of throwing, and Serialize writes the same attributes back. Every property setter
 * raises PropertyChanged only on a real change, so copying, cloning and applied document actions
 * all notify listeners. GetActions compares two instances and produces update actions, and
 * ProcessDocumentAction applies one such action by path.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dasta4
{
    /// <summary>
    /// Binds the class to its schema node for the Field metadata and gives the data contract an
    /// empty namespace, the same empty namespace that Serialize and Deserialize use for every
    /// attribute.
    /// </summary>
    [Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "loctoVetaType")]
    [DataContract(Name = "loctoVetaType", Namespace = "")]
    public class loctoVetaType : INativeSerializable, IValidatable, IVersioned<loctoVetaType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Deserialize and Clone use this constructor, so any defaults set by an InitDefaults
        /// override are in place before the read or copied values overwrite them.
        /// </summary>
        public loctoVetaType() {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults and leaves every field null; GetActions relies on this
        /// to get a blank baseline to compare against.
        /// </summary>
        public loctoVetaType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Does nothing here; a derived class can override it to preset fields. Because it is
        /// virtual and called from the constructor, an override runs before the derived constructor
        /// body.
        /// </summary>
        public virtual void InitDefaults() { }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handler exceptions are caught and traced so a faulty subscriber cannot abort the setter
        /// that called this; NotifyListener runs afterwards whether handlers failed, succeeded or
        /// none were attached.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "") {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only attributes, so the caller must already have an element start open on xw, as
        /// SerializeAsElement does. aktual and the two dates are first turned into schema text by
        /// XmlConvertAtomic.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
      XmlUtil.WriteAttribute(xw, klic, @"klic" , @"");
      XmlUtil.WriteAttribute(xw, n32, @"n32" , @"");
      XmlUtil.WriteAttribute(xw, n55, @"n55" , @"");
      XmlUtil.WriteAttribute(xw, agens, @"agens" , @"");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(aktual), @"aktual" , @"");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), @"plati_od" , @"");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), @"plati_do" , @"");
      XmlUtil.WriteAttribute(xw, poradi, @"poradi" , @"");
    }

        /// <summary>
        /// Wraps the attributes in an element named after the type in the empty namespace, which is
        /// the form Deserialize and CanDeserialize expect.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement(@"loctoVetaType", @"");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element start. It first scans all attributes and reports
        /// unknown ones, then reads each known attribute, then skips any content, and leaves the
        /// reader past the element. Errors are collected on xr rather than thrown, so the returned
        /// object may be only partly filled.
        /// </summary>
        public static loctoVetaType Deserialize( XmlReaderEx xr ) {
            if (xr.MoveToFirstAttribute()) {
                // Keys have the form namespace, colon, local name; these attributes are
                // unqualified, so their namespace is empty and "klic" becomes ":klic".
                var knownAttrs = new System.Collections.Generic.HashSet<string>() {
					@":klic", @":n32", @":n55", @":agens", @":aktual", @":plati_od", @":plati_do", @":poradi" };

				do {
                    // Namespace declarations and schema-instance attributes such as xsi:type may
                    // appear on any element, so they are not reported.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        // Scanning continues with the next attribute, so one element can add
                        // several exceptions.
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1320 });
					}
                } while (xr.MoveToNextAttribute());
            }
            
            // Built with the default constructor, so InitDefaults runs before any attribute value
            // is set.
            var __Val = new loctoVetaType();
            // Each read is wrapped in xr.Try together with its schema location. If parsing throws,
            // as ParseBigInteger might for non-numeric aktual text, the assignment never happens
            // and the field keeps its earlier value.
            if (xr.MoveToAttribute(@"klic", @"")) xr.Try(() => __Val.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1321);
            if (xr.MoveToAttribute(@"n32", @"")) xr.Try(() => __Val.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1322);
            if (xr.MoveToAttribute(@"n55", @"")) xr.Try(() => __Val.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1323);
            if (xr.MoveToAttribute(@"agens", @"")) xr.Try(() => __Val.agens = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1324);
            if (xr.MoveToAttribute(@"aktual", @"")) xr.Try(() => __Val.aktual = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1325);
            if (xr.MoveToAttribute(@"plati_od", @"")) xr.Try(() => __Val.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1326);
            if (xr.MoveToAttribute(@"plati_do", @"")) xr.Try(() => __Val.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1327);
            if (xr.MoveToAttribute(@"poradi", @"")) xr.Try(() => __Val.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1328);
            // The attribute reads leave the reader on an attribute node, and IsEmptyElement and
            // Depth below must be read on the element itself.
            xr.MoveToElement(); //Moves the reader back to the element node.

            // The type has no child content, so the only node expected after the start tag is its
            // end tag.
            if (!xr.IsEmptyElement) {
                // Depth of the start tag. The matching end tag has the same depth, and the skip
                // loop below stops on it.
                int d = xr.Depth;
                xr.ObjectParsingStart(__Val);
                xr.Read();

                // Any child element or text is reported once and then skipped by reading until the
                // depth returns to d. That lands on this element's end tag, or the loop stops at
                // the end of the input.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1320 });
                    while (xr.Read() && xr.Depth != d) ;
                }
            } else
                xr.ObjectParsingStart(__Val);
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // whatever node follows.
            xr.Read();
            xr.ObjectParsingEnd(__Val);
            return __Val;
        }

        /// <summary>
        /// Only inspects the current node and never moves the reader, so callers can test it before
        /// choosing to call Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// calledFromDerived suppresses the before and after hooks, so a derived Validate can call
        /// this and fire each hook only once itself. Each field check adds violations to ctx
        /// instead of returning early, so one call reports every problem.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidateAgens(ctx, path);
            ValidateAktual(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            ValidatePoradi(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// klic is required: null gives a Required violation, otherwise its length must be 1 to 4.
        /// For example "ABCDE" adds MaxLength with ActualValue 5.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null) {
        	if (klic != null) {
        		if (klic.Length < 1) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@klic]", Message = "MinLength", ExpectedValue = "1", ActualValue = klic.Length, FieldValue = klic, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1321 });
        		if (klic.Length > 4) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@klic]", Message = "MaxLength", ExpectedValue = "4", ActualValue = klic.Length, FieldValue = klic, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1321 });
        	} else 
        		ctx.AddViolation(new SchemaViolation{FieldName = path + "[@klic]", Message = "Required", ExpectedValue = null, ActualValue = null, FieldValue = null, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1321 });
        }

        /// <summary>
        /// Optional, so null passes; a non-null value must be 1 to 32 characters, and an empty
        /// string fails MinLength.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null) {
        	if (n32 != null) {
        		if (n32.Length < 1) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@n32]", Message = "MinLength", ExpectedValue = "1", ActualValue = n32.Length, FieldValue = n32, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1322 });
        		if (n32.Length > 32) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@n32]", Message = "MaxLength", ExpectedValue = "32", ActualValue = n32.Length, FieldValue = n32, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1322 });
        	}
        }

        /// <summary>
        /// Same optional rule with a limit of 55 characters.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path = null) {
        	if (n55 != null) {
        		if (n55.Length < 1) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@n55]", Message = "MinLength", ExpectedValue = "1", ActualValue = n55.Length, FieldValue = n55, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1323 });
        		if (n55.Length > 55) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@n55]", Message = "MaxLength", ExpectedValue = "55", ActualValue = n55.Length, FieldValue = n55, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1323 });
        	}
        }

        /// <summary>
        /// Same optional rule with a limit of 90 characters.
        /// </summary>
        public void ValidateAgens(ValidationContext ctx, string path = null) {
        	if (agens != null) {
        		if (agens.Length < 1) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@agens]", Message = "MinLength", ExpectedValue = "1", ActualValue = agens.Length, FieldValue = agens, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1324 });
        		if (agens.Length > 90) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@agens]", Message = "MaxLength", ExpectedValue = "90", ActualValue = agens.Length, FieldValue = agens, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1324 });
        	}
        }

        /// <summary>
        /// aktual is required and must lie from 1 to 3 inclusive: 0 adds MinInclusive, 4 adds
        /// MaxInclusive, and null adds Required.
        /// </summary>
        public void ValidateAktual(ValidationContext ctx, string path = null) {
        	if (aktual.HasValue) {
        		if (aktual < 1) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@aktual]", Message = "MinInclusive", ExpectedValue = "1", ActualValue = aktual, FieldValue = aktual, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1325 });
        		if (aktual > 3) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@aktual]", Message = "MaxInclusive", ExpectedValue = "3", ActualValue = aktual, FieldValue = aktual, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1325 });
        	} else 
        		ctx.AddViolation(new SchemaViolation{FieldName = path + "[@aktual]", Message = "Required", ExpectedValue = null, ActualValue = null, FieldValue = null, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1325 });
        }

        public void ValidatePlati_od(ValidationContext ctx, string path = null) {
        	if (plati_od.HasValue) {
        	}
        }

        public void ValidatePlati_do(ValidationContext ctx, string path = null) {
        	if (plati_do.HasValue) {
        	}
        }

        /// <summary>
        /// Same optional rule with a limit of 6 characters.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null) {
        	if (poradi != null) {
        		if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@poradi]", Message = "MinLength", ExpectedValue = "1", ActualValue = poradi.Length, FieldValue = poradi, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1328 });
        		if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation{FieldName = path + "[@poradi]", Message = "MaxLength", ExpectedValue = "6", ActualValue = poradi.Length, FieldValue = poradi, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1328 });
        	}
        }

        /// <summary>
        /// Kept out of XML and database mapping; nothing in this class reads or sets it.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block { get; set; }

        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl {
            // Created on first access, so the getter never returns null; the Prev getter below
            // works the same way.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }

        /// <summary>
        /// Applies one change by attribute name; a null or unknown Path changes nothing.
        /// Assignments go through the setters, so each applied change raises PropertyChanged.
        /// Values come from the first choice of action.Value, read as a string, an integer for
        /// aktual, or a date for the two date fields.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            switch (action.Path ?? "") {
                case "klic":
                    klic = action.Value._choice_0.StringValue;
                    break;
                case "n32":
                    n32 = action.Value._choice_0.StringValue;
                    break;
                case "n55":
                    n55 = action.Value._choice_0.StringValue;
                    break;
                case "agens":
                    agens = action.Value._choice_0.StringValue;
                    break;
                case "aktual":
                    aktual = action.Value._choice_0.IntegerValue.Value;
                    break;
                case "plati_od":
                    plati_od = action.Value._choice_0.DateValue;
                    break;
                case "plati_do":
                    plati_do = action.Value._choice_0.DateValue;
                    break;
                case "poradi":
                    poradi = action.Value._choice_0.StringValue;
                    break;
            }
        }

        /// <summary>
        /// Non-generic entry point for IVersioned. The cast throws InvalidCastException when
        /// newVersion is some other non-null type, and null passes through to the create path
        /// below.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (loctoVetaType)newVersion);
        }

        /// <summary>
        /// Treats this as the old version and adds one update for each field that differs in
        /// newVersion, in declaration order; equal objects give an empty list.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, loctoVetaType newVersion) {
            var actions = new List<DocumentAction>();
            var oldVersion = this;
            // With no new version, this object counts as newly created. A create action is added,
            // then a blank instance with no defaults is compared against this, so every non-null
            // field becomes an update. For example, klic "A1" and aktual 2 with everything else
            // null give one create action and two updates.
            if (newVersion == null) {
                oldVersion = new loctoVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                // newVersion is this and not null here, so this call takes the comparison path and
                // does not come back into this branch.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Strings compare by value and the nullable aktual and dates compare with lifted
            // operators, so null against null counts as equal and null against a value as
            // different.
            if (oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
            if (oldVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
            if (oldVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
            if (oldVersion.agens != newVersion.agens) UtilIVersioned.AddUpdate(actions, "agens", oldVersion.agens, newVersion.agens);
            if (oldVersion.aktual != newVersion.aktual) UtilIVersioned.AddUpdate(actions, "aktual", oldVersion.aktual, newVersion.aktual);
            if (oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            if (oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
            return actions;
        }

        /// <summary>
        /// The backing fields are protected, so derived classes can set them directly, which skips
        /// the change notifications the properties raise.
        /// </summary>
        protected string _klic;
        protected string _n32;
        protected string _n55;
        protected string _agens;
        protected BigInteger? _aktual;
        protected Date? _plati_od;
        protected Date? _plati_do;
        protected string _poradi;
        

        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [Field(Label = "klic", MinLength = 1, MaxLength = 4, Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "loctoVetaType:klic")]
        [DataMember(Name = "klic")]
        [XmlAttribute(AttributeName = "klic")]
        public string klic {
            get { return _klic; }
            set {
                // Notifies only when the value differs, so assigning the same value again, as
                // CopyToAtomic may, raises no event. The other setters follow the same pattern.
                if (value != _klic) {
                    _klic = value;
                    NotifyPropertyChanged("klic");
                }
            }
		}

        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "loctoVetaType:n32")]
        [DataMember(Name = "n32")]
        [XmlAttribute(AttributeName = "n32")]
        public string n32 {
            get { return _n32; }
            set {
                if (value != _n32) {
                    _n32 = value;
                    NotifyPropertyChanged("n32");
                }
            }
		}

        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "loctoVetaType:n55")]
        [DataMember(Name = "n55")]
        [XmlAttribute(AttributeName = "n55")]
        public string n55 {
            get { return _n55; }
            set {
                if (value != _n55) {
                    _n55 = value;
                    NotifyPropertyChanged("n55");
                }
            }
		}

        [System.ComponentModel.DataAnnotations.MaxLength(90)]
        [Field(Label = "agens", MinLength = 1, MaxLength = 90, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "loctoVetaType:agens")]
        [DataMember(Name = "agens")]
        [XmlAttribute(AttributeName = "agens")]
        public string agens {
            get { return _agens; }
            set {
                if (value != _agens) {
                    _agens = value;
                    NotifyPropertyChanged("agens");
                }
            }
		}

        /// <summary>
        /// There is no XmlAttribute mapping here, unlike on the string properties; the XML form
        /// read and written by Deserialize and Serialize is handled in those methods.
        /// </summary>
        [Field(Label = "aktual", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "loctoVetaType:aktual", MinInclusive = 1, MaxInclusive = 3, Required = true, Optional = false)]
        [DataMember(Name = "aktual")]
        public BigInteger? aktual {
            get { return _aktual; }
            set {
                if (value != _aktual) {
                    _aktual = value;
                    NotifyPropertyChanged("aktual");
                }
            }
		}

        [Field(Label = "plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "loctoVetaType:plati_od", Optional = true)]
        [DataMember(Name = "plati_od")]
        public Date? plati_od {
            get { return _plati_od; }
            set {
                if (value != _plati_od) {
                    _plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
            }
		}

        [Field(Label = "plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "loctoVetaType:plati_do", Optional = true)]
        [DataMember(Name = "plati_do")]
        public Date? plati_do {
            get { return _plati_do; }
            set {
                if (value != _plati_do) {
                    _plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
            }
		}

        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "loctoVetaType:poradi")]
        [DataMember(Name = "poradi")]
        [XmlAttribute(AttributeName = "poradi")]
        public string poradi {
            get { return _poradi; }
            set {
                if (value != _poradi) {
                    _poradi = value;
                    NotifyPropertyChanged("poradi");
                }
            }
		}

    /// <summary>
    /// The parent link is kept out of binary serialization and, through XmlIgnore below, out of
    /// XmlSerializer output; ToNode and CopyToAtomic don't carry it either.
    /// </summary>
    [NonSerialized]
    private object _Parent;

        [Field(Optional = false, Required = true, NodeUri = "loctoVetaType:__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get { return _Parent; }
            set { _Parent = value; }
        }

        /// <summary>
        /// ctx.DestInstances remembers targets already filled. If dest is already there, the copy
        /// is skipped and dest is returned unchanged, so no target is filled twice within one
        /// mapping run.
        /// </summary>
        public loctoVetaType CopyTo(loctoVetaType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest))
				return dest;
			else {
				CopyToAtomic(dest);
				ctx.AfterCopy(this, dest);
				return dest;
			}
		}

		/// <summary>
		/// Uses a fresh MappingContext and a new instance with defaults, which CopyToAtomic then
		/// overwrites with the eight field values.
		/// </summary>
		public object Clone() {
			return CopyTo(new loctoVetaType(), new MappingContext());
		}

        //skip this object, directly set simple members of dest
        public loctoVetaType CopyToAtomic(loctoVetaType dest) {
            // Assigns through the setters, so dest raises PropertyChanged for each field whose
            // value actually changes.
            dest.klic = this.klic;
            dest.n32 = this.n32;
            dest.n55 = this.n55;
            dest.agens = this.agens;
            dest.aktual = this.aktual;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            dest.poradi = this.poradi;
            return dest;
        }

        /// <summary>
        /// Null strings become empty text, and null aktual or dates also become empty text through
        /// string concatenation; the filter then drops every empty entry before the remaining
        /// values are joined in field order.
        /// </summary>
        public override string ToString() {
            var values = new String[] {
      klic ?? "",n32 ?? "",n55 ?? "",agens ?? "",aktual +"",plati_od +"",plati_do +"",poradi ?? ""
    };
            return values.Where((o) => o != "").Join(", ");
        }

        /// <summary>
        /// Creates a mapping context, and a node named after the type, when none is given. If ctx
        /// already holds a node for this object, its children are copied into _n and the method
        /// returns, which stops repeated or cyclic mapping. Otherwise this object is registered
        /// before its children are added.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node {
                Name = "loctoVetaType"
            };
            obvaRel.Xsd.Node nt;
            if (ctx.TryGetNode(this, out nt)) { _n.AddChildrenFromTypeNode(nt); return _n; }
            ctx.AddNode(this, _n);
            // klic and aktual are required and are always added with MinOccurs 1, even when null,
            // in which case Value is empty text. The optional fields are added only when they hold
            // a value.
            _n.Add(new Node{ Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1});
            if (this.n32 != null) _n.Add(new Node{ Name = "n32", Label = "n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1});
            if (this.n55 != null) _n.Add(new Node{ Name = "n55", Label = "n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1});
            if (this.agens != null) _n.Add(new Node{ Name = "agens", Label = "agens", Value = this.agens ?? "", ValueObj = this.agens, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new Node{ Name = "aktual", Label = "aktual", Value = this.aktual +"", ValueObj = this.aktual, MinOccurs = 1, MaxOccurs = 1});
            if (this.plati_od != null) _n.Add(new Node{ Name = "plati_od", Label = "plati_od", Value = this.plati_od +"", ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1});
            if (this.plati_do != null) _n.Add(new Node{ Name = "plati_do", Label = "plati_do", Value = this.plati_do +"", ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1});
            if (this.poradi != null) _n.Add(new Node{ Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1});
            // Lets consumers of the tree get back from the node to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
