/*
 * Maps one schema complex type to a C# object: two number6_6semilog attributes and two string
 * attributes, plus two optional child elements (skala_lok and prepocetAny). Deserialize reads it
 * from an XmlReaderEx and Serialize writes it back. Validate reports Required and length rules
 * into a ValidationContext. GetActions and ProcessDocumentAction record and replay changes between
 * versions. The CopyTo overloads deep-copy the object or convert it to the ds032002 types, and
 * ToNode builds a display tree. All of these share the property setters, which raise change
 * notifications and point each newly assigned child's __Parent back at this object.
 */
#pragma warning disable 108

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using obvaRel.Util;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd;
    using System.Xml;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;


    /// <summary>
    /// The DataContract and Field attributes carry the schema's names and labels. Every member
    /// below is reached through a property, so a direct field write would skip notification and
    /// re-parenting.
    /// </summary>
    [DataContract(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name="prepocetType")]
    [Field(Label="*prepocet - přepočet hodnoty a škály mezi lokální a národní jednotkou", Description="Fakultativní možnost pro vydání sdělované hodnoty a škály laboratorního vyšetření pacienta v lokálním vyjádření.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:prepocetType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class prepocetType : INativeSerializable, IValidatable, IVersioned<prepocetType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable  {
        /// <summary>
        /// Default construction allocates empty number6_6semilog instances for hodnota_lok and
        /// prepfak. Those two members are therefore non-null from the start, while both strings
        /// stay null.
        /// </summary>
        public prepocetType() {
            InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults and leaves every member null. GetActions uses this to
        /// build an empty baseline to compare against.
        /// </summary>
        public prepocetType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }
        /// <summary>
        /// This is virtual so a derived type can add defaults. Assigning through the properties
        /// fires PropertyChanged and sets __Parent on the new instances.
        /// </summary>
        public virtual void InitDefaults() {
            hodnota_lok = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog();
            prepfak = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog();
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the calling property's name when propertyName is omitted. An
        /// exception from a PropertyChanged subscriber is caught and traced, so the setter still
        /// completes. NotifyListener runs after the handlers whether or not one threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName="") {
            try {
                if(PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch(Exception e) {
                Trace.WriteLine(e.ToString());
            }
            
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes only the attributes and child elements, not the enclosing element, so the caller
        /// must already have started that element. Attributes come first because XmlWriter accepts
        /// attributes only right after a start tag. Null number members are skipped, while the two
        /// strings are passed to XmlUtil as they are.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            if(hodnota_lok!=null)
                XmlUtil.WriteAttribute (xw, hodnota_lok.SerializeToString(), "hodnota_lok", "");
            XmlUtil.WriteAttribute (xw, jednotka_lclp, "jednotka_lclp", "");
            if(prepfak!=null)
                XmlUtil.WriteAttribute (xw, prepfak.SerializeToString(), "prepfak", "");
            XmlUtil.WriteAttribute (xw, typpol_fh_lclp, "typpol_fh_lclp", "");
            // Child elements are written in schema order, skala_lok before prepocetAny.
            // Deserialize expects that same order.
            XmlUtil.WriteSerializableElement (xw, skala_lok, "skala_lok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement (xw, prepocetAny, "prepocetAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        public virtual void SerializeAsElement(XmlWriter xw) {
            // Use this when no enclosing element exists yet: it opens a prepocetType element in
            // the ds_ip namespace around Serialize.
            xw.WriteStartElement("prepocetType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this type's start element. It first checks every attribute and
        /// records an exception for each unexpected one without stopping. It then reads the four
        /// known attributes, parses the optional children in fixed order and leaves the reader
        /// after the element.
        /// </summary>
        public static prepocetType Deserialize(XmlReaderEx xr) {

            if(xr.MoveToFirstAttribute()) {
                // Each key is the namespace URI, a colon and the local name. Unqualified
                // attributes have an empty namespace URI, so jednotka_lclp is looked up as
                // ':jednotka_lclp'. xmlns declarations and xsi attributes are exempt from the
                // check.
                HashSet<string> expectedAttributes = new HashSet<string>() { ":hodnota_lok", ":jednotka_lclp", ":prepfak", ":typpol_fh_lclp"};
                do {
                    if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1176});
                } while(xr.MoveToNextAttribute());
            }
            
            // The parameterless constructor pre-fills hodnota_lok and prepfak. If those attributes
            // are absent, the result therefore holds empty instances rather than null.
            prepocetType o = new prepocetType();                     
            // Each attribute read runs inside xr.Try, together with its schema location. The
            // number types are parsed from the attribute's text by DeserializeFromString.
            if(xr.MoveToAttribute("hodnota_lok", "")) xr.Try(() => o.hodnota_lok = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(xr.ReadContentAsString(), null, xr, null), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1181);

            if(xr.MoveToAttribute("jednotka_lclp", "")) xr.Try(() => o.jednotka_lclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1182);

            if(xr.MoveToAttribute("prepfak", "")) xr.Try(() => o.prepfak = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(xr.ReadContentAsString(), null, xr, null), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1183);

            if(xr.MoveToAttribute("typpol_fh_lclp", "")) xr.Try(() => o.typpol_fh_lclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1184);

            // Moves back from the attributes to the element node, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Records the element's own depth. The recovery loop below reads until the reader
                // returns to this depth, which is where the element's end tag sits.
                var smallestOuterDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps into the content. Each CanDeserialize call only tests whether the current
                // node is an element with the given name and namespace, so a missing optional
                // child is skipped. A child that appears out of order falls through to the check
                // below.
                xr.Read();
                if(skalaType.CanDeserialize(xr, "skala_lok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.skala_lok = skalaType.Deserialize(xr);

                if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "prepocetAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.prepocetAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);

                // Anything still before the end tag, such as an unknown element, text, or
                // prepocetAny placed ahead of skala_lok, is recorded as one
                // UnexpectedNodeException. The rest of the content is then skipped up to this
                // element's end tag.
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1176 });
                    while(xr.Read() && xr.Depth != smallestOuterDepth) {
                    }
                }
            } else
                xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the caller's reader is left on
            // whatever follows. ObjectParsingStart has run in both branches before this point.
            xr.Read();
            xr.ObjectParsingEnd(o);
            
            return o;
        }
     
        /// <summary>
        /// Only compares namespace, local name and node type. It never moves the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
        /// <summary>
        /// Validates the child elements first, then the four attributes, extending path for each
        /// member. With calledFromDerived true, OnBeforeValidate and the final ctx.Validate are
        /// skipped, so a derived type calling in does not run those hooks twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateSkala_lok(ctx, path);
            ValidatePrepocetAny(ctx, path);
            ValidateHodnota_lok(ctx, path);
            ValidateJednotka_lclp(ctx, path);
            ValidatePrepfak(ctx, path);
            ValidateTyppol_fh_lclp(ctx, path);
            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// A child element adds a segment 'Q{namespace}name' after a slash. For example, path "x"
        /// becomes "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}skala_lok", and a null path gives the
        /// segment alone. A null optional child is not reported.
        /// </summary>
        public void ValidateSkala_lok(ValidationContext ctx, string path=null) {
            if(skala_lok != null) {
                skala_lok.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}skala_lok", false, calledFromDerived: false, index: 0);
            }
        }
        public void ValidatePrepocetAny(ValidationContext ctx, string path=null) {
            if(prepocetAny != null) {
                prepocetAny.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prepocetAny", false, calledFromDerived: false, index: 0);
            }
        }
        public void ValidateHodnota_lok(ValidationContext ctx, string path=null) {
            if(hodnota_lok!=null) {
                hodnota_lok.Validate(ctx, path + "[@hodnota_lok]", true, calledFromDerived:false, index: 0);
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@hodnota_lok]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1181 });
        }

        /// <summary>
        /// The allowed length is 1 to 20. An empty string gives MinLength, 21 characters give
        /// MaxLength with the actual length and value, and null gives Required. At most one
        /// violation is added per call.
        /// </summary>
        public void ValidateJednotka_lclp(ValidationContext ctx, string path=null) {
            if(jednotka_lclp != null) {
                if(jednotka_lclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@jednotka_lclp]", "MinLength", "1", jednotka_lclp.Length, jednotka_lclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1182 });
                if(jednotka_lclp.Length > 20)
                    ctx.AddViolation(new SchemaViolation(path + "[@jednotka_lclp]", "MaxLength", "20", jednotka_lclp.Length, jednotka_lclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1182 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@jednotka_lclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1182 });
        }
        /// <summary>
        /// Same rule as hodnota_lok. Only null is reported here; any other checks are left to
        /// number6_6semilog.Validate.
        /// </summary>
        public void ValidatePrepfak(ValidationContext ctx, string path=null) {
            if(prepfak!=null) {
                prepfak.Validate(ctx, path + "[@prepfak]", true, calledFromDerived:false, index: 0);
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@prepfak]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1183 });
        }

        /// <summary>
        /// Same pattern with a range of 1 to 2. For example, "abc" has length 3 and is reported as
        /// MaxLength with limit "2", actual length 3 and the value itself.
        /// </summary>
        public void ValidateTyppol_fh_lclp(ValidationContext ctx, string path=null) {
            if(typpol_fh_lclp != null) {
                if(typpol_fh_lclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@typpol_fh_lclp]", "MinLength", "1", typpol_fh_lclp.Length, typpol_fh_lclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1184 });
                if(typpol_fh_lclp.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@typpol_fh_lclp]", "MaxLength", "2", typpol_fh_lclp.Length, typpol_fh_lclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1184 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@typpol_fh_lclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1184 });
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public BlockType Block { get; set; }
        
        /// <summary>
        /// Both AccessControl objects are created on the first get, so the two getters never return
        /// null.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl {
            get {
                if(_AccessControl == null)
                    _AccessControl = new AccessControl();
                return _AccessControl;
            }
        }
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev {
            get {
                if(_AccessControlPrev == null)
                    _AccessControlPrev = new AccessControl();
                return _AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies one recorded change, addressed by member name; a null path is treated as "" and
        /// matches nothing. Names are matched character by character after a length test. The
        /// prefix "prep" is shared by prepocetAny (11 characters) and prepfak (7 characters), so it
        /// is tested once and then split by length. For an object member, any kind other than
        /// delete, set or update throws.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            var path = action.Path ?? "";
            if(path.Length==9 && path[0]=='s' && path[1]=='k' && path[2]=='a' && path[3]=='l' && path[4]=='a' && path[5]=='_' && path[6]=='l' && path[7]=='o' && path[8]=='k') {
                // delete clears the member, and set replaces it with the value carried by the
                // action. update passes the action's ChildBlocks together with the current
                // instance to ApplyChanges.
                if(action.ActionKind=="delete")
                    this.skala_lok = null;
                else if(action.ActionKind == "set") 
                    this.skala_lok = action.GetValue<skalaType>();
                else if(action.ActionKind == "update") 
                    UtilIVersioned.ApplyChanges<skalaType>(action.ChildBlocks, this.skala_lok);
                else
                    throw new Exception("Invalid action kind: "+action.ActionKind);
            } else if(path.Length>=4 && path[0]=='p' && path[1]=='r' && path[2]=='e' && path[3]=='p') {
                if(path.Length==11 && path[4]=='o' && path[5]=='c' && path[6]=='e' && path[7]=='t' && path[8]=='A' && path[9]=='n' && path[10]=='y') {
                    if(action.ActionKind=="delete")
                        this.prepocetAny = null;
                    else if(action.ActionKind == "set") 
                        this.prepocetAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                    else if(action.ActionKind == "update") 
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.prepocetAny);
                    else
                        throw new Exception("Invalid action kind: "+action.ActionKind);
                } else if(path.Length==7 && path[4]=='f' && path[5]=='a' && path[6]=='k') {
                    if(action.ActionKind=="delete")
                        this.prepfak = null;
                    else if(action.ActionKind == "set") 
                        this.prepfak = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>();
                    else if(action.ActionKind == "update") 
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action.ChildBlocks, this.prepfak);
                    else
                        throw new Exception("Invalid action kind: "+action.ActionKind);
                }
            } else if(path.Length==11 && path[0]=='h' && path[1]=='o' && path[2]=='d' && path[3]=='n' && path[4]=='o' && path[5]=='t' && path[6]=='a' && path[7]=='_' && path[8]=='l' && path[9]=='o' && path[10]=='k') {
                if(action.ActionKind=="delete")
                    this.hodnota_lok = null;
                else if(action.ActionKind == "set") 
                    this.hodnota_lok = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>();
                else if(action.ActionKind == "update") 
                    UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action.ChildBlocks, this.hodnota_lok);
                else
                    throw new Exception("Invalid action kind: "+action.ActionKind);
            } else if(path.Length==13 && path[0]=='j' && path[1]=='e' && path[2]=='d' && path[3]=='n' && path[4]=='o' && path[5]=='t' && path[6]=='k' && path[7]=='a' && path[8]=='_' && path[9]=='l' && path[10]=='c' && path[11]=='l' && path[12]=='p') {
                // The string members do not look at ActionKind. Any action on them assigns the
                // string taken from the action's value.
                this.jednotka_lclp = action.Value._choice_0.StringValue;
            } else if(path.Length==14 && path[0]=='t' && path[1]=='y' && path[2]=='p' && path[3]=='p' && path[4]=='o' && path[5]=='l' && path[6]=='_' && path[7]=='f' && path[8]=='h' && path[9]=='_' && path[10]=='l' && path[11]=='c' && path[12]=='l' && path[13]=='p') {
                this.typpol_fh_lclp = action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        /// Untyped entry point for the versioning interface. A newVersion of another type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
            return GetActions(ctx, (prepocetType)newVersion);
        }
        /// <summary>
        /// Compares this object, as the previous version, with newVersion. It returns the actions
        /// that turn the previous version into the new one.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, prepocetType newVersion) {
            List<DocumentAction> actions = new List<DocumentAction>();
            var prev = this;
            // A null newVersion means this object is new. The method emits a create action, then
            // compares an all-null baseline with this object so that every set member also appears
            // as an update. The explicit nulls keep the baseline empty even though hodnota_lok and
            // prepfak are object members.
            if(newVersion == null) {
                prev = new prepocetType(false);
                prev.hodnota_lok = null;
                prev.prepfak = null;
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(prev.GetActions(ctx, newVersion));
                return actions;
            }
            // For object members, AddObjectUpdate is called whenever either side is non-null, and
            // it decides whether anything changed. Strings use ordinary string equality, so going
            // from null to "" counts as a change.
            if(prev.skala_lok != null || newVersion.skala_lok != null)
                actions.AddObjectUpdate(ctx, nameof(skala_lok), prev.skala_lok, newVersion.skala_lok);
            if(prev.prepocetAny != null || newVersion.prepocetAny != null)
                actions.AddObjectUpdate(ctx, nameof(prepocetAny), prev.prepocetAny, newVersion.prepocetAny);
            if(prev.hodnota_lok != null || newVersion.hodnota_lok != null)
                actions.AddObjectUpdate(ctx, nameof(hodnota_lok), prev.hodnota_lok, newVersion.hodnota_lok);
            if(prev.jednotka_lclp != newVersion.jednotka_lclp)
                actions.AddUpdate(nameof(jednotka_lclp), prev.jednotka_lclp, newVersion.jednotka_lclp);
            if(prev.prepfak != null || newVersion.prepfak != null)
                actions.AddObjectUpdate(ctx, nameof(prepfak), prev.prepfak, newVersion.prepfak);
            if(prev.typpol_fh_lclp != newVersion.typpol_fh_lclp)
                actions.AddUpdate(nameof(typpol_fh_lclp), prev.typpol_fh_lclp, newVersion.typpol_fh_lclp);
            return actions;
        }

        
        protected skalaType _skala_lok;
        [DataMember(Name="skala_lok")]
        [XmlElement(ElementName="skala_lok")]
        [Field(Label="škála vztahující se k lokální hodnotě a jednotce", Description="Viz datový blok skala. pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#skala_lok_pok\">skala_lok - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:prepocetType:skala_lok", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public skalaType skala_lok {
            get {
                return _skala_lok;
            }
            set {
                // Storing the same value again does nothing. Otherwise the new child's __Parent is
                // set to this object and listeners are told; the old child's __Parent is left as
                // it was.
                if(value != _skala_lok) {
                    _skala_lok = value;
                    if(value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _prepocetAny;
        [Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:prepocetType:prepocetAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="prepocetAny")]
        [DataMember(Name="prepocetAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType prepocetAny {
            get {
                return _prepocetAny;
            }
            set {
                if(value != _prepocetAny) {
                    _prepocetAny = value;
                    if(value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog _hodnota_lok;
        [DataMember(Name="hodnota_lok")]
        [XmlAttribute(AttributeName="hodnota_lok")]
        [Field(Label="lokální hodnota", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#hodnota_lok_pok\">hodnota_lok - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:prepocetType:hodnota_lok", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog hodnota_lok {
            get {
                return _hodnota_lok;
            }
            set {
                if(value != _hodnota_lok) {
                    _hodnota_lok = value;
                    if(value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _jednotka_lclp;
        [MaxLength(20)]
        [XmlAttribute(AttributeName="jednotka_lclp")]
        [Field(Label="jednotka vztažená k lokální hodnotě (tj. k atributu hodnota_lok)", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#jednotka_lclp_pok\">jednotka_lclp - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:prepocetType:jednotka_lclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", MinLength=1, MaxLength=20)]
        [DataMember(Name="jednotka_lclp")]
        public string jednotka_lclp {
            get {
                return _jednotka_lclp;
            }
            set {
                // Strings compare by value, so assigning an equal string raises no notification.
                if(value != _jednotka_lclp) {
                    _jednotka_lclp = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog _prepfak;
        [XmlAttribute(AttributeName="prepfak")]
        [Field(Label="přepočítávací faktor", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#prepfak_pok\">prepfak - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:prepocetType:prepfak", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="prepfak")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog prepfak {
            get {
                return _prepfak;
            }
            set {
                if(value != _prepfak) {
                    _prepfak = value;
                    if(value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _typpol_fh_lclp;
        [DataMember(Name="typpol_fh_lclp")]
        [MaxLength(2)]
        [Field(Label="typ položky z hlediska formátu hodnoty v LČLP", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#typpol_fh_lclp_pok\">typpol_fh_lclp - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:prepocetType:typpol_fh_lclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", MinLength=1, MaxLength=2)]
        [XmlAttribute(AttributeName="typpol_fh_lclp")]
        public string typpol_fh_lclp {
            get {
                return _typpol_fh_lclp;
            }
            set {
                if(value != _typpol_fh_lclp) {
                    _typpol_fh_lclp = value;
                    // Also notifies typpol_fh_lclp_RefResolver, because that property is computed
                    // from this code.
                    NotifyPropertyChanged();
                    NotifyPropertyChanged(nameof(typpol_fh_lclp_RefResolver));
                }
            }
        }
        [DataMember(Name="typpol_fh_lclp_RefResolver")]
        [XmlElement(ElementName="typpol_fh_lclp_RefResolver")]
        [XmlIgnore()]
        [NotMapped()]
        [Field(Required=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:prepocetType:typpol_fh_lclp_RefResolver", Optional=false)]
        public Dasta4.Nclp.nclpfhVetaType typpol_fh_lclp_RefResolver {
            // Returns null without a lookup when the code is null. Otherwise it searches the
            // NCLPFH table from DataProvider by comparing against each row's klic after
            // TrimOrNull.
            get {
                if(typpol_fh_lclp == null)
                    return null;
                return DataProvider.CiselnikNclp.NCLPFH.VETA.GetValue(typpol_fh_lclp, x => x.klic.TrimOrNull());
            }
        }

        [XmlIgnore()]
        [NotMapped()]
        [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:prepocetType:typpol_fh_lclp_ValueSet", MaxOccurs=int.MaxValue, Optional=false)]
        [DataMember(Name="typpol_fh_lclp_ValueSet")]
        [XmlElement(ElementName="typpol_fh_lclp_ValueSet")]
        public BindingList<Dasta4.Nclp.nclpfhVetaType> typpol_fh_lclp_ValueSet {
            // Returns the shared table list itself, so every instance exposes the same
            // BindingList.
            get {
                return DataProvider.CiselnikNclp.NCLPFH.VETA;
            }
        }
        
        /// <summary>
        /// Plain storage with no change notification. The setters in this class fill the same
        /// property on the child objects they receive.
        /// </summary>
        protected object _Parent;
        [XmlIgnore()]
        [XmlElement(ElementName="__Parent")]
        [NotMapped()]
        [Field(Required=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:prepocetType:__Parent", Optional=false)]
        [DataMember(Name="__Parent")]
        public object __Parent {
            get { return _Parent; }
            set { _Parent = value; }
        }
        
        /// <summary>
        /// Fills dest through the _prepocetType overload and returns it under its prepocet type.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.prepocet CopyTo(Dasta4.http___tempuri_org_ds032002.prepocet dest, MappingContext ctx) {
            CopyTo((Dasta4.http___tempuri_org_ds032002._prepocetType)dest, ctx);
            return dest;
        }
        /// <summary>
        /// skala_lok is copied into a new destination object and the number members become strings
        /// through SerializeToString. The strings are assigned directly. A thrown exception stops
        /// the remaining copies and is recorded in ctx, and dest is still returned.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._prepocetType CopyTo(Dasta4.http___tempuri_org_ds032002._prepocetType dest, MappingContext ctx) {
			try {
                {
                    if (skala_lok != null) {
                        dest.skala_lok = skala_lok.CopyTo(
                                new Dasta4.http___tempuri_org_ds032002.skala_lok(),
                                ctx
                            );
                    }
                }
                {
                    if (hodnota_lok != null) {
                        dest.hodnota_lok = hodnota_lok.SerializeToString();
                    }
                }
                {
                    dest.jednotka_lclp = this.jednotka_lclp;
                }
                {
                    if (prepfak != null) {
                        dest.prepfak = prepfak.SerializeToString();
                    }
                }
                {
                    dest.typpol_fh_lclp = this.typpol_fh_lclp;
                }
            } catch(Exception e) {
                ctx.AddException(e);
            }
            return dest;
        }
        /// <summary>
        /// Deep copy into another prepocetType. When DestInstances.Add reports dest as already
        /// present, the method returns at once, which stops re-entry on shared or cyclic
        /// references. The strings are copied first through CopyToAtomic. Each object member is
        /// then copied into the instance ctx.GetInstance supplies, or set to null, so dest never
        /// keeps its own earlier children.
        /// </summary>
        public prepocetType CopyTo(prepocetType dest, MappingContext ctx) {
            if(!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            if (skala_lok != null)
                dest.skala_lok = skala_lok.CopyTo(
                        ctx.GetInstance(skala_lok),
                        ctx
                    );
            else
                dest.skala_lok = null;
            if (prepocetAny != null)
                dest.prepocetAny = prepocetAny.CopyTo(
                        ctx.GetInstance(prepocetAny),
                        ctx
                    );
            else
                dest.prepocetAny = null;
            if (hodnota_lok != null)
                dest.hodnota_lok = hodnota_lok.CopyTo(
                        ctx.GetInstance(hodnota_lok),
                        ctx
                    );
            else
                dest.hodnota_lok = null;
            if (prepfak != null)
                dest.prepfak = prepfak.CopyTo(
                        ctx.GetInstance(prepfak),
                        ctx
                    );
            else
                dest.prepfak = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Uses a fresh MappingContext for each call. The new target's InitDefaults values are
        /// overwritten by CopyTo, which becomes null where the source member is null.
        /// </summary>
        public Object Clone() {
            return CopyTo(new prepocetType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the two string members; the object members are left to CopyTo.
        /// </summary>
        public prepocetType CopyToAtomic(prepocetType dest) {
            dest.jednotka_lclp = this.jednotka_lclp;
            dest.typpol_fh_lclp = this.typpol_fh_lclp;
            return dest;
        }

        /// <summary>
        /// Joins the non-empty member texts with ", " in declaration order, and null members become
        /// "" and are dropped. For example, with only jednotka_lclp "mg" and typpol_fh_lclp "N"
        /// set, the result is "mg, N".
        /// </summary>
        public override string ToString() {
            var fields = new string[] { skala_lok + "", prepocetAny + "", hodnota_lok + "", jednotka_lclp ?? "", prepfak + "", typpol_fh_lclp ?? ""};
            return String.Join(", ", fields.Where(o => o != ""));
        }
        
        /// <summary>
        /// Builds a display tree, with ctx mapping objects to the nodes already built. If this
        /// object was seen before, the children of its existing node are attached to _n instead of
        /// recursing again. Otherwise the node is registered before its children are added, so a
        /// nested reference back to this object takes the first branch.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "prepocetType" };
            if (ctx.TryGetNode(this, out Node typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Attributes are added first, then elements. The two string attributes always get a
            // node, with "" shown for null, while object members are left out when null.
            if (hodnota_lok != null) _n.Add(((ITree)hodnota_lok).ToNode(new Node() { Name = "hodnota_lok", Label = "lokální hodnota", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#hodnota_lok_pok\">hodnota_lok - pokyny</a>", ValueObj = hodnota_lok, MinOccurs=1, MaxOccurs=1 }, ctx));
            _n.Add(new Node() { Name = "jednotka_lclp", Label = "jednotka vztažená k lokální hodnotě (tj. k atributu hodnota_lok)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBBR.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#jednotka_lclp_pok\">jednotka_lclp - pokyny</a>", Value = jednotka_lclp ?? "", ValueObj = jednotka_lclp, MinOccurs=1, MaxOccurs=1 });
            if (prepfak != null) _n.Add(((ITree)prepfak).ToNode(new Node() { Name = "prepfak", Label = "přepočítávací faktor", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#prepfak_pok\">prepfak - pokyny</a>", ValueObj = prepfak, MinOccurs=1, MaxOccurs=1 }, ctx));
            _n.Add(new Node() { Name = "typpol_fh_lclp", Label = "typ položky z hlediska formátu hodnoty v LČLP", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBBR.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#typpol_fh_lclp_pok\">typpol_fh_lclp - pokyny</a>", Value = typpol_fh_lclp ?? "", ValueObj = typpol_fh_lclp, MinOccurs=1, MaxOccurs=1 });
            if (skala_lok != null) _n.Add(((ITree)skala_lok).ToNode(new Node() { Name = "skala_lok", Label = "škála vztahující se k lokální hodnotě a jednotce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABS.htm", Description = "Viz datový blok skala. pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#skala_lok_pok\">skala_lok - pokyny</a>", ValueObj = skala_lok, MinOccurs=0, MaxOccurs=1 }, ctx));
            if (prepocetAny != null) _n.Add(((ITree)prepocetAny).ToNode(new Node() { Name = "prepocetAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = prepocetAny, MinOccurs=0, MaxOccurs=1 }, ctx));
            // The resolver getter repeats its table lookup each time it is read. The row it finds
            // is added as a child node only when the lookup returns something.
            if (typpol_fh_lclp_RefResolver != null) _n.Add(((ITree)typpol_fh_lclp_RefResolver).ToNode(new Node() { Name = "typpol_fh_lclp_RefResolver", Label = "typpol_fh_lclp_RefResolver", ValueObj = typpol_fh_lclp_RefResolver, MinOccurs=1, MaxOccurs=1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 108
