/*
 * Holds the criteria for requesting a listing of archived messages for one patient: a from/to date
 * pair, a list of event-type codes, maximum and minimum counts, an extension block and two coded
 * attributes. Deserialize reads the XML form into an instance, and Serialize or SerializeAsElement
 * writes it back out. Validate checks each field against schema facets and reports into a
 * ValidationContext. GetActions turns the difference between two instances into DocumentAction
 * entries, and ProcessDocumentAction applies one such action back by field name. CopyTo, Clone and
 * ToNode walk the child objects through a shared context so that an object reached twice is
 * handled once.
 */
using obvaRel.Util;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System;
using System.Diagnostics;
using System.ComponentModel; 
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Numerics;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

using obvaRel.Xsd; 
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// Each child object assigned through a setter gets this instance as its __Parent. Every setter
    /// raises change notification only when the stored value really changes.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name = "ku_o_soupisType")]
    [Field(Label = "*ku_o_soupis - nastavení kriterií pro objednávku soupisu zpráv z archivu (pro DS4)", Description = "Informace o intervalu, za který má být soupis zpracován a nastavení filtrů - vše k jednomu pacientovi.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class ku_o_soupisType : INativeSerializable, IValidatable, IVersioned<ku_o_soupisType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Raised by NotifyPropertyChanged for each real change of a field, and also for the two
        /// derived resolver texts when the code behind them changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Calls the event handlers inside a try block, so an exception from a handler is only
        /// traced and does not escape the setter that raised it. NotifyListener runs after that
        /// block, so it runs whether or not a handler failed.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            try 
            { 
                if(PropertyChanged != null) 
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
            } 
            catch(System.Exception ex)
            { 
                System.Diagnostics.Trace.WriteLine(ex.ToString()); 
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Created on first read of AccessControl, so the getter never returns null. It is excluded
        /// from XML and from mapping.
        /// </summary>
        private AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

        /// <summary>
        /// Created lazily in the same way as _AccessControl, so AccessControlPrev also never
        /// returns null.
        /// </summary>
        private AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

        /// <summary>
        /// Backing fields for the properties further down. The list starts out empty rather than
        /// null, while the other fields start out null.
        /// </summary>
        protected dat_xxType _dat_soupis_od;
        protected dat_xxType _dat_soupis_do;
        protected BindingList<string> _typ_ku = new BindingList<string>();
        protected BigInteger? _max_pocet;
        protected BigInteger? _min_pocet;
        protected AnyType _kuosoupisAny;
        protected string _typ_puvod;
        protected string _typ_urg;
        
        /// <summary>
        /// Runs InitDefaults. GetActions uses the bool overload instead, to get an instance that
        /// skips it.
        /// </summary>
        public ku_o_soupisType()
        {
            InitDefaults();
        }
        

        /// <summary>
        /// Passing false leaves every field at its initial value. GetActions relies on this to get
        /// an empty baseline to diff against.
        /// </summary>
        public ku_o_soupisType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        
        /// <summary>
        /// Empty here. Subclasses can override it to preset values, and both constructors decide
        /// whether it runs.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Writes only the attributes and child elements; the caller must already have opened the
        /// enclosing element. XmlWriter accepts attributes only before any element content, so the
        /// two attributes have to come first.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(typ_puvod, "typ_puvod", "");
            xw.WriteAttribute(typ_urg, "typ_urg", "");
            // Children are written in the same fixed order that Deserialize expects: dates, typ_ku
            // entries, counts, then the extension block.
            xw.WriteSerializableElement(dat_soupis_od, "dat_soupis_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(dat_soupis_do, "dat_soupis_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // Each code in the list becomes its own repeated typ_ku element. An empty list writes
            // nothing.
            if (typ_ku != null)
            {
                foreach (var cnt in typ_ku)
                {
                    xw.WriteElement(cnt, "typ_ku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            // A null count is passed on as null rather than converted, so how it is written is
            // left to WriteElement.
            xw.WriteElement(max_pocet == null ? null : XmlConvertAtomic.ToString(max_pocet), "max_pocet", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(min_pocet == null ? null : XmlConvertAtomic.ToString(min_pocet), "min_pocet", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(kuosoupisAny, "kuosoupisAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// Wraps Serialize in a start and end element named after the type, for use when this
        /// object is the top-level element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ku_o_soupisType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of the element and leaves it on the node after that
        /// element's end tag. Problems are recorded on the reader with AddException instead of
        /// being thrown, so parsing goes on and returns a partly filled object.
        /// </summary>
        public static ku_o_soupisType Deserialize(XmlReaderEx xr)
        {
            // Kontrola zbytecnych atributu
            if (xr.MoveToFirstAttribute())
            {
                // Keys are built as namespace URI plus ':' plus local name. The two allowed
                // attributes have no namespace, so for example typ_urg becomes ":typ_urg".
                var validAttributes = new HashSet<string>
                {
                    ":typ_puvod",
                    ":typ_urg",
                };
                
                do
                {
                    // Namespace declarations and XML Schema instance attributes are always
                    // allowed. Any other attribute not in the set is reported once, and reading
                    // continues.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
                        && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2175});
                    }
                } while (xr.MoveToNextAttribute());
            }
            
            // The parameterless constructor is used here, so InitDefaults runs before the parsed
            // values are assigned.
            var o = new ku_o_soupisType();

            // Each attribute is read only if present. Try records a failed read against its schema
            // position instead of aborting.
            if (xr.MoveToAttribute("typ_puvod", ""))
                xr.Try(() =>  o.typ_puvod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2184);
            
            if (xr.MoveToAttribute("typ_urg", ""))
                xr.Try(() =>  o.typ_urg = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2192);
            
            // Moves the reader back from the attributes to the element itself, so that
            // IsEmptyElement and Depth describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Keeps the depth of this element's start tag. The recovery loop below reads
                // forward until it gets back to this depth, which is this element's end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child. Each child below is taken only if it is the current
                // node, so children must appear in schema order.
                xr.Read();
                
                // Optional children are checked one after another. A missing child simply leaves
                // its property null, and the reader stays where it is.
                if (dat_xxType.CanDeserialize(xr, "dat_soupis_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_soupis_od = dat_xxType.Deserialize(xr);
                
                if (dat_xxType.CanDeserialize(xr, "dat_soupis_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_soupis_do = dat_xxType.Deserialize(xr);
                
                {
                    // The repeated typ_ku elements are collected into a fresh list. The loop stops
                    // at the first element with another name, or when SkipNill returns true.
                    var tmpArr = new BindingList<string>();
                    
                    while (xr.IsElement("typ_ku", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    {
                        tmpArr.Add(xr.ReadElementContentAsString());
                    }
                    
                    // Replaces the list even when no typ_ku element was found, so the result holds
                    // an empty list rather than null.
                    o.typ_ku = tmpArr.ToBindingList();
                }
                
                // The count text is parsed as a BigInteger. A parse failure is recorded by Try,
                // and the property stays null.
                if (xr.IsElement("max_pocet", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() =>  o.max_pocet = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2180);
                
                if (xr.IsElement("min_pocet", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() =>  o.min_pocet = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2181);
                
                // The extension block is the last expected child. After it, the reader should be
                // on this element's end tag.
                if (AnyType.CanDeserialize(xr, "kuosoupisAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.kuosoupisAny = AnyType.Deserialize(xr);
                
                // Anything left over, such as an unknown child or one out of order, is reported
                // once. The reader then skips forward until it reaches this element's depth again,
                // dropping the remaining content.
                if (xr.NodeType != XmlNodeType.EndElement) // Obsah elementu nebyl kompletne nacten
                {
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2175});
                    while (xr.Read() && xr.Depth != depth);
                }
            }
            else
                xr.ObjectParsingStart(o);
            
            // Moves past the end tag, or past the self-closing tag for an empty element, before
            // ObjectParsingEnd is called.
            xr.Read();
            xr.ObjectParsingEnd(o);
            
            return o;
        }
        
        /// <summary>
        /// Checks only the current node's name, namespace and kind; it reads nothing. Callers use
        /// it to decide whether Deserialize applies.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
        
        /// <summary>
        /// Runs every field check in a fixed order. Violations are collected in ctx rather than
        /// thrown. When calledFromDerived is true, the before hook and the final ctx.Validate are
        /// skipped, so a subclass that calls this can run them once itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            
            // The attribute checks come last, after all element checks, so violations are reported
            // in that order.
            ValidateDat_soupis_od(ctx, path);
            ValidateDat_soupis_do(ctx, path);
            ValidateTyp_ku(ctx, path);
            ValidateMax_pocet(ctx, path);
            ValidateMin_pocet(ctx, path);
            ValidateKuosoupisAny(ctx, path);
            ValidateTyp_puvod(ctx, path);
            ValidateTyp_urg(ctx, path);
            
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null date is skipped because the element is optional. Otherwise the child validates
        /// itself under a path with a namespace-qualified step added, or under that step alone when
        /// path is null.
        /// </summary>
        public void ValidateDat_soupis_od(ValidationContext ctx, string path = null)
        {
            if (dat_soupis_od != null)
            {
                dat_soupis_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_soupis_od", false, false, 0);
            }
        }
        
        public void ValidateDat_soupis_do(ValidationContext ctx, string path = null)
        {
            if (dat_soupis_do != null)
            {
                dat_soupis_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_soupis_do", false, false, 0);
            }
        }
        
        /// <summary>
        /// Each code must be 1 to 20 characters long. The reported position counts from 1, so the
        /// third entry is reported as typ_ku[3].
        /// </summary>
        public void ValidateTyp_ku(ValidationContext ctx, string path = null)
        {
            if (typ_ku != null && typ_ku.Count() > 0)
            {
                var index = 0;
                
                foreach (var o in this.typ_ku)
                {
                    
                    if (o.Length < 1)
                        ctx.AddViolation(new SchemaViolation(path + "/typ_ku[" + (index + 1) + "]", "MinLength", "1", o.Length, o){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2179});
                    
                    if (o.Length > 20)
                        ctx.AddViolation(new SchemaViolation(path + "/typ_ku[" + (index + 1) + "]", "MaxLength", "20", o.Length, o){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2179});
                    
                    index++;
                }
            }
        }
        
        /// <summary>
        /// The TotalDigits facet of 6 is checked by removing every non-digit from the decimal text
        /// and counting what is left. For example -1234567 becomes 1234567, which has 7 digits and
        /// is a violation, while 999999 passes.
        /// </summary>
        public void ValidateMax_pocet(ValidationContext ctx, string path = null)
        {
            if (max_pocet != null)
            {
                
                if (Regex.Replace(max_pocet.ToString(), @"\D", string.Empty).Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}max_pocet", "TotalDigits", "6", Regex.Replace(max_pocet.ToString(), @"\D", string.Empty).Length, max_pocet){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2180});
            }
        }
        
        /// <summary>
        /// Same digit count rule as ValidateMax_pocet, applied to min_pocet. A value of 1000000 has
        /// 7 digits and is rejected.
        /// </summary>
        public void ValidateMin_pocet(ValidationContext ctx, string path = null)
        {
            if (min_pocet != null)
            {
                
                if (Regex.Replace(min_pocet.ToString(), @"\D", string.Empty).Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}min_pocet", "TotalDigits", "6", Regex.Replace(min_pocet.ToString(), @"\D", string.Empty).Length, min_pocet){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2181});
            }
        }
        
        /// <summary>
        /// A null block is skipped. Otherwise the block validates itself under a path extended with
        /// its qualified name.
        /// </summary>
        public void ValidateKuosoupisAny(ValidationContext ctx, string path = null)
        {
            if (kuosoupisAny != null)
            {
                kuosoupisAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuosoupisAny", false, false, 0);
            }
        }
        
        public void ValidateTyp_puvod(ValidationContext ctx, string path = null)
        {
            if (typ_puvod != null)
            {
                string[] enumValues = new []{"I", "E"};
                
                if (!enumValues.Contains(typ_puvod))
                    ctx.AddViolation(new SchemaViolation(path + "[@typ_puvod]", "Enumeration", "new []{\"I\", \"E\"}", typ_puvod, typ_puvod){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2184});
            }
        }
        
        /// <summary>
        /// Only V, S, A or N are accepted, and the match is case-sensitive. Null is skipped as
        /// absent.
        /// </summary>
        public void ValidateTyp_urg(ValidationContext ctx, string path = null)
        {
            if (typ_urg != null)
            {
                string[] enumValues = new []{"V", "S", "A", "N"};
                
                if (!enumValues.Contains(typ_urg))
                    ctx.AddViolation(new SchemaViolation(path + "[@typ_urg]", "Enumeration", "new []{\"V\", \"S\", \"A\", \"N\"}", typ_urg, typ_urg){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2192});
            }
        }




        #region NotMapped property Block
        /// <summary>
        /// Excluded from XML and from mapping, and not used by any method here.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }
        #endregion





        /// <summary>
        /// Finds the target field by comparing the path character by character, prefix first and
        /// then the full length. For example "dat_soupis_od" matches the 11-character prefix
        /// "dat_soupis_" plus "od" at length 13. A path that matches no field does nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {

            // A null path is treated as empty, so it matches nothing and the method returns
            // without a change.
            string path = action.Path ?? "";
            if (path.Length >= 11 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 's' && path[5] == 'o' && path[6] == 'u' && path[7] == 'p' && path[8] == 'i' && path[9] == 's' && path[10] == '_') {
                // For object fields, delete clears the field, set replaces it with the action's
                // value, and update applies the child changes to the existing object. Any other
                // action kind throws.
                if (path.Length == 13 && path[11] == 'o' && path[12] == 'd') {
                    if(action.ActionKind == "delete") { this.dat_soupis_od = null; }
                    else if(action.ActionKind == "set") { this.dat_soupis_od = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(); }
                    else if(action.ActionKind == "update") { action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_soupis_od); }
                    else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
                if (path.Length == 13 && path[11] == 'd' && path[12] == 'o') {
                    if(action.ActionKind == "delete") { this.dat_soupis_do = null; }
                    else if(action.ActionKind == "set") { this.dat_soupis_do = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(); }
                    else if(action.ActionKind == "update") { action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_soupis_do); }
                    else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            // The three typ_ fields are told apart by total length: 9 for typ_puvod, 7 for typ_urg
            // and 6 for typ_ku.
            if (path.Length >= 4 && path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == '_') {
                if (path.Length == 6 && path[4] == 'k' && path[5] == 'u') {
                }
                // Scalar fields take the string or integer held in action.Value whatever the
                // action kind is. Assigning through the property raises change notification.
                if (path.Length == 9 && path[4] == 'p' && path[5] == 'u' && path[6] == 'v' && path[7] == 'o' && path[8] == 'd') {
                    this.typ_puvod = action.Value._choice_0.StringValue;
                }
                if (path.Length == 7 && path[4] == 'u' && path[5] == 'r' && path[6] == 'g') {
                    this.typ_urg = action.Value._choice_0.StringValue;
                }
            }
            // Both count paths are 9 characters long and start with 'm', so the second character
            // decides between max_pocet and min_pocet.
            if (path.Length >= 1 && path[0] == 'm') {
                if (path.Length == 9 && path[1] == 'a' && path[2] == 'x' && path[3] == '_' && path[4] == 'p' && path[5] == 'o' && path[6] == 'c' && path[7] == 'e' && path[8] == 't') {
                    this.max_pocet = action.Value._choice_0.IntegerValue;
                }
                if (path.Length == 9 && path[1] == 'i' && path[2] == 'n' && path[3] == '_' && path[4] == 'p' && path[5] == 'o' && path[6] == 'c' && path[7] == 'e' && path[8] == 't') {
                    this.min_pocet = action.Value._choice_0.IntegerValue;
                }
            }
            // The extension block follows the same delete, set and update rules as the two dates.
            if (path.Length == 12 && path[0] == 'k' && path[1] == 'u' && path[2] == 'o' && path[3] == 's' && path[4] == 'o' && path[5] == 'u' && path[6] == 'p' && path[7] == 'i' && path[8] == 's' && path[9] == 'A' && path[10] == 'n' && path[11] == 'y') {
                if(action.ActionKind == "delete") { this.kuosoupisAny = null; }
                else if(action.ActionKind == "set") { this.kuosoupisAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(); }
                else if(action.ActionKind == "update") { action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.kuosoupisAny); }
                else throw new System.Exception("Invalid action kind: " + action.ActionKind);
            }
        }

        /// <summary>
        /// Untyped entry point for the version interface. It casts, so newVersion must be a
        /// ku_o_soupisType or null.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (ku_o_soupisType)newVersion);
        }

        /// <summary>
        /// Compares this instance (the old version) with newVersion and returns the actions that
        /// turn one into the other.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ku_o_soupisType newVersion)
        {
            var actions = new List<DocumentAction>();

            var oldVersion = this;

            // A null newVersion means this instance is being created. A create action is emitted,
            // and then an empty baseline built without defaults is diffed against this instance,
            // so each field that is set yields an update.
            if (newVersion == null)
            {
                oldVersion = new ku_o_soupisType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }

            // Object fields are passed to AddObjectUpdate whenever either side is non-null, and
            // that method decides what to emit. When both sides are null, nothing is emitted.
            if (oldVersion.dat_soupis_od != null ||
                newVersion.dat_soupis_od != null)
                actions.AddObjectUpdate(ctx, "dat_soupis_od", oldVersion.dat_soupis_od, newVersion.dat_soupis_od);
            
            if (oldVersion.dat_soupis_do != null ||
                newVersion.dat_soupis_do != null)
                actions.AddObjectUpdate(ctx, "dat_soupis_do", oldVersion.dat_soupis_do, newVersion.dat_soupis_do);
            
            // Nullable BigInteger values compare by value. Null against 5 counts as a change, and
            // null against null does not.
            if (oldVersion.max_pocet != newVersion.max_pocet)
                actions.AddUpdate("max_pocet", oldVersion.max_pocet, newVersion.max_pocet);
            
            if (oldVersion.min_pocet != newVersion.min_pocet)
                actions.AddUpdate("min_pocet", oldVersion.min_pocet, newVersion.min_pocet);
            
            if (oldVersion.kuosoupisAny != null ||
                newVersion.kuosoupisAny != null)
                actions.AddObjectUpdate(ctx, "kuosoupisAny", oldVersion.kuosoupisAny, newVersion.kuosoupisAny);
            
            // Strings compare by content, so an equal string in a different instance emits
            // nothing.
            if (oldVersion.typ_puvod != newVersion.typ_puvod)
                actions.AddUpdate("typ_puvod", oldVersion.typ_puvod, newVersion.typ_puvod);
            
            if (oldVersion.typ_urg != newVersion.typ_urg)
                actions.AddUpdate("typ_urg", oldVersion.typ_urg, newVersion.typ_urg);
            


            return actions;
        }

        /// <summary>
        /// datum a čas počátku soupisu - pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#dc_pok">datumy a časy - pokyny</a>
        /// </summary>
        [Field(Label = "datum a čas počátku soupisu", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#dc_pok\">datumy a časy - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:dat_soupis_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName = "dat_soupis_od")]
        [DataMember(Name = "dat_soupis_od")]
        public dat_xxType dat_soupis_od
        {
            get
            {
                return _dat_soupis_od;
            }
            set
            {
                // The comparison is by reference. When the value changes, the new date gets this
                // instance as its __Parent before listeners are notified.
                if (value != _dat_soupis_od)
                {
                    _dat_soupis_od = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("dat_soupis_od");
                }
            }
        }

        /// <summary>
        /// datum a čas ukončení soupisu - pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#dc_pok">datumy a časy - pokyny</a>
        /// </summary>
        [Field(Label = "datum a čas ukončení soupisu", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#dc_pok\">datumy a časy - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:dat_soupis_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName = "dat_soupis_do")]
        [DataMember(Name = "dat_soupis_do")]
        public dat_xxType dat_soupis_do
        {
            get
            {
                return _dat_soupis_do;
            }
            set
            {
                if (value != _dat_soupis_do)
                {
                    _dat_soupis_do = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("dat_soupis_do");
                }
            }
        }

        /// <summary>
        /// výčet typů klinických událostí - pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_ku_pok">typ_ku - pokyny</a>
        /// </summary>
        [Field(Label = "výčet typů klinických událostí", MinLength = 1, MaxLength = 20, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_ku_pok\">typ_ku - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:typ_ku", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName = "typ_ku")]
        [DataMember(Name = "typ_ku")]
        [MaxLength(20)]
        public BindingList<string> typ_ku
        {
            get
            {
                return _typ_ku;
            }
            set
            {
                // Replacing the list raises a notification. Changes made inside the existing list
                // do not pass through this setter.
                if (value != _typ_ku)
                {
                    _typ_ku = value;
                    NotifyPropertyChanged("typ_ku");
                }
            }
        }

        /// <summary>
        /// maximální počet do seznamu zahrnutých zpráv - pokyny: nezahrnovat do soupisu více zpráv, než uvedený maximální počet - potlačují se zprávy starší
        /// </summary>
        [Field(Label = "maximální počet do seznamu zahrnutých zpráv", TotalDigits = 6, Description = "pokyny: nezahrnovat do soupisu více zpráv, než uvedený maximální počet - potlačují se zprávy starší", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:max_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName = "max_pocet")]
        [DataMember(Name = "max_pocet")]
        public BigInteger? max_pocet
        {
            get
            {
                return _max_pocet;
            }
            set
            {
                // The notification fires only when the nullable value actually changes. Setting
                // the same number again does nothing.
                if (value != _max_pocet)
                {
                    _max_pocet = value;
                    NotifyPropertyChanged("max_pocet");
                }
            }
        }

        /// <summary>
        /// minimální počet do seznamu zahrnutých zpráv - pokyny: pokud výše uvedenými časovými filtry projde menší počet zpráv, než je zde uvedeno, doplnit do soupisu další z množiny starších
        /// </summary>
        [Field(Label = "minimální počet do seznamu zahrnutých zpráv", TotalDigits = 6, Description = "pokyny: pokud výše uvedenými časovými filtry projde menší počet zpráv, než je zde uvedeno, doplnit do soupisu další z množiny starších", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:min_pocet", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName = "min_pocet")]
        [DataMember(Name = "min_pocet")]
        public BigInteger? min_pocet
        {
            get
            {
                return _min_pocet;
            }
            set
            {
                if (value != _min_pocet)
                {
                    _min_pocet = value;
                    NotifyPropertyChanged("min_pocet");
                }
            }
        }

        /// <summary>
        /// firemní blok - pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
        /// </summary>
        [Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:kuosoupisAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName = "kuosoupisAny")]
        [DataMember(Name = "kuosoupisAny")]
        public AnyType kuosoupisAny
        {
            get
            {
                return _kuosoupisAny;
            }
            set
            {
                // As with the dates, a new block gets this instance as its __Parent before
                // notification.
                if (value != _kuosoupisAny)
                {
                    _kuosoupisAny = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("kuosoupisAny");
                }
            }
        }

        /// <summary>
        /// typ - původ zprávy - pokyny: 1. do soupisu zahrnovat jen ty zprávy, které vznikly v IS odesílatele (I), nebo jen zprávy přejaté (E); není-li uvedeno, zahrnuje se bez ohledu na původ 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_puvod_pok">typ_puvod - pokyny</a>
        /// </summary>
        [Field(Label = "typ - původ zprávy", Enumeration = new[]{"I","E"}, Description = "pokyny: 1. do soupisu zahrnovat jen ty zprávy, které vznikly v IS odesílatele (I), nebo jen zprávy přejaté (E); není-li uvedeno, zahrnuje se bez ohledu na původ 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_puvod_pok\">typ_puvod - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:typ_puvod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName = "typ_puvod")]
        [DataMember(Name = "typ_puvod")]
        public string typ_puvod
        {
            get
            {
                return _typ_puvod;
            }
            set
            {
                // Also notifies typ_puvod_RefResolver, because that text is computed from this
                // field and changes with it.
                if (value != _typ_puvod)
                {
                    _typ_puvod = value;
                    NotifyPropertyChanged("typ_puvod");
                    NotifyPropertyChanged("typ_puvod_RefResolver");
                }
            }
        }

        /// <summary>
        /// typ - urgentnost zprávy - pokyny: 1. do soupisu zahrnovat jen zprávy urgentní, jen nebo zprávy běžné; není-li uvedeno, sděluje se bez ohledu na urgentnost 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_urg_pok">typ_urg - pokyny</a>
        /// </summary>
        [Field(Label = "typ - urgentnost zprávy", Enumeration = new[]{"V","S","A","N"}, Description = "pokyny: 1. do soupisu zahrnovat jen zprávy urgentní, jen nebo zprávy běžné; není-li uvedeno, sděluje se bez ohledu na urgentnost 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_urg_pok\">typ_urg - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:typ_urg", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName = "typ_urg")]
        [DataMember(Name = "typ_urg")]
        public string typ_urg
        {
            get
            {
                return _typ_urg;
            }
            set
            {
                // Also notifies typ_urg_RefResolver, which is derived from this code.
                if (value != _typ_urg)
                {
                    _typ_urg = value;
                    NotifyPropertyChanged("typ_urg");
                    NotifyPropertyChanged("typ_urg_RefResolver");
                }
            }
        }



        /*    Reference resolvers support    */
        #region Reference

        [NotMapped]
        [XmlIgnore]
        [XmlElement(ElementName = "typ_puvod_RefResolver")]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:typ_puvod_RefResolver")]
        [DataMember(Name = "typ_puvod_RefResolver")]
        public string typ_puvod_RefResolver
        {
            // Maps each allowed code to its display text. Any other value, null included, gives
            // null, and ToNode then leaves the node out.
            get
            {
                if (_typ_puvod == "I") return "požadují se jen zprávy vzniklé v\u00A0IS odesílatele";
                if (_typ_puvod == "E") return "požadují se jen zprávy vzniklé mimo systém odesílatele, přejaté z\u00A0jiných IS (externí)";
                return null;
            }
        }

        [NotMapped]
        [XmlIgnore]
        [XmlElement(ElementName = "typ_urg_RefResolver")]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:typ_urg_RefResolver")]
        [DataMember(Name = "typ_urg_RefResolver")]
        public string typ_urg_RefResolver
        {
            // Covers the four codes that ValidateTyp_urg accepts. Any other value gives null.
            get
            {
                if (_typ_urg == "V") return "požadují se urgentní zprávy typu \"vitální indikace\"";
                if (_typ_urg == "S") return "požadují se urgentní zprávy typu \"statim\"";
                if (_typ_urg == "A") return "požadují se urgentní zprávy - varianta V\u00A0i S (všechny typy urgentních)";
                if (_typ_urg == "N") return "požadují se neurgentní zprávy";
                return null;
            }
        }

        [NotMapped]
        [XmlIgnore]
        [XmlElement(ElementName = "typ_ku_RefResolver")]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:typ_ku_RefResolver")]
        [DataMember(Name = "typ_ku_RefResolver")]
        public BindingList<typ_kuVetaType> typ_ku_RefResolver
        {
            // Produces one entry per code, in the same order. Each code is matched against the
            // trimmed klic of the lookup entries; a code with no match gives a null entry, and
            // SingleOrDefault throws if two entries match the same code.
            get
            {
                if (this.typ_ku == null) return null;
                return this.typ_ku.Select(o => DataProvider.CiselnikDs.TYP_KU.VETA.SingleOrDefault(x => x.klic.TrimOrNull() == o)).ToBindingList();
            }
        }
        #endregion

        [NotMapped]
        [XmlIgnore]
        [XmlElement(ElementName = "typ_ku_ValueSet")]
        [Field(Optional = false, MaxOccurs = int.MaxValue, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:typ_ku_ValueSet")]
        [DataMember(Name = "typ_ku_ValueSet")]
        public BindingList<Dasta4.typ_kuVetaType> typ_ku_ValueSet
        {
            // Returns the whole lookup list of allowed typ_ku entries, whatever the current value
            // is.
            get
            {
                return DataProvider.CiselnikDs.TYP_KU.VETA;
            }
        }


        
        #region ShadowProperties
        
        // Helper object, umoznuje smerovat akce na rodice tohoto objektu
        [XmlIgnore]
        [NotMapped]
        [XmlElement(ElementName = "__Parent")]
        [Field(Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_soupisType:__Parent")]
        [DataMember(Name = "__Parent")]
        public object __Parent { get; set; }
        
        /// <summary>
        /// The instance map in ctx ensures each destination is filled only once. If dest is already
        /// present, it is returned unchanged, which also stops endless recursion through shared or
        /// cyclic references.
        /// </summary>
        public ku_o_soupisType CopyTo(ku_o_soupisType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            // The atomic fields are copied first, then each child object is copied into the
            // instance that ctx.GetInstance supplies for it. A null child makes the destination
            // field null.
            CopyToAtomic(dest);
            if (dat_soupis_od != null) dest.dat_soupis_od = dat_soupis_od.CopyTo(ctx.GetInstance<dat_xxType>(dat_soupis_od), ctx); else dest.dat_soupis_od = null;
            if (dat_soupis_do != null) dest.dat_soupis_do = dat_soupis_do.CopyTo(ctx.GetInstance<dat_xxType>(dat_soupis_do), ctx); else dest.dat_soupis_do = null;
            if (kuosoupisAny != null) dest.kuosoupisAny = kuosoupisAny.CopyTo(ctx.GetInstance<AnyType>(kuosoupisAny), ctx); else dest.kuosoupisAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each call uses a new MappingContext, so children are copied afresh and nothing is shared
        /// with earlier clones.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new ku_o_soupisType(), new MappingContext());
        }

        /// <summary>
        /// Copies values only, without touching child objects or the mapping context. The list is
        /// rebuilt, so the copy gets its own list holding the same strings.
        /// </summary>
        public ku_o_soupisType CopyToAtomic(ku_o_soupisType dest)
        {
            dest.typ_ku = this.typ_ku.Select(o => o).ToBindingList();
            dest.max_pocet = max_pocet;
            dest.min_pocet = min_pocet;
            dest.typ_puvod = typ_puvod;
            dest.typ_urg = typ_urg;

            return dest;
        }


        #region ToString
        
        /// <summary>
        /// Joins the non-empty text of each field with ", ". For example, with max_pocet 10 and
        /// typ_urg "S" and nothing else set, the result is "10, S".
        /// </summary>
        public override string ToString()
        {
            return new []{
                dat_soupis_od != null ? dat_soupis_od.ToString() : "", 
                dat_soupis_do != null ? dat_soupis_do.ToString() : "", 
                this.typ_ku == null ? "" : string.Join(", ", this.typ_ku.Select(o => o ?? "")), 
                max_pocet != null ? max_pocet.ToString() : "", 
                min_pocet != null ? min_pocet.ToString() : "", 
                kuosoupisAny != null ? kuosoupisAny.ToString() : "", 
                typ_puvod ?? "", 
                typ_urg ?? ""}
                .Where(o => o != "")
                .Join(", ");
        }
        #endregion

        #region ToNode
        
        /// <summary>
        /// Builds a display tree for this object. A fresh context and root node are created when
        /// none are passed in.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node{Name = "ku_o_soupisType"};
            Node tmpNode;

            // If this object has already been mapped, the existing node's children are copied into
            // _n and mapping stops. An object reached twice therefore appears without being walked
            // again.
            if (ctx.TryGetNode(this, out tmpNode))
            {
                _n.AddChildrenFromTypeNode(tmpNode);
                return _n;
            }

            // The node is registered before any child is visited, so a cycle back to this object
            // hits the early return above.
            ctx.AddNode(this, _n);

            // Attributes are added first, then elements in schema order, then the resolver texts.
            // Null or empty fields get no node.
            if (typ_puvod != null)
            {
                var tmpValue = typ_puvod;
                _n.Add(new Node{Name = "typ_puvod", Label = "typ - původ zprávy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXW.htm", Description = "pokyny: 1. do soupisu zahrnovat jen ty zprávy, které vznikly v IS odesílatele (I), nebo jen zprávy přejaté (E); není-li uvedeno, zahrnuje se bez ohledu na původ 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_puvod_pok\">typ_puvod - pokyny</a>", Value = (tmpValue ?? ""), ValueObj = (tmpValue ?? ""), MinOccurs = 0, MaxOccurs = 1});
            }

            if (typ_urg != null)
            {
                var tmpValue = typ_urg;
                _n.Add(new Node{Name = "typ_urg", Label = "typ - urgentnost zprávy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXW.htm", Description = "pokyny: 1. do soupisu zahrnovat jen zprávy urgentní, jen nebo zprávy běžné; není-li uvedeno, sděluje se bez ohledu na urgentnost 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_urg_pok\">typ_urg - pokyny</a>", Value = (tmpValue ?? ""), ValueObj = (tmpValue ?? ""), MinOccurs = 0, MaxOccurs = 1});
            }

            if (dat_soupis_od != null) _n.Add(dat_soupis_od.ToNode(new Node{Name = "dat_soupis_od", Label = "datum a čas počátku soupisu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#dc_pok\">datumy a časy - pokyny</a>",  ValueObj = dat_soupis_od, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (dat_soupis_do != null) _n.Add(dat_soupis_do.ToNode(new Node{Name = "dat_soupis_do", Label = "datum a čas ukončení soupisu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm",Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#dc_pok\">datumy a časy - pokyny</a>",  ValueObj = dat_soupis_do, MinOccurs = 0, MaxOccurs = 1}, ctx));
            // The whole list is shown as a single node whose value joins the codes with ", ".
            // MaxOccurs marks the field as repeatable.
            if (this.typ_ku != null && this.typ_ku.Any())
            {
                _n.Add(new Node{Name = "typ_ku", Label = "výčet typů klinických událostí", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXW.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_ku_pok\">typ_ku - pokyny</a>", Value = (this.typ_ku == null ? "" : string.Join(", ", this.typ_ku.Select(o => o ?? ""))) ?? "", ValueObj = (this.typ_ku == null ? "" : string.Join(", ", this.typ_ku.Select(o => o ?? ""))), MinOccurs = 0, MaxOccurs = int.MaxValue});
            }

            // The number's text form is stored as Value, and the number itself as ValueObj.
            if (max_pocet != null) _n.Add(new Node{Name = "max_pocet", Label = "maximální počet do seznamu zahrnutých zpráv", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXW.htm", Description = "pokyny: nezahrnovat do soupisu více zpráv, než uvedený maximální počet - potlačují se zprávy starší", Value = (max_pocet ?? (object)"") + "", ValueObj = max_pocet, MinOccurs = 0, MaxOccurs = 1});
            if (min_pocet != null) _n.Add(new Node{Name = "min_pocet", Label = "minimální počet do seznamu zahrnutých zpráv", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXW.htm", Description = "pokyny: pokud výše uvedenými časovými filtry projde menší počet zpráv, než je zde uvedeno, doplnit do soupisu další z množiny starších", Value = (min_pocet ?? (object)"") + "", ValueObj = min_pocet, MinOccurs = 0, MaxOccurs = 1});
            if (kuosoupisAny != null) _n.Add(kuosoupisAny.ToNode(new Node{Name = "kuosoupisAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",  ValueObj = kuosoupisAny, MinOccurs = 0, MaxOccurs = 1}, ctx));

            if (typ_puvod_RefResolver != null)
            {
                _n.Add(new Node{Name = "typ_puvod_RefResolver", Label = "typ_puvod_RefResolver", Value = (typ_puvod_RefResolver ?? ""), ValueObj = typ_puvod_RefResolver, MinOccurs = 0, MaxOccurs = 1});
            }

            if (typ_urg_RefResolver != null)
            {
                _n.Add(new Node{Name = "typ_urg_RefResolver", Label = "typ_urg_RefResolver", Value = (typ_urg_RefResolver ?? ""), ValueObj = typ_urg_RefResolver, MinOccurs = 0, MaxOccurs = 1});
            }

            // Resolved lookup entries are added as indexed child nodes.
            if (typ_ku_RefResolver != null)
            {
                int tmpIndex = 0;
                // OfType drops null entries, meaning codes with no lookup match, so the index
                // counts only the entries that are emitted.
                foreach (var tmpObj in typ_ku_RefResolver.OfType<ITree>())
                {
                    _n.Add(tmpObj.ToNode(new Node{Name = "typ_ku_RefResolver", Label = "typ_ku_RefResolver", ValueObj = tmpObj, Index = tmpIndex, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    tmpIndex = tmpIndex + 1;
                }
            }

            // The root node points back at this object, so callers can reach it from the tree.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
        #endregion
    }
}
