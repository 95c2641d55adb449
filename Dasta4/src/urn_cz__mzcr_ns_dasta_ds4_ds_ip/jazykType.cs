/*
 * Maps one language entry from an XML schema onto an editable object with XML read and write,
 * schema checks, change tracking, deep copy and tree export. Deserialize fills the object from an
 * XmlReaderEx, reporting problems to the reader instead of throwing, and Serialize writes the same
 * six attributes and five child elements back. Validate runs one check per field against a
 * ValidationContext. GetActions diffs two versions into DocumentAction records, and
 * ProcessDocumentAction applies such records by member name. Every setter raises PropertyChanged
 * only when the value really changes. Child setters also point the child's __Parent back at this
 * object.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using ValidationContext = obvaRel.Xsd.ValidationContext;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// Holds the language fields. Code-bearing fields are plain strings, dat_ab is a nullable
    /// timestamp, and a, autor, dat_od, dat_do and jazykAny are child objects that are null when
    /// absent.
    /// </summary>
    [FieldAttribute(Label = "*agens - agens", Description = @"Mikroby a viry z číselníku agens.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataContractAttribute(Name = "jazykType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class jazykType : INativeSerializable, IValidatable, IVersioned<jazykType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// The parameterless constructor always runs InitDefaults, so Deserialize and Clone start
        /// from defaulted objects.
        /// </summary>
        public jazykType() 
        {
            this.InitDefaults();
                   
        }

        /// <summary>
        /// Passing false skips InitDefaults. GetActions relies on this to get a truly blank
        /// baseline when it diffs against nothing.
        /// </summary>
        public jazykType(bool initDefaults)
        {
            if(initDefaults)
                this.InitDefaults();
                   
        }

        /// <summary>
        /// Empty here. It is virtual so a derived type can set starting values, which both
        /// constructors then pick up.
        /// </summary>
        public virtual void InitDefaults()
        {
        }



        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the standard event and then the internal listener. CallerMemberName fills the
        /// name when a setter calls this with no argument.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // An exception thrown by any subscriber is caught and only traced, so one faulty
            // handler cannot stop a setter or the listener notification below.
            try {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception exc) {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }

            // Runs even when PropertyChanged has no subscribers or a handler threw, so the
            // listener always sees each real change.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Writes attributes first and elements after, as XmlWriter requires. It writes no start or
        /// end tag, so the caller must already have opened the element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Each attribute is written in the empty namespace, matching the string.Empty
            // namespace that Deserialize uses when it looks attributes up.
            XmlUtil.WriteAttribute(xw, jazyk_klic, "jazyk_klic", string.Empty);
            XmlUtil.WriteAttribute(xw, jazyk_text, "jazyk_text", string.Empty);
            XmlUtil.WriteAttribute(xw, pref, "pref", string.Empty);
            XmlUtil.WriteAttribute(xw, pozn, "pozn", string.Empty);
            XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab", string.Empty);
            XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd", string.Empty);

            // Elements go out in the fixed order a, autor, dat_od, dat_do, jazykAny. Deserialize
            // accepts them only in that order, so reordering these lines would produce XML this
            // class cannot read back. Element a belongs to a different namespace from the other
            // four.
            XmlUtil.WriteSerializableElement(xw, this.a, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.dat_od, "dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.dat_do, "dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.jazykAny, "jazykAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// Wraps Serialize in a jazykType element of the ds_ip namespace, for when this object is
        /// the root rather than a child named by its parent.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("jazykType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this type's start element and leaves it on the node
        /// after the matching end tag, or after the element itself if it is empty. Errors are
        /// collected with AddException rather than thrown, so parsing goes on and returns a partly
        /// filled object.
        /// </summary>
        public static jazykType Deserialize(XmlReaderEx xr)
        {
            jazykType o = new jazykType();
                  
            // Checks every attribute against the allowed set before reading any, so unknown
            // attributes are reported even though they are never read.
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus colon plus local name. Unqualified attributes have an
                // empty namespace, so jazyk_klic becomes ":jazyk_klic".
                HashSet<string> xns = new HashSet<string>() { ":jazyk_klic", ":jazyk_text", ":pref", ":pozn", ":dat_ab", ":ind_oprav_sd" };
                do {
                    // Namespace declarations and xsi attributes (for example xsi:type) are always
                    // allowed. Anything else outside the set, such as a foo attribute, adds an
                    // UnexpectedAttributeException and is then ignored.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !xns.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 163});
                    }
                         
                } while (xr.MoveToNextAttribute());
            }
                    
            // Each known attribute is read inside xr.Try, which ties any read failure to the
            // schema line passed in. A missing attribute simply leaves the property null.
            if (xr.MoveToAttribute("jazyk_klic", string.Empty)) //jazykType
            {
                xr.Try(() => {
                    o.jazyk_klic = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 171);
                
            }
            if (xr.MoveToAttribute("jazyk_text", string.Empty)) //jazykType
            {
                xr.Try(() => {
                    o.jazyk_text = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 172);
                
            }
            if (xr.MoveToAttribute("pref", string.Empty)) //jazykType
            {
                xr.Try(() => {
                    o.pref = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 173);
                
            }
            if (xr.MoveToAttribute("pozn", string.Empty)) //jazykType
            {
                xr.Try(() => {
                    o.pozn = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 180);
                
            }
            if (xr.MoveToAttribute("dat_ab", string.Empty)) //jazykType
            {
                xr.Try(() => {
                    // The timestamp goes through TypeParser.ParseDateTime. If parsing throws, Try
                    // reports it and dat_ab stays null.
                    o.dat_ab = (DateTime?)TypeParser.ParseDateTime(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 181);
                
            }
            if (xr.MoveToAttribute("ind_oprav_sd", string.Empty)) //jazykType
            {
                xr.Try(() => {
                    o.ind_oprav_sd = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 182);
                
            }

            // Returns from the attribute nodes to the owning element, so IsEmptyElement and Depth
            // below describe the element itself.
            xr.MoveToElement();
                   
            // Both branches call ObjectParsingStart exactly once before the final Read. Only a
            // non-empty element has children to walk.
            if (!xr.IsEmptyElement) {
                // Remembers the element's own depth so recovery below can skip to its end tag,
                // however deep unexpected content goes.
                int xrDepth = xr.Depth;
                xr.ObjectParsingStart(o);

                // Steps from the start tag onto the first child, or onto the end tag when there
                // are no children.
                xr.Read(); //jazykType
                // Each optional child is taken only if the current node matches its name and
                // namespace. A matching child's Deserialize consumes it and leaves the reader on
                // the next sibling, which is why the checks must stay in schema order.
                if (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.CanDeserialize(xr, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
                    o.a = urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.Deserialize(xr);
                }
                 
                // autor is declared in the ds_ip namespace here but is parsed with autorType from
                // the ds_type namespace.
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.autor = urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                }
                 
                // dat_od and dat_do share one type, so only the element name tells them apart.
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.dat_od = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                }
                 
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.dat_do = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                }
                 
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "jazykAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.jazykAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                 
                // Anything left here is out of order or unknown. For example, an a element after
                // autor cannot be picked up because its check already ran. The code reports it
                // once, then reads until the depth returns to the element's own, which lands on
                // its end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 163 });
                    while (xr.Read() && xr.Depth != xrDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Moves past the end tag, or past the empty element itself, so the caller's next check
            // sees the following sibling.
            xr.Read(); //jazykType
                   
            // Closes the bracket opened by ObjectParsingStart; the pair must stay balanced on both
            // branches.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// A pure peek that does not move the reader. It checks namespace, name and that the node
        /// is a start element, so an end tag with the same name never matches.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Checks child elements first and then attributes, each with its own path. When
        /// calledFromDerived is true, the before and after hooks are skipped so a derived type can
        /// call this and raise the hooks around its own checks only once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            // Children are checked only when present. Each child gets a path built from this one
            // plus a Q{namespace}name step.
            this.ValidateA(ctx, path);
            this.ValidateAutor(ctx, path);
            this.ValidateDat_od(ctx, path);
            this.ValidateDat_do(ctx, path);
            this.ValidateJazykAny(ctx, path);
            // The attribute checks append [@name] directly to path. With a null path the result is
            // just "[@jazyk_klic]", because concatenating null gives an empty string.
            this.ValidateJazyk_klic(ctx, path);
            this.ValidateJazyk_text(ctx, path);
            this.ValidatePref(ctx, path);
            this.ValidatePozn(ctx, path);
            this.ValidateDat_ab(ctx, path);
            this.ValidateInd_oprav_sd(ctx, path);

            // Fires after all field checks, so the context sees this object once its violations
            // are recorded.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }


        /// <summary>
        /// With path null the child path is "Q{...ds_dasta}a"; with path "/r" it is
        /// "/r/Q{...ds_dasta}a". The child is validated as named (anonymous false) and runs its own
        /// hooks.
        /// </summary>
        public void ValidateA(ValidationContext ctx, string path = null)
        {
            if (this.a != null)
            {
                this.a.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a", false, false, 0);
            }
        }

        public void ValidateAutor(ValidationContext ctx, string path = null)
        {
            if (this.autor != null)
            {
                this.autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
            }
        }

        public void ValidateDat_od(ValidationContext ctx, string path = null)
        {
            if (this.dat_od != null)
            {
                this.dat_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_od", false, false, 0);
            }
        }

        public void ValidateDat_do(ValidationContext ctx, string path = null)
        {
            if (this.dat_do != null)
            {
                this.dat_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_do", false, false, 0);
            }
        }

        public void ValidateJazykAny(ValidationContext ctx, string path = null)
        {
            if (this.jazykAny != null)
            {
                this.jazykAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jazykAny", false, false, 0);
            }
        }

        /// <summary>
        /// Required attribute. A null value gives one Required violation. Otherwise the length must
        /// be between 1 and 10, so "" fails MinLength and an 11-character code fails MaxLength.
        /// </summary>
        public void ValidateJazyk_klic(ValidationContext ctx, string path = null)
        {
            if (this.jazyk_klic != null)
            {
                
                if(this.jazyk_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@jazyk_klic]", "MinLength", "1", this.jazyk_klic.Length, this.jazyk_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 171 });
                if(this.jazyk_klic.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@jazyk_klic]", "MaxLength", "10", this.jazyk_klic.Length, this.jazyk_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 171 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@jazyk_klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 171 });
        }

        /// <summary>
        /// Optional attribute, so null is accepted. When present it must be 1 to 60 characters
        /// long.
        /// </summary>
        public void ValidateJazyk_text(ValidationContext ctx, string path = null)
        {
            if (this.jazyk_text != null)
            {
                
                if(this.jazyk_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@jazyk_text]", "MinLength", "1", this.jazyk_text.Length, this.jazyk_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 172 });
                if(this.jazyk_text.Length > 60) ctx.AddViolation(new SchemaViolation(path + "[@jazyk_text]", "MaxLength", "60", this.jazyk_text.Length, this.jazyk_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 172 });
            }
        }

        /// <summary>
        /// Required attribute limited to "P" or "M".
        /// </summary>
        public void ValidatePref(ValidationContext ctx, string path = null)
        {
            if (this.pref != null)
            {
                 var pref_EnumValues = new [] {"P", "M"};
                
                // The list check and the length check are independent, so a value like "PM"
                // records two violations, Enumeration and Length, while "X" records only
                // Enumeration.
                if(!(pref_EnumValues).Contains(this.pref??"")) ctx.AddViolation(new SchemaViolation(path + "[@pref]", "Enumeration", "new []{\"P\", \"M\"}", this.pref, this.pref) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 173 });
                if(!(this.pref.Length == 1)) ctx.AddViolation(new SchemaViolation(path + "[@pref]", "Length", "1", this.pref.Length, this.pref) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 173 });
                
            } else ctx.AddViolation(new SchemaViolation(path + "[@pref]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 173 });
        }

        public void ValidatePozn(ValidationContext ctx, string path = null)
        {
            if (this.pozn != null)
            {
                
                // Optional note. When present it must be 1 to 80 characters; an empty string gives
                // a MinLength violation.
                if(this.pozn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@pozn]", "MinLength", "1", this.pozn.Length, this.pozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 180 });
                if(this.pozn.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@pozn]", "MaxLength", "80", this.pozn.Length, this.pozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 180 });
            }
        }

        public void ValidateDat_ab(ValidationContext ctx, string path = null)
        {
            if (this.dat_ab != null)
            {
            }
        }

        /// <summary>
        /// Required one-letter flag with seven allowed letters. Null gives Required, and any other
        /// value goes through both the enumeration and the length checks, like pref.
        /// </summary>
        public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null)
        {
            if (this.ind_oprav_sd != null)
            {
                 var ind_oprav_sd_EnumValues = new [] {"N", "E", "S", "U", "Z", "P", "B"};
                
                if(!(ind_oprav_sd_EnumValues).Contains(this.ind_oprav_sd??"")) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", this.ind_oprav_sd, this.ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 182 });
                if(!(this.ind_oprav_sd.Length == 1)) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Length", "1", this.ind_oprav_sd.Length, this.ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 182 });
                
            } else ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 182 });
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created lazily on first read, so the getter never returns null and objects that never
        /// touch it carry no instance.
        /// </summary>
        private AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControl {
            get {
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            }
        }

        /// <summary>
        /// Same lazy creation as AccessControl, kept in a separate instance.
        /// </summary>
        private AccessControl _AccessControlPrev;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            }
        }

        /// <summary>
        /// Applies one recorded change, using the member name in action.Path. It dispatches by
        /// comparing characters one at a time. Child members accept "delete", "set" and "update",
        /// and any other kind throws. Attribute members take the value from action.Value._choice_0
        /// without checking the kind. A path that matches nothing changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path becomes empty and fails every branch below, so it is a no-op.
            string path = action.Path ?? "";
            // The first letter splits the member names into groups. For example, "autor" enters
            // this branch through its leading 'a' and is then told apart from "a" by length 5.
            if(path.Length >= 1 && path[0] == 'a') {
                if (path.Length == 1) {
                    if (action.ActionKind == "delete") 
                        this.a = null;
                    else if (action.ActionKind == "set") 
                        this.a = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>();
                    else if (action.ActionKind == "update") 
                        action.ChildBlocks.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(this.a);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                } else if (path.Length == 5 && path[1] == 'u' && path[2] == 't' && path[3] == 'o' && path[4] == 'r') {
                    // "update" passes the current autor to ApplyChanges, which receives null if
                    // autor was never set.
                    if (action.ActionKind == "delete") 
                        this.autor = null;
                    else if (action.ActionKind == "set") 
                        this.autor = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
                    else if (action.ActionKind == "update") 
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                
            } else if(path.Length >= 4 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_') {
                // Inside the "dat_" group the last two letters pick the member: "od" and "do" are
                // child objects, while "ab" is the timestamp attribute.
                if (path.Length == 6 && path[4] == 'o' && path[5] == 'd') {
                    if (action.ActionKind == "delete") 
                        this.dat_od = null;
                    else if (action.ActionKind == "set") 
                        this.dat_od = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>();
                    else if (action.ActionKind == "update") 
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_od);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                } else if (path.Length == 6 && path[4] == 'd' && path[5] == 'o') {
                    if (action.ActionKind == "delete") 
                        this.dat_do = null;
                    else if (action.ActionKind == "set") 
                        this.dat_do = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>();
                    else if (action.ActionKind == "update") 
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_do);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                } else if (path.Length == 6 && path[4] == 'a' && path[5] == 'b') {
                    // Assigns DateTimeValue, so a "delete" action here sets dat_ab to whatever
                    // that value holds rather than to a dedicated null.
                    this.dat_ab = action.Value._choice_0.DateTimeValue;
                }
                
            } else if(path.Length >= 5 && path[0] == 'j' && path[1] == 'a' && path[2] == 'z' && path[3] == 'y' && path[4] == 'k') {
                // "jazykAny" is length 8, and "jazyk_klic" and "jazyk_text" are both length 10
                // with an underscore at index 5, so length and that character keep the three
                // apart.
                if (path.Length == 8 && path[5] == 'A' && path[6] == 'n' && path[7] == 'y') {
                    if (action.ActionKind == "delete") 
                        this.jazykAny = null;
                    else if (action.ActionKind == "set") 
                        this.jazykAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                    else if (action.ActionKind == "update") 
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.jazykAny);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                } else if (path.Length >= 6 && path[5] == '_') {
                    if (path.Length == 10 && path[6] == 'k' && path[7] == 'l' && path[8] == 'i' && path[9] == 'c') {
                        this.jazyk_klic = action.Value._choice_0.StringValue;
                    } else if (path.Length == 10 && path[6] == 't' && path[7] == 'e' && path[8] == 'x' && path[9] == 't') {
                        this.jazyk_text = action.Value._choice_0.StringValue;
                    }
                }
                
            } else if(path.Length >= 1 && path[0] == 'p') {
                // "pref" and "pozn" share the letter p and the length 4, so the second letter
                // decides.
                if (path.Length == 4 && path[1] == 'r' && path[2] == 'e' && path[3] == 'f') {
                    this.pref = action.Value._choice_0.StringValue;
                } else if (path.Length == 4 && path[1] == 'o' && path[2] == 'z' && path[3] == 'n') {
                    this.pozn = action.Value._choice_0.StringValue;
                }
                
            } else if(path.Length == 12 && path[0] == 'i' && path[1] == 'n' && path[2] == 'd' && path[3] == '_' && path[4] == 'o' && path[5] == 'p' && path[6] == 'r' && path[7] == 'a' && path[8] == 'v' && path[9] == '_' && path[10] == 's' && path[11] == 'd') {
                this.ind_oprav_sd = action.Value._choice_0.StringValue;
            }
            
        }

        /// <summary>
        /// Untyped entry point for the versioning interface. It casts, so passing an object of
        /// another type throws InvalidCastException, while null passes through and is treated as a
        /// creation.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) 
        {
            return GetActions(ctx, ( jazykType)newVersion);
        }

        /// <summary>
        /// Treats this as the old version and newVersion as the new one. Children that are set on
        /// either side are compared with AddObjectUpdate. Attributes are compared by value and
        /// produce an AddUpdate only when they differ.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, jazykType newVersion) 
        {
            List<DocumentAction> ret = new List<DocumentAction>();

            jazykType oldVersion = this;

            // With no newer version this object counts as newly created. It records a create
            // action, then diffs a blank instance against this one, so every set field shows up as
            // an update from null.
            if(newVersion == null) {
                oldVersion = new jazykType(false);
                newVersion = this;

                UtilIVersioned.AddCreateAction(ret, this);
                ret.AddRange(oldVersion.GetActions(ctx, newVersion));
                return ret;
            }
                    
            // Skipped only when both sides are null. That avoids an empty update when a child is
            // absent in both versions.
            if (oldVersion.a != null || newVersion.a != null)
                UtilIVersioned.AddObjectUpdate(ret, ctx, "a", oldVersion.a, newVersion.a);

            if (oldVersion.autor != null || newVersion.autor != null)
                UtilIVersioned.AddObjectUpdate(ret, ctx, "autor", oldVersion.autor, newVersion.autor);

            if (oldVersion.dat_od != null || newVersion.dat_od != null)
                UtilIVersioned.AddObjectUpdate(ret, ctx, "dat_od", oldVersion.dat_od, newVersion.dat_od);

            if (oldVersion.dat_do != null || newVersion.dat_do != null)
                UtilIVersioned.AddObjectUpdate(ret, ctx, "dat_do", oldVersion.dat_do, newVersion.dat_do);

            if (oldVersion.jazykAny != null || newVersion.jazykAny != null)
                UtilIVersioned.AddObjectUpdate(ret, ctx, "jazykAny", oldVersion.jazykAny, newVersion.jazykAny);

            // String != compares contents, so equal text in two different string instances
            // produces no action.
            if (oldVersion.jazyk_klic != newVersion.jazyk_klic) {
                UtilIVersioned.AddUpdate(ret, "jazyk_klic", oldVersion.jazyk_klic, newVersion.jazyk_klic);
            }

            if (oldVersion.jazyk_text != newVersion.jazyk_text) {
                UtilIVersioned.AddUpdate(ret, "jazyk_text", oldVersion.jazyk_text, newVersion.jazyk_text);
            }

            if (oldVersion.pref != newVersion.pref) {
                UtilIVersioned.AddUpdate(ret, "pref", oldVersion.pref, newVersion.pref);
            }

            if (oldVersion.pozn != newVersion.pozn) {
                UtilIVersioned.AddUpdate(ret, "pozn", oldVersion.pozn, newVersion.pozn);
            }

            // Nullable comparison: null against any value counts as a change, and two equal
            // timestamps do not.
            if (oldVersion.dat_ab != newVersion.dat_ab) {
                UtilIVersioned.AddUpdate(ret, "dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
            }

            if (oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd) {
                UtilIVersioned.AddUpdate(ret, "ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);
            }

            return ret;
        }

        [FieldAttribute(Label = "kontakt na tlumočníka", Description = @"pokyny: u neběžných jazyků je cenné uvádět kontakt na tlumočníka; pracuje se pouze s typem adr. T", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:a", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
        [DataMemberAttribute(Name = "a")]
        [XmlElementAttribute(ElementName = "a")]
        public  urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a a { get { 
                   return _a; 
               }
                set {
                     
                   // The reference check stops repeat notifications and re-parenting when the same
                   // child is assigned again. Assigning null clears the field and still notifies.
                   if (value != this._a) {
                       this._a=value;
                       // Only a non-null child gets its back-reference. That link lets the child
                       // find this owner.
                       if (value != null)
                           value.__Parent = this;
                       this.NotifyPropertyChanged("a");
                   }
                }
        }
        protected urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a _a;

        [FieldAttribute(Label = "autor vložení nebo aktualizace údaje", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGE.htm#autor_pok"">autor - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:autor", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name = "autor")]
        [XmlElementAttribute(ElementName = "autor")]
        public  urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor { get { 
                   return _autor; 
               }
                set {
                     
                   if (value != this._autor) {
                       this._autor=value;
                       if (value != null)
                           value.__Parent = this;
                       this.NotifyPropertyChanged("autor");
                   }
                }
        }
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;

        [FieldAttribute(Label = "datum - od", Description = @"pokyny: od kdy je údaj platný; uvádí se s ohledem na tlumočníka", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:dat_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name = "dat_od")]
        [XmlElementAttribute(ElementName = "dat_od")]
        public  urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_od { get { 
                   return _dat_od; 
               }
                set {
                     
                   if (value != this._dat_od) {
                       this._dat_od=value;
                       if (value != null)
                           value.__Parent = this;
                       this.NotifyPropertyChanged("dat_od");
                   }
                }
        }
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_od;

        [FieldAttribute(Label = "datum - do", Description = @"pokyny: do kdy je (byl) údaj platný; není-li vyplněno, platí dosud; uvádí se s ohledem na tlumočníka", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:dat_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name = "dat_do")]
        [XmlElementAttribute(ElementName = "dat_do")]
        public  urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_do { get { 
                   return _dat_do; 
               }
                set {
                     
                   if (value != this._dat_do) {
                       this._dat_do=value;
                       if (value != null)
                           value.__Parent = this;
                       this.NotifyPropertyChanged("dat_do");
                   }
                }
        }
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_do;

        [FieldAttribute(Label = "firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:jazykAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name = "jazykAny")]
        [XmlElementAttribute(ElementName = "jazykAny")]
        public  urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType jazykAny { get { 
                   return _jazykAny; 
               }
                set {
                     
                   if (value != this._jazykAny) {
                       this._jazykAny=value;
                       if (value != null)
                           value.__Parent = this;
                       this.NotifyPropertyChanged("jazykAny");
                   }
                }
        }
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _jazykAny;

        [FieldAttribute(Label = "jazyk - kód", MinLength = 1, MaxLength = 10, Description = @"poznámka: pro češtinu = cs-CZ", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:jazyk_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name = "jazyk_klic")]
        [XmlAttributeAttribute(AttributeName = "jazyk_klic")]
        [MaxLength(10)]
        public  string jazyk_klic { get { 
                   return _jazyk_klic; 
               }
                set {
                     
                   // Every string setter compares by value, so assigning equal text raises no
                   // event.
                   if (value != this._jazyk_klic) {
                       this._jazyk_klic=value;
                       this.NotifyPropertyChanged("jazyk_klic");
                       // Also notifies the derived jazyk_klic_RefResolver, because its result
                       // depends on this field and bound views must refresh it too.
                       this.NotifyPropertyChanged("jazyk_klic_RefResolver");
                   }
                }
        }
        protected string _jazyk_klic;

        [FieldAttribute(Label = "jazyk - text", MinLength = 1, MaxLength = 60, Description = @"", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:jazyk_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name = "jazyk_text")]
        [XmlAttributeAttribute(AttributeName = "jazyk_text")]
        [MaxLength(60)]
        public  string jazyk_text { get { 
                   return _jazyk_text; 
               }
                set {
                     
                   if (value != this._jazyk_text) {
                       this._jazyk_text=value;
                       this.NotifyPropertyChanged("jazyk_text");
                   }
                }
        }
        protected string _jazyk_text;

        [FieldAttribute(Label = "preferovaný jazyk", Enumeration=new string[]{"P","M"}, Length = 1, Description = @"", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:pref", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name = "pref")]
        [XmlAttributeAttribute(AttributeName = "pref")]
        [MaxLength(1)]
        public  string pref { get { 
                   return _pref; 
               }
                set {
                     
                   if (value != this._pref) {
                       this._pref=value;
                       this.NotifyPropertyChanged("pref");
                       // Refreshes pref_RefResolver, which turns the stored code into its
                       // description text.
                       this.NotifyPropertyChanged("pref_RefResolver");
                   }
                }
        }
        protected string _pref;

        [FieldAttribute(Label = "poznámka", MinLength = 1, MaxLength = 80, Description = @"pokyny: informace k tlumočníkovi a jiné poznámky k získání údajů", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:pozn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name = "pozn")]
        [XmlAttributeAttribute(AttributeName = "pozn")]
        [MaxLength(80)]
        public  string pozn { get { 
                   return _pozn; 
               }
                set {
                     
                   if (value != this._pozn) {
                       this._pozn=value;
                       this.NotifyPropertyChanged("pozn");
                   }
                }
        }
        protected string _pozn;

        [FieldAttribute(Label = "datum a čas aktualizace údaje", Description = @"pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:dat_ab", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name = "dat_ab")]
        [XmlAttributeAttribute(AttributeName = "dat_ab")]
        public  DateTime? dat_ab { get { 
                   return _dat_ab; 
               }
                set {
                     
                   if (value != this._dat_ab) {
                       this._dat_ab=value;
                       this.NotifyPropertyChanged("dat_ab");
                   }
                }
        }
        protected DateTime? _dat_ab;

        [FieldAttribute(Label = "indikace opravného sdělení", Enumeration=new string[]{"N","E","S","U","Z","P","B"}, Length = 1, Description = @"", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:ind_oprav_sd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMemberAttribute(Name = "ind_oprav_sd")]
        [XmlAttributeAttribute(AttributeName = "ind_oprav_sd")]
        [MaxLength(1)]
        public  string ind_oprav_sd { get { 
                   return _ind_oprav_sd; 
               }
                set {
                     
                   if (value != this._ind_oprav_sd) {
                       this._ind_oprav_sd=value;
                       this.NotifyPropertyChanged("ind_oprav_sd");
                       // Refreshes ind_oprav_sd_RefResolver for the same reason as pref.
                       this.NotifyPropertyChanged("ind_oprav_sd_RefResolver");
                   }
                }
        }
        protected string _ind_oprav_sd;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:pref_RefResolver")]
        [DataMemberAttribute(Name = "pref_RefResolver")]
        [XmlElementAttribute(ElementName = "pref_RefResolver")]
        [XmlIgnore]
        public  string pref_RefResolver { get {
                   // Maps the raw code to a readable description by exact, case-sensitive match. A
                   // lowercase "p" or any code not listed gets null.
                   if (this._pref == "P")
                       return "jazyk preferovaný";
                   if (this._pref == "M")
                       return "jazyk též možný";
                   if (this._pref == "Nebude")
                       return "li pref vyplněno a bude uveden jeden jazyk, považuje se za jazyk preferovaný.";
                   return null;
               } 
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:ind_oprav_sd_RefResolver")]
        [DataMemberAttribute(Name = "ind_oprav_sd_RefResolver")]
        [XmlElementAttribute(ElementName = "ind_oprav_sd_RefResolver")]
        [XmlIgnore]
        public  string ind_oprav_sd_RefResolver { get {
                   // Only "N", "E" and "S" have descriptions here. The other four allowed codes,
                   // "U", "Z", "P" and "B", resolve to null.
                   if (this._ind_oprav_sd == "N")
                       return "nejedná se o opravu";
                   if (this._ind_oprav_sd == "E")
                       return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
                   if (this._ind_oprav_sd == "S")
                       return "původní sdělení stornovat! (bez dodání nové hodnoty)";
                   return null;
               } 
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:jazyk_klic_RefResolver")]
        [DataMemberAttribute(Name = "jazyk_klic_RefResolver")]
        [XmlElementAttribute(ElementName = "jazyk_klic_RefResolver")]
        [XmlIgnore]
        public  ejazykVetaType jazyk_klic_RefResolver { get {
                   // Looks the code up in the EJAZYK code list. A null code returns null at once
                   // and skips the lookup.
                   if (this.jazyk_klic == null)
                       return null;
                   
                   // Rows are matched on their key after TrimOrNull, so a row stored with padding
                   // still matches the trimmed code, e.g. " cs-CZ " against "cs-CZ".
                   return LinqUtil.GetValue(DataProvider.CiselnikDs.EJAZYK.VETA, this.jazyk_klic, x => x.klic.TrimOrNull());
               } 
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [DataMemberAttribute(Name = "jazyk_klic_ValueSet")]
        [XmlElementAttribute(ElementName = "jazyk_klic_ValueSet")]
        [XmlIgnore]
        [FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:jazyk_klic_ValueSet")]
        public  BindingList<ejazykVetaType> jazyk_klic_ValueSet {
               // Returns the shared code-list collection itself rather than a copy, so edits to it
               // are visible to every instance.
               get {
                   return DataProvider.CiselnikDs.EJAZYK.VETA;
               }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [DataMemberAttribute(Name = "jazyk_text_ValueSet")]
        [XmlElementAttribute(ElementName = "jazyk_text_ValueSet")]
        [XmlIgnore]
        [FieldAttribute(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:jazyk_text_ValueSet")]
        public  BindingList<ejazykVetaType> jazyk_text_ValueSet {
               get {
                   // Same collection as jazyk_klic_ValueSet; both attributes offer one list of
                   // choices.
                   return DataProvider.CiselnikDs.EJAZYK.VETA;
               }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [DataMemberAttribute(Name = "__Parent")]
        [XmlElementAttribute(ElementName = "__Parent")]
        [XmlIgnore]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:__Parent")]
        public  object __Parent { get { 
                   return _Parent; 
               }
                set {
                     
                   // Stores the owner only; unlike the child setters it raises no PropertyChanged.
                   if (value != this._Parent) {
                       this._Parent=value;
                   }
                }
        }
        protected object _Parent;

        /// <summary>
        /// Deep copy driven by a shared MappingContext. Scalar fields are copied directly, and each
        /// child is copied into the destination instance the context returns for that source child,
        /// so one source child reached twice maps to one destination object.
        /// </summary>
        public jazykType CopyTo(jazykType dest, MappingContext ctx)
        {
            // If dest is already in DestInstances, it is returned untouched. This stops endless
            // recursion on cyclic graphs and prevents copying the same destination twice.
            if (ctx.DestInstances.Add(dest))
            {
                // Attributes are copied before children, so child setters on dest see the scalar
                // fields already in place.
                this.CopyToAtomic(dest);

                // Assigning through the setter re-parents the copied child to dest rather than to
                // this.
                if (this.a != null) dest.a = this.a.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(this.a), ctx);
                else dest.a = null;

                if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx);
                else dest.autor = null;

                if (this.dat_od != null) dest.dat_od = this.dat_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_od), ctx);
                else dest.dat_od = null;

                if (this.dat_do != null) dest.dat_do = this.dat_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_do), ctx);
                else dest.dat_do = null;

                if (this.jazykAny != null) dest.jazykAny = this.jazykAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.jazykAny), ctx);
                else dest.jazykAny = null;

                // Lets the context run follow-up work once dest is fully filled.
                ctx.AfterCopy(this, dest);
            }
                   
            return dest;
        }

        /// <summary>
        /// Uses a fresh context, so nothing is shared with earlier copies, and a new destination
        /// that has already run InitDefaults.
        /// </summary>
        public object Clone() {
            return CopyTo(new jazykType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the six scalar attributes; child objects on dest are left unchanged. Strings
        /// and DateTime? are immutable, so sharing the values is harmless.
        /// </summary>
        public jazykType CopyToAtomic(jazykType dest)
        {
            dest.jazyk_klic = this.jazyk_klic;
            dest.jazyk_text = this.jazyk_text;
            dest.pref = this.pref;
            dest.pozn = this.pozn;
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }

        public override string ToString()
        {
            // string.Concat on a single object gives "" for null and its ToString() otherwise,
            // which lets children and dat_ab sit in the same list as the strings.
            string[] values = {
                                  string.Concat(a),
                                  string.Concat(autor),
                                  string.Concat(dat_od),
                                  string.Concat(dat_do),
                                  string.Concat(jazykAny),
                                  (jazyk_klic??""),
                                  (jazyk_text??""),
                                  (pref??""),
                                  (pozn??""),
                                  string.Concat(dat_ab),
                                  (ind_oprav_sd??"")
                              };
            // Empty entries are dropped before joining. For example, jazyk_klic "cs-CZ", pref "P",
            // ind_oprav_sd "N" with nothing else set gives "cs-CZ, P, N".
            return values.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a display tree. It creates a default context and root node when none are passed,
        /// and returns the node it fills.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node {Name = "jazykType"};

            Node prevNode;
            // When this object was already exported through the same context, the earlier node's
            // children are copied in. This keeps repeated or cyclic references from being walked
            // again.
            if (ctx.TryGetNode(this, out prevNode)) {
                _n.AddChildrenFromTypeNode(prevNode);
                return _n;
            } else {
                // The node is registered before any children are built, so a child that refers
                // back here reaches the TryGetNode branch instead of recursing.
                ctx.AddNode(this, _n);
                // jazyk_klic is always added because it is required, showing "" when null. The
                // optional attributes below are added only when set.
                _n.Add(new Node { Name = "jazyk_klic", Label = @"jazyk - kód", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBGE.htm", Description = @"poznámka: pro češtinu = cs-CZ", Value = this.jazyk_klic??"", ValueObj = jazyk_klic, MinOccurs = 1 , MaxOccurs = 1 });
                if(this.jazyk_text != null) _n.Add(new Node { Name = "jazyk_text", Label = @"jazyk - text", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBGE.htm", Value = this.jazyk_text??"", ValueObj = jazyk_text, MinOccurs = 0 , MaxOccurs = 1 });
                if(this.pref != null) {
                    var localVariable16 = pref;
                    _n.Add(new Node { Name = "pref", Label = @"preferovaný jazyk", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBGE.htm", Value = localVariable16 ?? "", ValueObj = localVariable16 ?? "", MinOccurs = 1 , MaxOccurs = 1 });
                }
                
                if(this.pozn != null) _n.Add(new Node { Name = "pozn", Label = @"poznámka", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBGE.htm", Description = @"pokyny: informace k tlumočníkovi a jiné poznámky k získání údajů", Value = this.pozn??"", ValueObj = pozn, MinOccurs = 0 , MaxOccurs = 1 });
                // dat_ab is shown through DateTime's default ToString, so its text depends on the
                // current culture.
                if(this.dat_ab.HasValue) _n.Add(new Node { Name = "dat_ab", Label = @"datum a čas aktualizace údaje", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBGE.htm", Description = @"pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Value = this.dat_ab.ToString(), ValueObj = dat_ab, MinOccurs = 0 , MaxOccurs = 1 });
                if(this.ind_oprav_sd != null) {
                    var localVariable17 = ind_oprav_sd;
                    _n.Add(new Node { Name = "ind_oprav_sd", Label = @"indikace opravného sdělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBGE.htm", Value = localVariable17 ?? "", ValueObj = localVariable17 ?? "", MinOccurs = 1 , MaxOccurs = 1 });
                }
                
                // Child objects are exported through their own ToNode with the same context, so
                // shared or cyclic children are reused.
                if(this.a != null) _n.Add(((ITree)this.a).ToNode(new Node { Name = "a", Label = @"kontakt na tlumočníka", Description = @"pokyny: u neběžných jazyků je cenné uvádět kontakt na tlumočníka; pracuje se pouze s typem adr. T" ,ValueObj = this.a, MinOccurs = 0 , MaxOccurs = 1 }, ctx));
                if(this.autor != null) _n.Add(((ITree)this.autor).ToNode(new Node { Name = "autor", Label = @"autor vložení nebo aktualizace údaje", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGE.htm#autor_pok"">autor - pokyny</a>" ,ValueObj = this.autor, MinOccurs = 0 , MaxOccurs = 1 }, ctx));
                if(this.dat_od != null) _n.Add(((ITree)this.dat_od).ToNode(new Node { Name = "dat_od", Label = @"datum - od", Description = @"pokyny: od kdy je údaj platný; uvádí se s ohledem na tlumočníka" ,ValueObj = this.dat_od, MinOccurs = 0 , MaxOccurs = 1 }, ctx));
                if(this.dat_do != null) _n.Add(((ITree)this.dat_do).ToNode(new Node { Name = "dat_do", Label = @"datum - do", Description = @"pokyny: do kdy je (byl) údaj platný; není-li vyplněno, platí dosud; uvádí se s ohledem na tlumočníka" ,ValueObj = this.dat_do, MinOccurs = 0 , MaxOccurs = 1 }, ctx));
                if(this.jazykAny != null) _n.Add(((ITree)this.jazykAny).ToNode(new Node { Name = "jazykAny", Label = @"firemní blok", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>" ,ValueObj = this.jazykAny, MinOccurs = 0 , MaxOccurs = 1 }, ctx));
                // Both description nodes are always added and show "" when the code has no
                // description.
                _n.Add(new Node { Name = "pref_RefResolver", Label = @"pref_RefResolver", Value = this.pref_RefResolver??"", ValueObj = pref_RefResolver, MinOccurs = 1 , MaxOccurs = 1 });
                _n.Add(new Node { Name = "ind_oprav_sd_RefResolver", Label = @"ind_oprav_sd_RefResolver", Value = this.ind_oprav_sd_RefResolver??"", ValueObj = ind_oprav_sd_RefResolver, MinOccurs = 1 , MaxOccurs = 1 });
                // The code-list row is added as a subtree only when the lookup finds one.
                if(this.jazyk_klic_RefResolver != null) _n.Add(((ITree)this.jazyk_klic_RefResolver).ToNode(new Node { Name = "jazyk_klic_RefResolver", Label = @"jazyk_klic_RefResolver", ValueObj = this.jazyk_klic_RefResolver, MinOccurs = 1 , MaxOccurs = 1 }, ctx));
                // Points the node back at this object so tree consumers can reach the live
                // instance.
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
