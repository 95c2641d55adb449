/*
 * Holds one XML element of the urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki schema: three optional
 * attributes (two strings and one integer), two repeatable code-list item lists and five optional
 * child objects. Deserialize and Serialize read and write it in one fixed attribute-then-element
 * order, and Validate checks it against the schema's length and range facets. GetActions compares
 * this instance with a newer version and records what changed as a list of actions;
 * ProcessDocumentAction applies one such action back to an instance. CopyTo and Clone make deep
 * copies, and ToNode builds a labelled tree for display. Every property setter keeps the
 * children's __Parent pointing at this object and raises change notifications.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;
    using LinqUtil = obvaRel.Util.LinqUtil;
    using XmlConvertAtomic = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic;

    using blockType = obvaRel.Xsd.https___ezprava_net_xsd.BlockType;
    using AccessControl = obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;
    

    /// <summary>
    /// The class attributes tie the type to its schema name and namespace. The interfaces group its
    /// members into serialization, validation, versioned diffs, change notification, cloning,
    /// action replay and tree building.
    /// </summary>
    [DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki", Name = "avykonType")]
    		[obvaRel.Util.Field(
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType",
			Label = @"*nrki:avykon - popis výkonu ablace - platné od 1.1.2024",
			Description = @"")]
    public class avykonType :
        INativeSerializable
          , IValidatable
          , IVersioned<avykonType>
          , IVersioned
          , INotifyPropertyChanged
          , ICloneable
          , IProcessActions
          , ITree
     {
        /// <summary>
        /// Both access-control fields start null and are created on first read through the
        /// AccessControl and AccessControlPrev properties. Neither is serialized, copied or
        /// compared.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// Protected backing fields for the properties below. Assigning a field directly skips the
        /// setter, so children get no __Parent and no change notification is raised.
        /// </summary>
        protected BindingList<polozkaCiselnikuType> _abl_pristup;
        protected BindingList<polozkaCiselnikuType> _abl_navigace;
        protected amapovaniType _abl_mapovani;
        protected azobrazeniType _abl_zobrazeni;
        protected aprostredkyType _abl_prostredky;
        protected aenergieType _abl_energie;
        protected skiaskopieType _abl_skiaskopie;
        protected string _abl_pristup_jiny;
        protected string _abl_navigace_jiny;
        /// <summary>
        /// A null value means the vykon_delka attribute is absent. BigInteger matches the schema
        /// integer type, and Validate still limits it to 0..600.
        /// </summary>
        protected Nullable<BigInteger> _vykon_delka;
        private blockType _block;
        /// <summary>
        /// Back-reference to the object that owns this one. Setters of a containing object fill it
        /// in, and it is excluded from XML.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Creates empty, non-null lists, so callers can add to abl_pristup and abl_navigace at
        /// once. Deserialize and Clone rely on this constructor.
        /// </summary>
        public avykonType() {
            abl_pristup = new BindingList<polozkaCiselnikuType>();
            abl_navigace = new BindingList<polozkaCiselnikuType>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves both lists null. GetActions uses this form for the blank baseline it compares
        /// against when there is no newer version.
        /// </summary>
        public avykonType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Empty virtual hook that derived types can override to set default values. The
        /// parameterless constructor calls it after creating the lists.
        /// </summary>
        public virtual void InitDefaults() {
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An exception thrown by a PropertyChanged subscriber is written to Trace and swallowed,
        /// so one bad handler cannot abort a setter. The tree listener is told about the change in
        /// every case.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Serialization

        /// <summary>
        /// Writes only the content of the element, not its start and end tags. Attributes must come
        /// first because XmlWriter cannot add attributes once child content has been written.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.abl_pristup_jiny, "abl_pristup_jiny", "");
            XmlUtil.WriteAttribute(xw, this.abl_navigace_jiny, "abl_navigace_jiny", "");
            // The BigInteger? value is turned into text by XmlConvertAtomic before it is written
            // as the vykon_delka attribute.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.vykon_delka), "vykon_delka", "");
            // Each list item becomes its own repeated element. A null or empty list writes
            // nothing.
            if (abl_pristup != null)
                foreach (polozkaCiselnikuType item in abl_pristup) {
                    INativeSerializable ins = item;
                    XmlUtil.WriteSerializableElement(xw, ins, "abl_pristup", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            if (abl_navigace != null)
                foreach (polozkaCiselnikuType item in abl_navigace) {
                    INativeSerializable ins = item;
                    XmlUtil.WriteSerializableElement(xw, ins, "abl_navigace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            // The child elements are written in the same order that Deserialize expects.
            // Reordering these calls would make the output unreadable by Deserialize.
            XmlUtil.WriteSerializableElement(xw, this.abl_mapovani, "abl_mapovani", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.abl_zobrazeni, "abl_zobrazeni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.abl_prostredky, "abl_prostredky", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.abl_energie, "abl_energie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.abl_skiaskopie, "abl_skiaskopie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
        }

        /// <summary>
        /// Wraps Serialize in an element named after the type. Containing objects call Serialize
        /// with their own element name instead.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("avykonType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag and leaves it on the node after the
        /// matching end tag. Schema problems are collected with AddException rather than thrown, so
        /// parsing goes on and returns a partly filled object.
        /// </summary>
        public static avykonType Deserialize(XmlReaderEx xr) {
            // Keys are namespace plus ":" plus local name. Unqualified attributes have an empty
            // namespace, so vykon_delka is matched as ":vykon_delka".
            HashSet<string> expectedAttributes = new HashSet<string>() { ":abl_pristup_jiny", ":abl_navigace_jiny", ":vykon_delka" };
            if (xr.MoveToFirstAttribute()) {
                do {
                    // Namespace declarations and XML Schema instance attributes are always
                    // allowed. Any other attribute that is not in the set is reported but still
                    // skipped over.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdLineNr = 2791, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd" });
                } while (xr.MoveToNextAttribute());
            }
            // The parameterless constructor is used, so both lists exist even when the element has
            // no child items.
            avykonType retval = new avykonType();
            // Each attribute is read inside xr.Try, so a bad value is recorded against its schema
            // location while the remaining attributes are still read.
            if (xr.MoveToAttribute("abl_pristup_jiny", ""))
                xr.Try(() => retval.abl_pristup_jiny = (xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2829);
            if (xr.MoveToAttribute("abl_navigace_jiny", ""))
                xr.Try(() => retval.abl_navigace_jiny = (xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2834);
            // A value such as "45" becomes 45 through TypeParser. A non-numeric value fails inside
            // Try and leaves vykon_delka null.
            if (xr.MoveToAttribute("vykon_delka", ""))
                xr.Try(() => retval.vykon_delka = (TypeParser.ParseBigInteger(xr.ReadContentAsString())), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2839);
            // Moves the reader back from the attribute list to the element itself, so
            // IsEmptyElement and Read below act on the element.
            xr.MoveToElement();
            
            if (!xr.IsEmptyElement) {
                // The depth is recorded so recovery can skip everything up to this element's own
                // end tag.
                int curNodeDepth = xr.Depth;
                xr.ObjectParsingStart(retval);
                // Moves from the start tag to the first child node.
                xr.Read();
                
                var abl_pristupHolder = (new BindingList<polozkaCiselnikuType>());
                // Takes consecutive abl_pristup elements until a different node appears. Items
                // must be contiguous and come before abl_navigace: in the order navigace then
                // pristup, the pristup loop reads nothing and the later abl_pristup is left over.
                while (polozkaCiselnikuType.CanDeserialize(xr, "abl_pristup", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    abl_pristupHolder.Add(polozkaCiselnikuType.Deserialize(xr));
                // The holder is assigned even when it is empty, which replaces the constructor's
                // list and attaches the setter's parent-tracking handler.
                retval.abl_pristup = abl_pristupHolder;
                
                var abl_navigaceHolder = (new BindingList<polozkaCiselnikuType>());
                while (polozkaCiselnikuType.CanDeserialize(xr, "abl_navigace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    abl_navigaceHolder.Add(polozkaCiselnikuType.Deserialize(xr));
                retval.abl_navigace = abl_navigaceHolder;
                
                // Each optional child is taken at most once, and only when it sits next in schema
                // order. A repeated or misplaced child is not consumed and falls through to the
                // check below.
                if (amapovaniType.CanDeserialize(xr, "abl_mapovani", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) retval.abl_mapovani = amapovaniType.Deserialize(xr);
                if (azobrazeniType.CanDeserialize(xr, "abl_zobrazeni", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) retval.abl_zobrazeni = azobrazeniType.Deserialize(xr);
                if (aprostredkyType.CanDeserialize(xr, "abl_prostredky", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) retval.abl_prostredky = aprostredkyType.Deserialize(xr);
                if (aenergieType.CanDeserialize(xr, "abl_energie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) retval.abl_energie = aenergieType.Deserialize(xr);
                if (skiaskopieType.CanDeserialize(xr, "abl_skiaskopie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) retval.abl_skiaskopie = skiaskopieType.Deserialize(xr);
                // Anything left before the end tag is reported once. The loop then reads ahead
                // until the depth equals curNodeDepth again, which is this element's end tag, so
                // the rest is skipped.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdLineNr = 2791, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd" });
                    while (xr.Read() && xr.Depth != curNodeDepth) ;
                }
            } else
                xr.ObjectParsingStart(retval);
            // Steps past the end tag, or past the self-closing element in the empty case, and
            // leaves the reader on the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(retval);
            return retval;
        }

        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match exactly. Text, comments and end tags all give false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion

        #region Validate

        /// <summary>
        /// Runs all member checks in a fixed order. The context hooks before and after run only
        /// when calledFromDerived is false, so a derived type can call this method and run the
        /// hooks just once itself.
        /// </summary>
        public virtual void Validate(
                            ValidationContext ctx,
                            string path = null,
                            bool anonymous = true,
                            bool calledFromDerived = false,
                            int? index = 0) {



            // Lets the context record this object before any violations for its members are added.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

			ValidateAbl_pristup(ctx, path: path);
			ValidateAbl_navigace(ctx, path: path);
			ValidateAbl_mapovani(ctx, path: path);
			ValidateAbl_zobrazeni(ctx, path: path);
			ValidateAbl_prostredky(ctx, path: path);
			ValidateAbl_energie(ctx, path: path);
			ValidateAbl_skiaskopie(ctx, path: path);
			ValidateAbl_pristup_jiny(ctx, path: path);
			ValidateAbl_navigace_jiny(ctx, path: path);
			ValidateVykon_delka(ctx, path: path);
            
            // The final whole-object check runs after every member check.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        } // Validate
        

        public void ValidateAbl_pristup(ValidationContext ctx, string path = null) {
            				
            // Count() on a null list would throw, so the null test comes first. An empty list has
            // nothing to check.
            if ((abl_pristup != null) && (abl_pristup.Count() > 0)) {
                int nr = 0;
                foreach (IValidatable subobj_ in abl_pristup) {
                    // The path uses a 1-based position while index stays 0-based. For example, the
                    // second item under path "a" gets
                    // "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}abl_pristup[2]" with index 1.
                    subobj_.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}abl_pristup" + "[" + (nr + 1) + "]", false, index: nr);
                    nr++;
                }
            }
            
				
        } // ValidateAbl_pristup
				

        public void ValidateAbl_navigace(ValidationContext ctx, string path = null) {
            				
            if ((abl_navigace != null) && (abl_navigace.Count() > 0)) {
                int nr = 0;
                foreach (IValidatable subobj_ in abl_navigace) {
                    subobj_.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}abl_navigace" + "[" + (nr + 1) + "]", false, index: nr);
                    nr++;
                }
            }
            
				
        } // ValidateAbl_navigace
				

        /// <summary>
        /// A missing optional child is not a violation. A present child validates itself under its
        /// own element path with index 0.
        /// </summary>
        public void ValidateAbl_mapovani(ValidationContext ctx, string path = null) {
            				
            if (abl_mapovani!=null) {
                
                abl_mapovani.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}abl_mapovani", false, index: 0);
            }
            
				
        } // ValidateAbl_mapovani
				

        public void ValidateAbl_zobrazeni(ValidationContext ctx, string path = null) {
            				
            if (abl_zobrazeni!=null) {
                
                abl_zobrazeni.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}abl_zobrazeni", false, index: 0);
            }
            
				
        } // ValidateAbl_zobrazeni
				

        public void ValidateAbl_prostredky(ValidationContext ctx, string path = null) {
            				
            if (abl_prostredky!=null) {
                
                abl_prostredky.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}abl_prostredky", false, index: 0);
            }
            
				
        } // ValidateAbl_prostredky
				

        public void ValidateAbl_energie(ValidationContext ctx, string path = null) {
            				
            if (abl_energie!=null) {
                
                abl_energie.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}abl_energie", false, index: 0);
            }
            
				
        } // ValidateAbl_energie
				

        public void ValidateAbl_skiaskopie(ValidationContext ctx, string path = null) {
            				
            if (abl_skiaskopie!=null) {
                
                abl_skiaskopie.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}abl_skiaskopie", false, index: 0);
            }
            
				
        } // ValidateAbl_skiaskopie
				

        public void ValidateAbl_pristup_jiny(ValidationContext ctx, string path = null) {
            				
			// A null string is a missing optional attribute and is not checked at all.
			if (abl_pristup_jiny != null) {
                
                
                // An empty string is present but has length 0, so it breaks MinLength 1. When path
                // is null, the violation path becomes just "[@abl_pristup_jiny]".
                if (abl_pristup_jiny.Length < 1)
                	ctx.AddViolation(new SchemaViolation(path + "[@abl_pristup_jiny]", "MinLength", "1", abl_pristup_jiny.Length, abl_pristup_jiny) { XsdLineNr = 2829, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd" });
                // A string of 101 characters breaks MaxLength 100, while exactly 100 characters
                // passes.
                if (abl_pristup_jiny.Length > 100)
                	ctx.AddViolation(new SchemaViolation(path + "[@abl_pristup_jiny]", "MaxLength", "100", abl_pristup_jiny.Length, abl_pristup_jiny) { XsdLineNr = 2829, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd" });
			}
			
				
        } // ValidateAbl_pristup_jiny
				

        public void ValidateAbl_navigace_jiny(ValidationContext ctx, string path = null) {
            				
			// Uses the same rules as abl_pristup_jiny: null is skipped, and a length outside
			// 1..100 adds a violation.
			if (abl_navigace_jiny != null) {
                
                
                if (abl_navigace_jiny.Length < 1)
                	ctx.AddViolation(new SchemaViolation(path + "[@abl_navigace_jiny]", "MinLength", "1", abl_navigace_jiny.Length, abl_navigace_jiny) { XsdLineNr = 2834, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd" });
                if (abl_navigace_jiny.Length > 100)
                	ctx.AddViolation(new SchemaViolation(path + "[@abl_navigace_jiny]", "MaxLength", "100", abl_navigace_jiny.Length, abl_navigace_jiny) { XsdLineNr = 2834, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd" });
			}
			
				
        } // ValidateAbl_navigace_jiny
				

        public void ValidateVykon_delka(ValidationContext ctx, string path = null) {
            				
			// A null value is a missing attribute and is not range-checked.
			if (vykon_delka.HasValue) {
                
                
                // Both bounds are inclusive. -1 gives a MinInclusive violation, while 0 and 600
                // pass.
                if (vykon_delka < 0)
                	ctx.AddViolation(new SchemaViolation(path + "[@vykon_delka]", "MinInclusive", "0", vykon_delka, vykon_delka) { XsdLineNr = 2839, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd" });
                // 601 gives a MaxInclusive violation. Both checks record violations rather than
                // throwing.
                if (vykon_delka > 600)
                	ctx.AddViolation(new SchemaViolation(path + "[@vykon_delka]", "MaxInclusive", "600", vykon_delka, vykon_delka) { XsdLineNr = 2839, XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd" });
			}
			
				
        } // ValidateVykon_delka
				

        #endregion
        
        #region Properties

        [NotMapped]
        [XmlIgnore]
        public blockType Block {
            get { return _block; }
            set { _block = value; }
        }

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl {
            // Creates the object on first read and then keeps returning the same instance. It has
            // no setter, so callers change its contents rather than replacing it.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }

        /// <summary>
        /// Applies one recorded change to the member named by action.Path. An unknown path makes
        /// the call do nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as an empty string, which matches no case, so the action is
            // ignored.
            switch (action.Path ?? "") {
                // Single child objects accept delete (set to null), set (replace with the action's
                // value) and update (apply child changes to the existing object). Any other kind
                // throws.
                case "abl_prostredky":
                    if (action.ActionKind == "delete")
                        abl_prostredky = null;
                    else if (action.ActionKind == "set")
                        abl_prostredky = action.GetValue<aprostredkyType>();
                    else if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<aprostredkyType>(abl_prostredky);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                // List members find items by kod converted to a string, the same key GetActions
                // uses. An unrecognised kind for a list is ignored without an error.
                case "abl_pristup":
                    switch(action.ActionKind) {
                        // Inserted items go through the list's ListChanged handler, which sets
                        // their __Parent.
                        case "insert": abl_pristup.AddRange(action.GetValues<polozkaCiselnikuType>()); break;
                        case "update": action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(abl_pristup.GetValue(action.Key, x => x.kod + "")); break;
                        case "delete":
                            polozkaCiselnikuType delItem = abl_pristup.GetValue(action.Key, x => x.kod + "");
                            abl_pristup.Remove(delItem);
                            break;
                    }
                    break;
                // Attribute paths ignore ActionKind and always assign the string from the action's
                // value through the setter.
                case "abl_pristup_jiny": abl_pristup_jiny = (action.Value._choice_0.StringValue); break;
                case "abl_navigace":
                    switch(action.ActionKind) {
                        case "insert": abl_navigace.AddRange(action.GetValues<polozkaCiselnikuType>()); break;
                        case "update": action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(abl_navigace.GetValue(action.Key, x => x.kod + "")); break;
                        case "delete":
                            polozkaCiselnikuType delItem = abl_navigace.GetValue(action.Key, x => x.kod + "");
                            abl_navigace.Remove(delItem);
                            break;
                    }
                    break;
                case "abl_navigace_jiny": abl_navigace_jiny = (action.Value._choice_0.StringValue); break;
                case "abl_mapovani":
                    if (action.ActionKind == "delete")
                        abl_mapovani = null;
                    else if (action.ActionKind == "set")
                        abl_mapovani = action.GetValue<amapovaniType>();
                    else if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<amapovaniType>(abl_mapovani);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                // The integer held in the action's value replaces vykon_delka through its setter.
                case "vykon_delka": vykon_delka = (action.Value._choice_0.IntegerValue); break;
                case "abl_zobrazeni":
                    if (action.ActionKind == "delete")
                        abl_zobrazeni = null;
                    else if (action.ActionKind == "set")
                        abl_zobrazeni = action.GetValue<azobrazeniType>();
                    else if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<azobrazeniType>(abl_zobrazeni);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "abl_energie":
                    if (action.ActionKind == "delete")
                        abl_energie = null;
                    else if (action.ActionKind == "set")
                        abl_energie = action.GetValue<aenergieType>();
                    else if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<aenergieType>(abl_energie);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "abl_skiaskopie":
                    if (action.ActionKind == "delete")
                        abl_skiaskopie = null;
                    else if (action.ActionKind == "set")
                        abl_skiaskopie = action.GetValue<skiaskopieType>();
                    else if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<skiaskopieType>(abl_skiaskopie);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
            }
        }
        

        /// <summary>
        /// Entry point for callers that work with IVersioned. A newVersion of another type fails
        /// the cast and throws, while null passes through.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (avykonType)newVersion);
        }

        /// <summary>
        /// Produces the actions that would turn this object into newVersion. The member order here
        /// matches the order used for serialization.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, avykonType newVersion) {
            var actions = new List<DocumentAction>();
            var oldDoc = this;

            // With no newer version, a create action is recorded for this object. A blank baseline
            // with null lists is then compared with this object, so every set member yields its
            // own action.
            if (newVersion == null) {
                var emptyDoc = new avykonType(initDefaults: false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(emptyDoc.GetActions(ctx, newVersion));
                return actions;
                    }

            
            // The collections are matched item by item on kod + "". Two items with the same kod
            // therefore count as one key.
            UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, 
                                "abl_pristup" ,
                                oldDoc.abl_pristup, newVersion.abl_pristup, 
                                x => x.kod + ""                            );
            UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, 
                                "abl_navigace" ,
                                oldDoc.abl_navigace, newVersion.abl_navigace, 
                                x => x.kod + ""                            );
            // A pair of nulls is skipped. Otherwise AddObjectUpdate gets both sides, one of which
            // may be null.
            if (oldDoc.abl_mapovani != null || newVersion.abl_mapovani != null)
                UtilIVersioned.AddObjectUpdate<amapovaniType>(actions, ctx, "abl_mapovani", oldDoc.abl_mapovani, newVersion.abl_mapovani);
            if (oldDoc.abl_zobrazeni != null || newVersion.abl_zobrazeni != null)
                UtilIVersioned.AddObjectUpdate<azobrazeniType>(actions, ctx, "abl_zobrazeni", oldDoc.abl_zobrazeni, newVersion.abl_zobrazeni);
            if (oldDoc.abl_prostredky != null || newVersion.abl_prostredky != null)
                UtilIVersioned.AddObjectUpdate<aprostredkyType>(actions, ctx, "abl_prostredky", oldDoc.abl_prostredky, newVersion.abl_prostredky);
            if (oldDoc.abl_energie != null || newVersion.abl_energie != null)
                UtilIVersioned.AddObjectUpdate<aenergieType>(actions, ctx, "abl_energie", oldDoc.abl_energie, newVersion.abl_energie);
            if (oldDoc.abl_skiaskopie != null || newVersion.abl_skiaskopie != null)
                UtilIVersioned.AddObjectUpdate<skiaskopieType>(actions, ctx, "abl_skiaskopie", oldDoc.abl_skiaskopie, newVersion.abl_skiaskopie);
                        // The string != operator compares by value, so an action is recorded only
                        // when the text actually differs, including a change between null and a
                        // value.
                        if (oldDoc.abl_pristup_jiny != newVersion.abl_pristup_jiny)
                UtilIVersioned.AddUpdate(actions, "abl_pristup_jiny" , oldDoc.abl_pristup_jiny, newVersion.abl_pristup_jiny);
            if (oldDoc.abl_navigace_jiny != newVersion.abl_navigace_jiny)
                UtilIVersioned.AddUpdate(actions, "abl_navigace_jiny" , oldDoc.abl_navigace_jiny, newVersion.abl_navigace_jiny);
            // Comparison of the BigInteger? values is lifted, so null against 0 counts as a change
            // while equal numbers do not.
            if (oldDoc.vykon_delka != newVersion.vykon_delka)
                UtilIVersioned.AddUpdate(actions, "vykon_delka" , oldDoc.vykon_delka, newVersion.vykon_delka);
            
            return actions;
        }

        [Field(
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType:abl_pristup",
			Label = @"Přístupy, dle číselníku AblacePristupy",
			Description = @"pouze pro typ výkonu 8",
			Optional = true)]
        [XmlElement(ElementName = "abl_pristup")]
		[DataMember(Name = "abl_pristup")]
		public BindingList<polozkaCiselnikuType> abl_pristup  {
			get { 
                return _abl_pristup; 
            }
			set {
                // Setting the same list instance again does nothing, so no second handler is
                // attached.
                if (value != _abl_pristup) {
                    _abl_pristup = value;
                    if (value != null) {
                        // Existing items are given this object as __Parent before the list is
                        // exposed.
                        foreach(polozkaCiselnikuType item in value) { 
                            item.__Parent = this;
                        }
                        ListChangedEventHandler handler = null;
                        // The handler reads the list through the property rather than from sender,
                        // and sets __Parent on each added item. Every list change, including
                        // removals, is reported to the tree listener.
                        handler = (object sender, ListChangedEventArgs e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && abl_pristup[e.NewIndex] != null) {
                                abl_pristup[e.NewIndex].__Parent = this;
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(nameof(this.abl_pristup)));
                        };
                        // The handler is attached to the newly assigned list so that later
                        // additions also get their parent set.
                        abl_pristup.ListChanged += handler;
                    }
                    // The notification is raised for a null list too, as long as the reference
                    // changed.
                    NotifyPropertyChanged(nameof(this.abl_pristup));
                }
            }
		}

        [Field(
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType:abl_navigace",
			Label = @"Navigace, dle číselníku TypNavigace",
			Description = @"pouze pro typ výkonu 8",
			Optional = true)]
        [XmlElement(ElementName = "abl_navigace")]
		[DataMember(Name = "abl_navigace")]
		public BindingList<polozkaCiselnikuType> abl_navigace  {
			get { 
                return _abl_navigace; 
            }
			set {
                // Follows the same parent-tracking and notification pattern as the abl_pristup
                // setter.
                if (value != _abl_navigace) {
                    _abl_navigace = value;
                    if (value != null) {
                        foreach(polozkaCiselnikuType item in value) { 
                            item.__Parent = this;
                        }
                        ListChangedEventHandler handler = null;
                        handler = (object sender, ListChangedEventArgs e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && abl_navigace[e.NewIndex] != null) {
                                abl_navigace[e.NewIndex].__Parent = this;
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(nameof(this.abl_navigace)));
                        };
                        abl_navigace.ListChanged += handler;
                    }
                    NotifyPropertyChanged(nameof(this.abl_navigace));
                }
            }
		}

        [Field(
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType:abl_mapovani",
			Label = @"Mapování",
			Description = @"",
			Optional = true)]
        [XmlElement(ElementName = "abl_mapovani")]
		[DataMember(Name = "abl_mapovani")]
		public amapovaniType abl_mapovani  {
			get { 
                return _abl_mapovani; 
            }
			set {
                // A new non-null child gets __Parent set to this object before listeners are
                // notified. Assigning null just clears the member and raises the notification.
                if (value != _abl_mapovani) {
                    _abl_mapovani = value;
                    if (value != null)  _abl_mapovani.__Parent = this;
                    NotifyPropertyChanged(nameof(this.abl_mapovani));
                }
            }
		}

        [Field(
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType:abl_zobrazeni",
			Label = @"Zobrazení procedurální a pomocné",
			Description = @"",
			Optional = true)]
        [XmlElement(ElementName = "abl_zobrazeni")]
		[DataMember(Name = "abl_zobrazeni")]
		public azobrazeniType abl_zobrazeni  {
			get { 
                return _abl_zobrazeni; 
            }
			set {
                if (value != _abl_zobrazeni) {
                    _abl_zobrazeni = value;
                    if (value != null)  _abl_zobrazeni.__Parent = this;
                    NotifyPropertyChanged(nameof(this.abl_zobrazeni));
                }
            }
		}

        [Field(
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType:abl_prostredky",
			Label = @"Použité prostředky",
			Description = @"",
			Optional = true)]
        [XmlElement(ElementName = "abl_prostredky")]
		[DataMember(Name = "abl_prostredky")]
		public aprostredkyType abl_prostredky  {
			get { 
                return _abl_prostredky; 
            }
			set {
                if (value != _abl_prostredky) {
                    _abl_prostredky = value;
                    if (value != null)  _abl_prostredky.__Parent = this;
                    NotifyPropertyChanged(nameof(this.abl_prostredky));
                }
            }
		}

        [Field(
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType:abl_energie",
			Label = @"Ablační výkon",
			Description = @"",
			Optional = true)]
        [XmlElement(ElementName = "abl_energie")]
		[DataMember(Name = "abl_energie")]
		public aenergieType abl_energie  {
			get { 
                return _abl_energie; 
            }
			set {
                if (value != _abl_energie) {
                    _abl_energie = value;
                    if (value != null)  _abl_energie.__Parent = this;
                    NotifyPropertyChanged(nameof(this.abl_energie));
                }
            }
		}

        [Field(
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType:abl_skiaskopie",
			Label = @"Skiaskopické údaje",
			Description = @"",
			Optional = true)]
        [XmlElement(ElementName = "abl_skiaskopie")]
		[DataMember(Name = "abl_skiaskopie")]
		public skiaskopieType abl_skiaskopie  {
			get { 
                return _abl_skiaskopie; 
            }
			set {
                if (value != _abl_skiaskopie) {
                    _abl_skiaskopie = value;
                    if (value != null)  _abl_skiaskopie.__Parent = this;
                    NotifyPropertyChanged(nameof(this.abl_skiaskopie));
                }
            }
		}

        [Field(
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			MinLength=1,
			MaxLength=100,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType:abl_pristup_jiny",
			Label = @"Jiný přístup - upřesnění",
			Description = @"pouze pro typ výkonu 8",
			Optional = true)]
        [XmlAttribute(AttributeName = "abl_pristup_jiny")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [DataMember(Name="abl_pristup_jiny")]
        public String abl_pristup_jiny {
			get { 
                return _abl_pristup_jiny; 
            }
			set {
                // Plain value property: the notification fires only when the string value changes.
                // Length is not enforced here and is checked only in Validate.
                if (value != _abl_pristup_jiny) {
                    _abl_pristup_jiny = value;
                    NotifyPropertyChanged(nameof(this.abl_pristup_jiny));
                }
            }
		}

        [Field(
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			MinLength=1,
			MaxLength=100,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType:abl_navigace_jiny",
			Label = @"Jiná navigace - upřesnění",
			Description = @"pouze pro typ výkonu 8",
			Optional = true)]
        [XmlAttribute(AttributeName = "abl_navigace_jiny")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [DataMember(Name="abl_navigace_jiny")]
        public String abl_navigace_jiny {
			get { 
                return _abl_navigace_jiny; 
            }
			set {
                if (value != _abl_navigace_jiny) {
                    _abl_navigace_jiny = value;
                    NotifyPropertyChanged(nameof(this.abl_navigace_jiny));
                }
            }
		}

        [Field(
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",
			MinInclusive=0, 
			MaxInclusive=600,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType:vykon_delka",
			Label = @"Délka výkonu [min]",
			Description = @"pouze pro typ výkonu 8",
			Optional = true)]
        [DataMember(Name="vykon_delka")]
        public Nullable<BigInteger> vykon_delka {
			get { 
                return _vykon_delka; 
            }
			set {
                // The 0..600 range is not enforced on assignment. Any BigInteger is stored, and
                // only Validate reports values out of range.
                if (value != _vykon_delka) {
                    _vykon_delka = value;
                    NotifyPropertyChanged(nameof(this.vykon_delka));
                }
            }
		}
        
		[Field(
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:avykonType:__Parent",
			Required=true, Optional=false)]
        [XmlIgnore] [NotMapped]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
		public object __Parent {
			get { 
                return _Parent; 
            }
			// Unlike the other setters, this raises no notification and does not check for an
			// unchanged value.
			set {
                _Parent = value;
            }
		}

        #endregion // Properties

        #region ICloneable

        /// <summary>
        /// Deep-copies into dest using ctx to track instances. When dest has already been through
        /// this method in the same context, it is returned at once, which ends cycles and avoids
        /// copying the same destination twice.
        /// </summary>
        public avykonType CopyTo(avykonType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            
            // The attribute values are copied first. They are strings and a nullable BigInteger,
            // so no mutable object is shared with the source.
            CopyToAtomic(dest);
            
            // Each item is copied into the instance that ctx.GetInstance supplies for it, and the
            // results form a new BindingList assigned through the setter. A null or empty source
            // list leaves dest's existing list as it was.
            if (abl_pristup != null && abl_pristup.Any())
                dest.abl_pristup = abl_pristup.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
            if (abl_navigace != null && abl_navigace.Any())
                dest.abl_navigace = abl_navigace.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
            // Unlike the lists, a null source child sets dest's child to null.
            if (abl_mapovani != null) dest.abl_mapovani = abl_mapovani.CopyTo(ctx.GetInstance<amapovaniType>(abl_mapovani), ctx);
            else dest.abl_mapovani = null;
            if (abl_zobrazeni != null) dest.abl_zobrazeni = abl_zobrazeni.CopyTo(ctx.GetInstance<azobrazeniType>(abl_zobrazeni), ctx);
            else dest.abl_zobrazeni = null;
            if (abl_prostredky != null) dest.abl_prostredky = abl_prostredky.CopyTo(ctx.GetInstance<aprostredkyType>(abl_prostredky), ctx);
            else dest.abl_prostredky = null;
            if (abl_energie != null) dest.abl_energie = abl_energie.CopyTo(ctx.GetInstance<aenergieType>(abl_energie), ctx);
            else dest.abl_energie = null;
            if (abl_skiaskopie != null) dest.abl_skiaskopie = abl_skiaskopie.CopyTo(ctx.GetInstance<skiaskopieType>(abl_skiaskopie), ctx);
            else dest.abl_skiaskopie = null;

            // Called after all members are copied, so the context sees the finished destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Copies into a new instance built by the parameterless constructor, with a new context.
        /// This gives a deep copy in which empty source lists come out as empty lists.
        /// </summary>
        public object Clone() {
            return CopyTo(new avykonType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the three attribute values and returns dest for chaining. Lists and child
        /// objects are left alone.
        /// </summary>
        public avykonType CopyToAtomic(avykonType dest) {
            
            dest.abl_pristup_jiny = this.abl_pristup_jiny;
            dest.abl_navigace_jiny = this.abl_navigace_jiny;
            dest.vykon_delka = this.vykon_delka;
            
            return dest;
        }

        #endregion

        #region ToString

        /// <summary>
        /// Builds a one-line summary. List items are joined with ", ", and other members use their
        /// own ToString or an empty string when null.
        /// </summary>
        public override string ToString() {
            string[] members = {  
                abl_pristup == null ? "" : abl_pristup.Select(o => o + "").Join(", "),
                abl_navigace == null ? "" : abl_navigace.Select(o => o + "").Join(", "),
                abl_mapovani + "",
                abl_zobrazeni + "",
                abl_prostredky + "",
                abl_energie + "",
                abl_skiaskopie + "",
                abl_pristup_jiny ?? "",
                abl_navigace_jiny ?? "",
                vykon_delka + ""
            };
            // Empty parts are dropped, so only vykon_delka 45 and abl_pristup_jiny "x" give "x,
            // 45". Because the separators are the same, list items and members cannot be told
            // apart in the output.
            return members.Where(o => o != "").Join(", ");
        } // ToString

        #endregion // ToString

        
        #region ITree members

        /// <summary>
        /// Creates a node for this object, or fills the one supplied by the caller, with a child
        /// node for each member that is set. The shared ctx connects all nodes built in one call
        /// tree.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "avykonType" };
            Node typeDefinition;
            // When this object already has a node in ctx, its children are copied from that node
            // instead of being rebuilt. This stops repeated or cyclic references from recursing
            // without end.
            if (ctx.TryGetNode(this, out typeDefinition)) {
                _n.AddChildrenFromTypeNode(typeDefinition);
                return _n;
            }
            // The node is registered before recursing, so a child that leads back to this object
            // finds it through TryGetNode.
            ctx.AddNode(this, _n);
            // Attribute nodes are added only when the value is not null, each with occurrence
            // bounds 0..1.
            if (abl_pristup_jiny != null)
                _n.Add(new Node { Name = "abl_pristup_jiny", Label = @"Jiný přístup - upřesnění", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBWY.htm", Description = @"pouze pro typ výkonu 8", Value = abl_pristup_jiny ?? "", ValueObj = abl_pristup_jiny, MinOccurs=0, MaxOccurs=1 });
            if (abl_navigace_jiny != null)
                _n.Add(new Node { Name = "abl_navigace_jiny", Label = @"Jiná navigace - upřesnění", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBWY.htm", Description = @"pouze pro typ výkonu 8", Value = abl_navigace_jiny ?? "", ValueObj = abl_navigace_jiny, MinOccurs=0, MaxOccurs=1 });
            if (vykon_delka != null)
                _n.Add(new Node { Name = "vykon_delka", Label = @"Délka výkonu [min]", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBWY.htm", Description = @"pouze pro typ výkonu 8", Value = vykon_delka + "", ValueObj = vykon_delka, MinOccurs=0, MaxOccurs=1 });
            if (abl_pristup != null) {
                int i = 0;
                // OfType skips null items and any item that is not an ITree. Index counts only the
                // items that are added, so it matches their position among the generated nodes.
                foreach (ITree item in abl_pristup.OfType<ITree>()) {
                    ITree tree = item;
                    _n.Add(tree.ToNode(new Node { Name = "abl_pristup", Label = @"Přístupy, dle číselníku AblacePristupy", Description = @"pouze pro typ výkonu 8", ValueObj = tree, Index = i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
                    i++;
                }
            }
            if (abl_navigace != null) {
                int i = 0;
                foreach (ITree item in abl_navigace.OfType<ITree>()) {
                    ITree tree = item;
                    _n.Add(tree.ToNode(new Node { Name = "abl_navigace", Label = @"Navigace, dle číselníku TypNavigace", Description = @"pouze pro typ výkonu 8", ValueObj = tree, Index = i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
                    i++;
                }
            }
            // The child builds its own subtree inside the labelled node created here, using the
            // same ctx.
            if (abl_mapovani!= null)
                _n.Add(((ITree)abl_mapovani).ToNode(new Node { Name = "abl_mapovani", Label = @"Mapování", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBWX.htm", ValueObj = abl_mapovani, MinOccurs=0, MaxOccurs=1 }, ctx));
            if (abl_zobrazeni!= null)
                _n.Add(((ITree)abl_zobrazeni).ToNode(new Node { Name = "abl_zobrazeni", Label = @"Zobrazení procedurální a pomocné", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBWW.htm", ValueObj = abl_zobrazeni, MinOccurs=0, MaxOccurs=1 }, ctx));
            if (abl_prostredky!= null)
                _n.Add(((ITree)abl_prostredky).ToNode(new Node { Name = "abl_prostredky", Label = @"Použité prostředky", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBWV.htm", ValueObj = abl_prostredky, MinOccurs=0, MaxOccurs=1 }, ctx));
            if (abl_energie!= null)
                _n.Add(((ITree)abl_energie).ToNode(new Node { Name = "abl_energie", Label = @"Ablační výkon", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", ValueObj = abl_energie, MinOccurs=0, MaxOccurs=1 }, ctx));
            if (abl_skiaskopie!= null)
                _n.Add(((ITree)abl_skiaskopie).ToNode(new Node { Name = "abl_skiaskopie", Label = @"Skiaskopické údaje", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBWT.htm", ValueObj = abl_skiaskopie, MinOccurs=0, MaxOccurs=1 }, ctx));
            // Set last, so the returned node refers back to this object whether it was created
            // here or passed in.
            _n.ValueObj = this;
            return _n;
        }

        #endregion

    } // avykonType

}
