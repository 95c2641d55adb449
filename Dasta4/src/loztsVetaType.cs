/*
 * Defines one record type with four string attributes (klic, n32, n55, poradi) and two optional
 * dates (plati_od, plati_do), and moves it between XML, a validation context, a change-action list
 * and a display tree. Deserialize reads the attributes from an XmlReaderEx and records stray
 * attributes or child content as reader exceptions rather than throwing. Validate then checks the
 * length limits and reports violations to the context. GetActions compares two instances and emits
 * one update per differing field, and ProcessDocumentAction applies such an update by its path.
 * Every property setter raises change notifications only when the value actually differs, and
 * those notifications also reach the tree listener.
 */
namespace Dasta4 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Runtime.CompilerServices;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
 using System.Data.Common;
 using obvaRel.Util;
    using obvaRel.Xsd;
    using Dasta4;
 using System.Runtime.CompilerServices;
    using FieldAttribute = obvaRel.Util.FieldAttribute;
 using System.Runtime.CompilerServices;


    #region loztsVetaType ------------------------

    #region loztsVetaType Serialization, Deserialization, Validation

    [DataContract(Name="loztsVetaType", Namespace="")]
    [Field(NodeUri="loztsVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class loztsVetaType : INativeSerializable, IValidatable, IVersioned<loztsVetaType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {
         /// <summary>
         /// The parameterless constructor always runs InitDefaults, so instances built by
         /// Deserialize and Clone get whatever defaults a derived type supplies.
         /// </summary>
         public loztsVetaType()
         {
             InitDefaults();
         }

         /// <summary>
         /// Passing false leaves every field at its CLR default. GetActions relies on this to build
         /// an empty baseline to diff against.
         /// </summary>
         public loztsVetaType(bool initDefaults)
         {
             if (initDefaults)
                 InitDefaults();
         }

         /// <summary>
         /// Empty here, and virtual so derived types can seed values. Both constructors route
         /// through it, but only when defaults are requested.
         /// </summary>
         public virtual void InitDefaults()
         {
         }

 public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
         /// <summary>
         /// CallerMemberName fills in the calling property's name, so setters call this with no
         /// argument.
         /// </summary>
         protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
         {
              // Exceptions thrown by subscribers are caught and traced, so one faulty handler
              // neither breaks the setter nor stops the tree listener below from being notified.
              try
              {
                  if (PropertyChanged != null)
                      PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              } catch (Exception ex)
              {
                  System.Diagnostics.Trace.WriteLine(ex.ToString());
              }
              // The tree listener is notified outside the try block, so it runs even when there
              // are no PropertyChanged subscribers.
              TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         }

         /// <summary>
         /// Writes only attributes onto the element the caller has already opened. The dates go
         /// through XmlConvertAtomic.ToString first, so they are written as text.
         /// </summary>
         public virtual void Serialize(global::System.Xml.XmlWriter xw)
         {

             XmlUtil.WriteAttribute(xw, klic, "klic", "");
             XmlUtil.WriteAttribute(xw, n32, "n32", "");
             XmlUtil.WriteAttribute(xw, n55, "n55", "");
             XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
             XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
             XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
         }

         /// <summary>
         /// Wraps Serialize in its own start and end element for callers that need a standalone
         /// node rather than attributes on an existing one.
         /// </summary>
         public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
         {
             xw.WriteStartElement("loztsVetaType", "");
             Serialize(xw);
             xw.WriteEndElement();
         }

         /// <summary>
         /// The reader must be positioned on this type's element. On return it has been advanced
         /// past that element, including its end tag when there is one.
         /// </summary>
         public static loztsVetaType Deserialize(XmlReaderEx xr)
         {
             // The first pass over all attributes only reports unknown ones. Known attributes are
             // read in the second pass, so their order in the input does not matter.
             if (xr.MoveToFirstAttribute())
             {
                 // The keys are namespace plus ":" plus local name. Unqualified attributes have an
                 // empty namespace, so an attribute klic becomes ":klic".
                 var expectedAttrs = new HashSet<string>()
                 {
                     ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"
                 };
                 do
                 {
                     // Namespace declarations and XML Schema instance attributes such as xsi:type
                     // are tolerated. Any other attribute outside the set, for example a foo
                     // attribute producing ":foo", is recorded as an exception and skipped, and
                     // parsing continues.
                     if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                     {
                         xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1502 });
                     }
                 } while (xr.MoveToNextAttribute());
             }
             // The object is created only after the attribute scan. Each known attribute is then
             // read independently, and a missing one simply leaves the property unset.
             var o = new loztsVetaType();
             // Each read is wrapped in xr.Try together with the schema line for that attribute. A
             // bad value is therefore handled by the reader's Try rather than by a bare exception
             // escaping here.
             if (xr.MoveToAttribute("klic", ""))
                 xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1503);
             if (xr.MoveToAttribute("n32", ""))
                 xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1504);
             if (xr.MoveToAttribute("n55", ""))
                 xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1505);
             if (xr.MoveToAttribute("poradi", ""))
                 xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1506);
             // Date attributes are read as strings and then converted with Date.Parse inside the
             // same Try, so a malformed date is handled the same way as any other bad attribute.
             if (xr.MoveToAttribute("plati_od", ""))
                 xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1507);
             if (xr.MoveToAttribute("plati_do", ""))
                 xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1508);
             // Returns from the attribute nodes to the element itself, so that IsEmptyElement and
             // Depth describe the element and not the last attribute visited.
             xr.MoveToElement();
             if (!xr.IsEmptyElement)
             {
                // The depth is captured before reading into the content. It is the level the skip
                // loop below waits to return to.
                var startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps into the element's content. This type allows no content, so the next node
                // should be the matching end tag.
                xr.Read();
                 // Any child element, text or other node here is reported once, and the loop then
                 // discards everything up to the node back at the starting depth. A whole nested
                 // subtree is consumed without being parsed.
                 if (xr.NodeType != XmlNodeType.EndElement)
                 {
                     xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1502 });
                     // skip to end of this element (may be nested elements)
                     while (xr.Read() && xr.Depth != startDepth) { }
                 }
             }
             else
             {
                // An empty element such as <loztsVetaType klic="A"/> has no content and no end
                // tag, so parsing is only marked as started.
                xr.ObjectParsingStart(o);
             }
             // In both branches this final Read moves past the end tag or the empty element,
             // leaving the reader on the following sibling before parsing is marked as finished.
             xr.Read();
             xr.ObjectParsingEnd(o);
             return o;
         }
         /// <summary>
         /// Checks only the current node's name, namespace and node type. It does not move the
         /// reader.
         /// </summary>
         public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
         {
             return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
         }
         
         /// <summary>
         /// When a derived type calls this with calledFromDerived set, the context's before and
         /// after hooks are skipped, so they run once for the outermost type only. The index
         /// parameter is not used by this method.
         /// </summary>
         public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
         {
             if (!calledFromDerived)
                 ctx.OnBeforeValidate(this, path, anonymous);
             // The field checks all run in a fixed order and each one adds its violations to ctx
             // independently, so one failure does not stop the rest.
             ValidateKlic(ctx, path);
             ValidateN32(ctx, path);
             ValidateN55(ctx, path);
             ValidatePoradi(ctx, path);
             ValidatePlati_od(ctx, path);
             ValidatePlati_do(ctx, path);
             if (!calledFromDerived)
                 ctx.Validate(this, path, anonymous);
         }
         /// <summary>
         /// klic is the only required attribute. Null yields a Required violation, while a non-null
         /// value must be exactly one character long: "" gives MinLength and "AB" gives MaxLength
         /// with actual length 2.
         /// </summary>
         public void ValidateKlic(ValidationContext ctx, string path = null)
         {
             if (this.klic != null)
             {
                 if (this.klic.Length < 1)
                     ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1503 });
                 if (this.klic.Length > 1)
                     ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1503 });
             } else {
                 ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1503 });
             }
         }
         /// <summary>
         /// n32 is optional, so null is accepted. A present value must have 1 to 32 characters, so
         /// a 40-character string yields a MaxLength violation that carries the limit "32", the
         /// actual length 40 and the value itself.
         /// </summary>
         public void ValidateN32(ValidationContext ctx, string path = null)
         {
             if (this.n32 != null)
             {
                 if (this.n32.Length < 1)
                     ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1504 });
                 if (this.n32.Length > 32)
                     ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1504 });
             }
         }
         /// <summary>
         /// Same pattern as n32, but with an upper limit of 55 characters. An empty string still
         /// counts as present and fails MinLength.
         /// </summary>
         public void ValidateN55(ValidationContext ctx, string path = null)
         {
             if (this.n55 != null)
             {
                 if (this.n55.Length < 1)
                     ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1505 });
                 if (this.n55.Length > 55)
                     ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1505 });
             }
         }
         /// <summary>
         /// poradi is an optional string of 1 to 6 characters. For example "1234567" is reported as
         /// MaxLength with actual length 7.
         /// </summary>
         public void ValidatePoradi(ValidationContext ctx, string path = null)
         {
             if (this.poradi != null)
             {
                 if (this.poradi.Length < 1)
                     ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1506 });
                 if (this.poradi.Length > 6)
                     ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1506 });
             }
         }
         public void ValidatePlati_od(ValidationContext ctx, string path = null)
         {
             if (this.plati_od != null) {
             }
         }
         public void ValidatePlati_do(ValidationContext ctx, string path = null)
         {
             if (this.plati_do != null) {
             }
         }
         
         #endregion loztsVetaType Serialization, Deserialization, Validation
         

        #endregion loztsVetaType ------------------------

 

        #region loztsVetaType -------------------
         #region loztsVetaType members

         /// <summary>
         /// The Block and AccessControl members are excluded from XML serialization and from
         /// mapping, so they never appear in serialized output.
         /// </summary>
         BlockType _Block;
         [NotMapped]
         [XmlIgnore]
         public
         BlockType Block
         {
             get { return _Block; }
             set { _Block = value; }
         }
         AccessControl _AccessControl;
         [XmlIgnore]
         [NotMapped]
         public
         AccessControl AccessControl
         {
             // Created lazily on first read, so this getter never returns null.
             get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
         }

         AccessControl _AccessControlPrev;
         [NotMapped]
         [XmlIgnore]
         public
         AccessControl AccessControlPrev
         {
             get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
         }

         /// <summary>
         /// Applies a single field update addressed by path. Dispatch goes character by character:
         /// first on the leading letter, then on length and the remaining letters.
         /// </summary>
         public void ProcessDocumentAction(DocumentActionType action)
         {
             // A null path is treated as empty and matches no branch. Unknown paths such as "n99"
             // or "plati_x" are ignored silently.
             var path = action.Path ?? "";
             if (path.Length==4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
             {
                 // String fields take the StringValue of the action's value. The two date branches
                 // below take DateValue from the same choice instead.
                 this.klic = action.Value._choice_0.StringValue;
             }
             else if (path.Length>=1 && path[0] == 'n')
             {
                 if (path.Length==3 && path[1] == '3' && path[2] == '2')
                 {
                     this.n32 = action.Value._choice_0.StringValue;
                 }
                 else if (path.Length == 3 && path[1] == '5' && path[2] == '5')
                 {
                     this.n55 = action.Value._choice_0.StringValue;
                 }
             }
             else if (path.Length>=1 && path[0] == 'p')
             {
                 if (path.Length==6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
                 {
                     this.poradi = action.Value._choice_0.StringValue;
                 }
                 else if (path.Length>=6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
                 {
                     if (path.Length==8 && path[6] == 'o' && path[7] == 'd')
                     {
                         this.plati_od = action.Value._choice_0.DateValue;
                     }
                     else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o')
                     {
                         this.plati_do = action.Value._choice_0.DateValue;
                     }
                 }
             }
         }
         /// <summary>
         /// The untyped overload simply casts. Passing an object that is not a loztsVetaType throws
         /// an InvalidCastException.
         /// </summary>
         public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
         {
             return GetActions(ctx, (loztsVetaType)newVersion);
         }

         /// <summary>
         /// Compares this instance, treated as the old version, with newVersion and returns one
         /// update action per field that differs.
         /// </summary>
         public List<DocumentAction> GetActions(ActionsContext ctx, loztsVetaType newVersion)
         {
             List<DocumentAction> actions = new List<DocumentAction>();
             loztsVetaType oldVersion = this;
             // A null newVersion means "create this": a create action is added, then this instance
             // is diffed against an empty baseline. For example, with only klic="A" set, the
             // result is the create action plus one klic update.
             if (newVersion == null)
             {
                 oldVersion = new loztsVetaType(false);
                 newVersion = this;
                 UtilIVersioned.AddCreateAction(actions, this);
                 actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                 return actions;
             }
             // Strings are compared by value with !=, so null and "" count as different values.
             if (oldVersion.klic != newVersion.klic)
                 UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
             if (oldVersion.n32 != newVersion.n32)
                 UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
             if (oldVersion.n55 != newVersion.n55)
                 UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
             if (oldVersion.poradi != newVersion.poradi)
                 UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
             {
             // Nullable dates differ when exactly one side has a value, or when both have values
             // that are unequal. Two nulls produce no action.
             var ov_1 = oldVersion.plati_od;
             var nv_1 = newVersion.plati_od;
             if (ov_1.HasValue != nv_1.HasValue || ov_1.HasValue && ov_1.GetValueOrDefault() != nv_1.GetValueOrDefault())
                 UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
             }
             {
             var ov_1 = oldVersion.plati_do;
             var nv_1 = newVersion.plati_do;
             if (ov_1.HasValue != nv_1.HasValue || ov_1.HasValue && ov_1.GetValueOrDefault() != nv_1.GetValueOrDefault())
                 UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
             }
             return actions;
         }
         #endregion loztsVetaType members

         #region loztsVetaType Properties

                #region loztsVetaType.klic

         protected string _klic;
         

         [FieldAttribute(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="loztsVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
         [System.ComponentModel.DataAnnotations.MaxLength(1)]
         [DataMember(Name="klic")]
         [XmlAttribute(AttributeName="klic")]
         public string klic
         {
             get
             {
                 // Reads of the string properties never trigger a notification. Only a changing
                 // write does.
                 return _klic;
             }
             set
             {
                 // Assigning the current value again does nothing, so no PropertyChanged event and
                 // no tree notification are raised.
                 if (value != this._klic)
                 {
                     this._klic = value;
                     NotifyPropertyChanged();
                 }
             }
        }
         #endregion loztsVetaType.klic

         #region loztsVetaType.n32

         protected string _n32;
         

         [FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="loztsVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
         [System.ComponentModel.DataAnnotations.MaxLength(32)]
         [DataMember(Name="n32")]
         [XmlAttribute(AttributeName="n32")]
         public string n32
         {
             get
             {
                 return _n32;
             }
             set
             {
                 if (value != this._n32)
                 {
                     this._n32 = value;
                     NotifyPropertyChanged();
                 }
             }
        }
         #endregion loztsVetaType.n32

         #region loztsVetaType.n55

         protected string _n55;
         

         [FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="loztsVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
         [System.ComponentModel.DataAnnotations.MaxLength(55)]
         [DataMember(Name="n55")]
         [XmlAttribute(AttributeName="n55")]
         public string n55
         {
             get
             {
                 return _n55;
             }
             set
             {
                 if (value != this._n55)
                 {
                     this._n55 = value;
                     NotifyPropertyChanged();
                 }
             }
        }
         #endregion loztsVetaType.n55

         #region loztsVetaType.poradi

         protected string _poradi;
         

         [FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="loztsVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
         [System.ComponentModel.DataAnnotations.MaxLength(6)]
         [DataMember(Name="poradi")]
         [XmlAttribute(AttributeName="poradi")]
         public string poradi
         {
             get
             {
                 return _poradi;
             }
             set
             {
                 if (value != this._poradi)
                 {
                     this._poradi = value;
                     NotifyPropertyChanged();
                 }
             }
        }
         #endregion loztsVetaType.poradi

         #region loztsVetaType.plati_od

         protected Nullable<Date> _plati_od;
         
         [DataMember(Name="plati_od")]
         [FieldAttribute(Label="plati_od", Optional=true, NodeUri="loztsVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
         public Nullable<Date> plati_od
         {
             get { return _plati_od; }
             set
             {
                 // The same has-value and value test as GetActions, so setting null over null or
                 // repeating the same date raises no notification.
                 var oldValue = _plati_od;
                 var newValue = value;
                 if (oldValue.HasValue != newValue.HasValue || oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) {
                     _plati_od = value;
                     NotifyPropertyChanged();
                 }
             }
         }
         #endregion loztsVetaType.plati_od

         #region loztsVetaType.plati_do

         protected Nullable<Date> _plati_do;
         
         [DataMember(Name="plati_do")]
         [FieldAttribute(Label="plati_do", Optional=true, NodeUri="loztsVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
         public Nullable<Date> plati_do
         {
             get { return _plati_do; }
             set
             {
                 var oldValue = _plati_do;
                 var newValue = value;
                 if (oldValue.HasValue != newValue.HasValue || oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) {
                     _plati_do = value;
                     NotifyPropertyChanged();
                 }
             }
         }
         #endregion loztsVetaType.plati_do

        #endregion loztsVetaType Properties

        #region loztsVetaType Methods
        #region loztsVetaType.__Parent

        /// <summary>
        /// Holds a reference to whatever contains this record. It is excluded from XML
        /// serialization, and CopyToAtomic does not copy it.
        /// </summary>
        private System.Object _ParentField;
        [XmlIgnore]
        [NotMapped]
        [FieldAttribute(Required=true, Optional=false, NodeUri="loztsVetaType:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        public System.Object __Parent
        {
            get { return _ParentField; }
            set { _ParentField = value; }
        }
        #endregion loztsVetaType.__Parent
        /// <summary>
        /// Copies all members from this to dest.
        /// </summary>
        public loztsVetaType CopyTo(loztsVetaType dest, MappingContext ctx)
        {
            // If dest has already been added to ctx.DestInstances, it is returned as it is. This
            // stops a destination from being filled twice during one mapping.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // Only the scalar fields are copied here. ctx.AfterCopy then runs any extra per-pair
            // handling registered on the context.
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Shallow-clone this instance.
        /// </summary>
        /// <returns>A copy of this instance.</returns>
        public object Clone()
        {
            // A fresh MappingContext is used, so the new destination always passes the check in
            // CopyTo.
            return this.CopyTo(new loztsVetaType(), new MappingContext());
        }
        /// <summary>
        /// Copies all non-container members from this to dest.
        /// </summary>
        public loztsVetaType CopyToAtomic(loztsVetaType dest)
        {
// The copy goes through the property setters, so dest raises change notifications for each field
// whose value actually changes.
dest.klic = klic;
dest.n32 = n32;
dest.n55 = n55;
dest.poradi = poradi;
dest.plati_od = plati_od;
dest.plati_do = plati_do;
            return dest;
        }
        /// <summary>
        /// Builds a short display text from the non-empty fields. For example klic="A" and
        /// poradi="12" with everything else null give "A, 12".
        /// </summary>
        public override string ToString()
        {
            // Null strings become "", and a null date concatenated with "" also yields "". Both
            // are then removed by the Where filter.
            var tmp = new []
            {
klic ?? "", 
n32 ?? "", 
n55 ?? "", 
poradi ?? "", 
plati_od + "", 
plati_do + ""
            };
            return tmp.Where(o => o != "").Join(", ");
        }
        

        /// <summary>
        /// Builds a tree node for display. When no context is passed, a new MappingContextBase is
        /// created, so repeated-instance detection applies within this call only.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "loztsVetaType" };
            Node fromCtx;
            // If this instance already has a node in the context, its children are copied instead
            // of being rebuilt. An instance that is reached twice is therefore not expanded again.
            if (ctx.TryGetNode(this, out fromCtx))
            {
                _n.AddChildrenFromTypeNode(fromCtx);
                return _n;
            }
            // The node is registered before its children are added, so any later lookup of this
            // instance within the same context finds it.
            ctx.AddNode(this, _n);
// klic is always added, with MinOccurs 1, even when it is null; its Value then becomes "". The
// optional fields are added only when they are non-null.
_n.Add(new Node { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
if (this.n32 != null)
_n.Add(new Node { Name = "n32", Label = "n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
if (this.n55 != null)
_n.Add(new Node { Name = "n55", Label = "n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
if (this.poradi != null)
_n.Add(new Node { Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
// The date's Value is its text form, while ValueObj keeps the Nullable<Date> itself.
if (this.plati_od != null)
_n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = this.plati_od + "", ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
if (this.plati_do != null)
_n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = this.plati_do + "", ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
// The node keeps a reference back to this instance, so code consuming the tree can reach the
// record behind it.
_n.ValueObj = this;
            return _n;
        }
        #endregion loztsVetaType Methods
        #endregion loztsVetaType -------------------
       
    }
}
