/*
 * Models one zzs_vl_zType XML element in the ds_ido namespace. It carries four unqualified
 * attributes (stav_prac, dat_vb, dat_stav_prac, dat_ab) and a fixed sequence of child elements.
 * One of those children is a nested choice between a zzs_luzka block and a list of zzs_chyba
 * strings. Deserialize reads attributes and children in the same order that Serialize writes them,
 * and reports unexpected attributes and nodes through xr.AddException. Validate, GetActions with
 * ProcessDocumentAction, CopyTo and ToNode each walk the same members in turn. Property setters
 * raise change notifications and set each child's __Parent back-reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using pracovisteType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType;
using textType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType;
using garant_datType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType;
using AnyType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido {
	/// <summary>
	/// The DataContract name and namespace apply only to data-contract serialization. The XML path
	/// through Serialize and Deserialize spells out the same namespace string in each call, so a
	/// change made here does not carry over there.
	/// </summary>
	[DataContract(Name = "zzs_vl_zType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ido")]
    [obvaRel.Util.Field(Label = @"*zzs_vl_z - hlášení (zpráva) o počtu volných lůžek pro ZZS", Description = @"Sdělení zprávy o počtu volných lůžek příslušného pracoviště dle zaslané žádosti pro zdravotnickou záchrannou službu.", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage(@"Microsoft.Maintainability", @"CA1506")]
    public class zzs_vl_zType :
    	global::obvaRel.Util.INativeSerializable,
    	global::obvaRel.Xsd.IValidatable,
    	global::obvaRel.Xsd.IVersioned<zzs_vl_zType>,
    	global::obvaRel.Xsd.IVersioned,
    	global::obvaRel.Xsd.IProcessActions,
    	global::obvaRel.Xsd.ITree,
    	global::System.ComponentModel.INotifyPropertyChanged,
    	global::System.ICloneable {
        /// <summary>
        /// The parameterless constructor always starts with a non-null pracoviste from
        /// InitDefaults. Deserialize uses this constructor, so an object parsed from input that has
        /// no pracoviste element still holds that empty instance.
        /// </summary>
        public zzs_vl_zType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves every member at its field default, which is null for all of them.
        /// GetActions relies on this to build an empty baseline for the create case.
        /// </summary>
        public zzs_vl_zType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Virtual so that a subclass can add its own defaults. It assigns through the pracoviste
        /// setter, which also sets the new child's __Parent and raises PropertyChanged.
        /// </summary>
        public virtual void InitDefaults() {
            pracoviste = new pracovisteType();
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Exceptions thrown by handlers are written to the trace and swallowed. One failing
        /// subscriber therefore cannot abort the property assignment or skip the NotifyListener
        /// call that follows the try block.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                this.PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs after the event whether or not a handler threw, and passes on the same property
            // name.
            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
    	/// <summary>
    	/// Writes attributes before any child element, because an XmlWriter accepts attributes only
    	/// while the start tag is still open. The caller must already have written that start tag,
    	/// as SerializeAsElement does. Children follow the order Deserialize expects. The choice
    	/// goes through WriteOpaqueSerializableElement because Deserialize reads its zzs_luzka or
    	/// zzs_chyba elements directly from this element's content, with no _choice_0 wrapper.
    	/// </summary>
    	public virtual void Serialize(global::System.Xml.XmlWriter xw) {
    		XmlUtil.WriteAttribute(xw, this.stav_prac, "stav_prac", "");
    		XmlUtil.WriteAttribute(xw, this.dat_vb, "dat_vb", "");
    		XmlUtil.WriteAttribute(xw, this.dat_stav_prac, "dat_stav_prac", "");
    		XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
    		XmlUtil.WriteSerializableElement(xw, this.pracoviste, @"pracoviste", @"urn:cz-mzcr:ns:dasta:ds4:ds_ido");
    		XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
    		XmlUtil.WriteSerializableElement(xw, this.text, @"text", @"urn:cz-mzcr:ns:dasta:ds4:ds_ido");
    		XmlUtil.WriteSerializableElement(xw, this.garant_dat, @"garant_dat", @"urn:cz-mzcr:ns:dasta:ds4:ds_ido");
    		XmlUtil.WriteSerializableElement(xw, this.zzs_vl_zAny, @"zzs_vl_zAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ido");
    	}
    	
    	/// <summary>
    	/// Wraps Serialize in a zzs_vl_zType start and end tag in the ds_ido namespace. Use it when
    	/// this object is the element itself rather than a child written by a parent, which
    	/// supplies its own tag.
    	/// </summary>
    	public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement(@"zzs_vl_zType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ido");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on the start tag of the element. Unknown attributes and
        /// out-of-place child nodes are recorded with xr.AddException and parsing continues. On
        /// return, the reader has moved past this element's end tag, or past the element if it was
        /// self-closing.
        /// </summary>
        public static zzs_vl_zType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute())
            	{
            		// Keys are the namespace URI, a colon and the local name. The four attributes
            		// are unqualified, so stav_prac is expected as an empty namespace followed by
            		// ':stav_prac'. A stav_prac attribute in some namespace u gives the key
            		// 'u:stav_prac' and is reported.
            		global::System.Collections.Generic.HashSet<string> __expAttrs = new HashSet<string> {
            			":stav_prac",
            			":dat_vb",
            			":dat_stav_prac",
            			":dat_ab"
            		};
            		do {
            			// Namespace declarations and XML Schema instance attributes such as
            			// xsi:nil are always accepted. Any other attribute outside the expected
            			// set adds an UnexpectedAttributeException, but the loop still moves on to
            			// the next attribute.
            			if (
            				xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" &&
            				xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" &&
            				!__expAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)
            			) {
            					xr.AddException(new UnexpectedAttributeException(xr) {
            						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd",
            						XsdLineNr = 50,
            					});
            			}
            		} while (xr.MoveToNextAttribute());
            	}
            // Created only after the attribute scan, through the default constructor, so
            // pracoviste already holds an empty instance.
            zzs_vl_zType o = new zzs_vl_zType();
            // Each attribute is looked up by name in the empty namespace and read through xr.Try,
            // together with its schema line for error reporting. The three dat_ values are parsed
            // with TypeParser.ParseDateTime.
            if (xr.MoveToAttribute(@"stav_prac", "")) xr.Try(() =>  o.stav_prac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", 61);
            if (xr.MoveToAttribute(@"dat_vb", "")) xr.Try(() =>  o.dat_vb = TypeParser.ParseDateTime(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", 70);
            if (xr.MoveToAttribute(@"dat_stav_prac", "")) xr.Try(() =>  o.dat_stav_prac = TypeParser.ParseDateTime(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", 71);
            if (xr.MoveToAttribute(@"dat_ab", "")) xr.Try(() =>  o.dat_ab = TypeParser.ParseDateTime(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", 72);
            // Moves from the attribute nodes back to the element itself, so that IsEmptyElement
            // and Depth below describe the element and not its last attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The depth of this element's start tag. Its end tag sits at the same depth, which
                // is what the resynchronising loop below waits for.
                int __peDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node. Each CanDeserialize check that follows tests
                // only the current node, so children are accepted only in this fixed order and a
                // missing optional child is simply passed over.
                xr.Read();
            	if (pracovisteType.CanDeserialize(xr, "pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ido")) o.pracoviste = pracovisteType.Deserialize(xr);
            	// The choice has no wrapper element. __choiceType_0.CanDeserialize looks for a
            	// zzs_luzka or zzs_chyba element at the current position and ignores the null name
            	// arguments.
            	if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
            	if (textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ido")) o.text = textType.Deserialize(xr);
            	if (garant_datType.CanDeserialize(xr, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_ido")) o.garant_dat = garant_datType.Deserialize(xr);
            	if (AnyType.CanDeserialize(xr, "zzs_vl_zAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ido")) o.zzs_vl_zAny = AnyType.Deserialize(xr);
                // After the last known child, the reader should stand on this element's end tag.
                // Example: if text comes before pracoviste, the pracoviste and choice checks fail,
                // text is read, then the leftover pracoviste fails the remaining checks. The
                // reader stays on that node, an UnexpectedNodeException is added, and the loop
                // reads forward until it is back at __peDepth, which is the end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                    	XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd",
                    	XsdLineNr = 50,
                    });
                    // sync reading
                    while (xr.Read() && xr.Depth != __peDepth);
                }
            } else {
                // A self-closing element has no content, so only the parsing-start hook runs. The
                // Read below then moves past the element.
                xr.ObjectParsingStart(o);
            }
            
            // Moves past the end tag, or past the empty element, so that the caller's next
            // CanDeserialize sees the following sibling. ObjectParsingEnd runs only after that
            // move.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the current node is an element start whose local name and namespace URI
        /// both equal the arguments exactly. The prefix is not compared, so any prefix bound to the
        /// same URI matches.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Validates child elements first and attributes second, adding violations to ctx rather
        /// than throwing. The OnBeforeValidate and ctx.Validate hooks run only when
        /// calledFromDerived is false, so a derived type that calls this method can run them itself
        /// once. The anonymous argument reaches only those hooks, and index is not read here.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidatePracoviste(ctx, path);
            Validate_choice_0(ctx, path);
            ValidateText(ctx, path);
            ValidateGarant_dat(ctx, path);
            ValidateZzs_vl_zAny(ctx, path);
            ValidateStav_prac(ctx, path);
            ValidateDat_vb(ctx, path);
            ValidateDat_stav_prac(ctx, path);
            ValidateDat_ab(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// pracoviste is required. When present it is validated under path/Q{ns}pracoviste; when
        /// null, a Required violation is added. With a null path the child path starts at Q{ with
        /// no slash. The violation path is built by plain concatenation and so becomes
        /// '/Q{...}pracoviste'.
        /// </summary>
        public void ValidatePracoviste(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
        	if (this.pracoviste != null) {
        		this.pracoviste.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}pracoviste", false, false, index: 0);
        	} else {
        		ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}pracoviste", "Required", null, null, null) {
        			XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd",
        			XsdLineNr = 52
        		});
        	}
        }
        /// <summary>
        /// The choice is optional at this level and is validated under the parent's own path, since
        /// it adds no element name. Its own Validate reports NonEmptyChoiceRequired when neither
        /// alternative is filled.
        /// </summary>
        public void Validate_choice_0(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
        	if (this._choice_0 != null) {
        		this._choice_0.Validate(ctx, path, anonymous: true, calledFromDerived: false, index: 0);
        	}
        }
        /// <summary>
        /// text, garant_dat and zzs_vl_zAny are optional children. Each is validated under
        /// path/Q{ns} plus its own name only when set, and a null value adds no violation.
        /// </summary>
        public void ValidateText(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
        	if (this.text != null) {
        		this.text.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}text", false, false, index: 0);
        	}
        }
        public void ValidateGarant_dat(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
        	if (this.garant_dat != null) {
        		this.garant_dat.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}garant_dat", false, false, index: 0);
        	}
        }
        public void ValidateZzs_vl_zAny(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
        	if (this.zzs_vl_zAny != null) {
        		this.zzs_vl_zAny.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}zzs_vl_zAny", false, false, index: 0);
        	}
        }
        public void ValidateStav_prac(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
        	if (this.stav_prac != null) {
        		string[] __teValues = {"P", "N", "Z"};
        		if (!__teValues.Contains(this.stav_prac ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@stav_prac]", "Enumeration", @"new []{""P"", ""N"", ""Z""}", this.stav_prac, this.stav_prac) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 61 });
        	} else {
        		ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@stav_prac]", "Required", null, null, null) {
        			XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd",
        			XsdLineNr = 61
        		});
        	}
        }
        /// <summary>
        /// dat_vb and dat_stav_prac are optional attributes with no further checks in these
        /// methods, so any date or null passes.
        /// </summary>
        public void ValidateDat_vb(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
        	if (this.dat_vb != null) {
        	}
        }
        public void ValidateDat_stav_prac(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
        	if (this.dat_stav_prac != null) {
        	}
        }
        public void ValidateDat_ab(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
        	if (this.dat_ab != null) {
        	} else {
        		ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@dat_ab]", "Required", null, null, null) {
        			XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd",
        			XsdLineNr = 72
        		});
        	}
        }
        
        /// <summary>
        /// Block and the two AccessControl members are excluded from XML serialization by
        /// XmlIgnore, and their properties are excluded from entity mapping by NotMapped. The code
        /// shown only stores and returns them.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType __block;
        [global::System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get => __block;
            set => __block = value;
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read, so this getter never returns null, and there is no setter.
            // AccessControlPrev below behaves the same way.
            get {
                return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
    
    	/// <summary>
    	/// Applies one change addressed by action.Path. For child elements, 'delete' clears the
    	/// member, 'set' replaces it with the value carried by the action, and 'update' applies
    	/// action.ChildBlocks to the existing child in place. Any other kind throws. Every
    	/// assignment goes through the property setter, so __Parent and PropertyChanged follow.
    	/// </summary>
    	public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
    		switch (action.Path ?? "") {
    		case @"pracoviste":
    			if (action.ActionKind == "delete") this.pracoviste = null;
    			else if (action.ActionKind == "set") this.pracoviste = action.GetValue<pracovisteType>();
    			else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, this.pracoviste);
    			else throw new System.Exception("Invalid action kind: " + action.ActionKind);
    			break;
    		case @"_choice_0":
    			if (action.ActionKind == "delete") this._choice_0 = null;
    			else if (action.ActionKind == "set") this._choice_0 = action.GetValue<__choiceType_0>();
    			else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, this._choice_0);
    			else throw new System.Exception("Invalid action kind: " + action.ActionKind);
    			break;
    		case @"text":
    			if (action.ActionKind == "delete") this.text = null;
    			else if (action.ActionKind == "set") this.text = action.GetValue<textType>();
    			else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text);
    			else throw new System.Exception("Invalid action kind: " + action.ActionKind);
    			break;
    		case @"garant_dat":
    			if (action.ActionKind == "delete") this.garant_dat = null;
    			else if (action.ActionKind == "set") this.garant_dat = action.GetValue<garant_datType>();
    			else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<garant_datType>(action.ChildBlocks, this.garant_dat);
    			else throw new System.Exception("Invalid action kind: " + action.ActionKind);
    			break;
    		case @"zzs_vl_zAny":
    			if (action.ActionKind == "delete") this.zzs_vl_zAny = null;
    			else if (action.ActionKind == "set") this.zzs_vl_zAny = action.GetValue<AnyType>();
    			else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, this.zzs_vl_zAny);
    			else throw new System.Exception("Invalid action kind: " + action.ActionKind);
    			break;
    		// Attribute paths have no action kind. The value is always taken from
    		// action.Value._choice_0: as a string here, and as a nullable DateTime for the dat_
    		// attributes below.
    		case @"stav_prac":
    			this.stav_prac = action.Value._choice_0.StringValue;
    			break;
    		// Paths not matched above, including null, are ignored without error. The dat_ prefix
    		// test only narrows the search before the exact comparisons.
    		default:
    			if (action.Path != null) {
    				if (action.Path.StartsWith("dat_", StringComparison.Ordinal)) {
    					if (action.Path == "dat_vb" ) {
    						this.dat_vb = action.Value._choice_0.DateTimeValue;
    					} else if (action.Path == "dat_stav_prac" ) {
    						this.dat_stav_prac = action.Value._choice_0.DateTimeValue;
    					} else if (action.Path == "dat_ab" ) {
    						// Unlike the two optional dates, dat_ab takes DateTimeValue.Value. An
    						// action whose DateTimeValue is null therefore throws
    						// InvalidOperationException, and dat_ab cannot be cleared this way.
    						this.dat_ab = action.Value._choice_0.DateTimeValue.Value;
    					}
    				}
    			}
    			break;
    		}
    	}
    	
    	/// <summary>
    	/// Untyped entry point that casts newVersion to zzs_vl_zType. Another non-null type throws
    	/// InvalidCastException, while null passes through and selects the create case.
    	/// </summary>
    	public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
    		return this.GetActions(ctx, (zzs_vl_zType)newVersion);
    	}
    	/// <summary>
    	/// Lists the actions that turn this object, the current version, into newVersion, member by
    	/// member. A null newVersion means this object is being created.
    	/// </summary>
    	public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, zzs_vl_zType newVersion) {
    		List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
    		zzs_vl_zType currentVersion = this;
    		// Create case: a create action for this object, then the diff from an all-null
    		// baseline to this object. The baseline is built with initDefaults false and
    		// pracoviste explicitly null, so a set pracoviste shows up as a change. The recursive
    		// call ends because its newVersion is this object, not null.
    		if (newVersion == null) {
    			currentVersion = new zzs_vl_zType(false) {
    				pracoviste = null,
    			};
    			newVersion = this;
    			actions.AddCreateAction(this);
    			actions.AddRange(currentVersion.GetActions(ctx, newVersion));
    			return actions;
    		}
    		// Object members are diffed only when at least one side is set. AddObjectUpdate
    		// receives both versions under the same path names that ProcessDocumentAction later
    		// switches on.
    		if (currentVersion.pracoviste != null || newVersion.pracoviste != null) actions.AddObjectUpdate(ctx, "pracoviste", currentVersion.pracoviste, newVersion.pracoviste);
    		if (currentVersion._choice_0 != null || newVersion._choice_0 != null) actions.AddObjectUpdate(ctx, "_choice_0", currentVersion._choice_0, newVersion._choice_0);
    		if (currentVersion.text != null || newVersion.text != null) actions.AddObjectUpdate(ctx, "text", currentVersion.text, newVersion.text);
    		if (currentVersion.garant_dat != null || newVersion.garant_dat != null) actions.AddObjectUpdate(ctx, "garant_dat", currentVersion.garant_dat, newVersion.garant_dat);
    		if (currentVersion.zzs_vl_zAny != null || newVersion.zzs_vl_zAny != null) actions.AddObjectUpdate(ctx, "zzs_vl_zAny", currentVersion.zzs_vl_zAny, newVersion.zzs_vl_zAny);
    		// String != in C# compares contents, so only a real change of code adds an update, for
    		// example 'P' to 'N' or 'P' to null.
    		if (currentVersion.stav_prac != newVersion.stav_prac) actions.AddUpdate("stav_prac", currentVersion.stav_prac, newVersion.stav_prac);
    		// A nullable date counts as changed when exactly one side has a value, or when both
    		// have unequal values. && binds tighter than ||, so two nulls add nothing. Example:
    		// current 10:00 and new null gives HasValue true versus false, which adds an update.
    		if (currentVersion.dat_vb.HasValue != newVersion.dat_vb.HasValue || currentVersion.dat_vb.HasValue && currentVersion.dat_vb.Value != newVersion.dat_vb.Value) actions.AddUpdate("dat_vb", currentVersion.dat_vb, newVersion.dat_vb);
    		if (currentVersion.dat_stav_prac.HasValue != newVersion.dat_stav_prac.HasValue || currentVersion.dat_stav_prac.HasValue && currentVersion.dat_stav_prac.Value != newVersion.dat_stav_prac.Value) actions.AddUpdate("dat_stav_prac", currentVersion.dat_stav_prac, newVersion.dat_stav_prac);
    		if (currentVersion.dat_ab.HasValue != newVersion.dat_ab.HasValue || currentVersion.dat_ab.HasValue && currentVersion.dat_ab.Value != newVersion.dat_ab.Value) actions.AddUpdate("dat_ab", currentVersion.dat_ab, newVersion.dat_ab);
    		return actions;
    	}
        protected pracovisteType _pracoviste;
    	[obvaRel.Util.Field(Label = @"pracoviště - oddělení", Description = @"pokyny: identifikace oddělení, k němuž se sděluje stav a volná lůžka", Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:pracoviste", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = @"pracoviste")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"pracoviste")]
        public pracovisteType pracoviste {
            get {
            	return this._pracoviste;
            }
            // The reference comparison skips notification when the same instance is assigned
            // again. A new non-null child gets __Parent pointing at this object; the previous
            // child's __Parent is left untouched. The other child setters below follow the same
            // pattern.
            set {
            	if (!object.ReferenceEquals(value, this._pracoviste)) {
            		this._pracoviste = value;
            		if (value != null) value.__Parent = this;
            		this.NotifyPropertyChanged("pracoviste");
            	}
            }
        }
        protected __choiceType_0 __choice_0;
        [obvaRel.Util.Field(Label = @"_choice_0", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:_choice_0", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = @"_choice_0")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
            	return this.__choice_0;
            }
            set {
            	if (!object.ReferenceEquals(value, this.__choice_0)) {
            		this.__choice_0 = value;
            		if (value != null) value.__Parent = this;
            		this.NotifyPropertyChanged("_choice_0");
            	}
            }
        }
        protected textType _text;
        [obvaRel.Util.Field(Label = @"jiné sdělení", Description = @"Krátké textové neformalizované sdělení z kontaktního místa žadateli. V případě chybového hlášení může obsahovat podrobnější údaje.", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = @"text")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"text")]
        public textType text {
            get {
            	return this._text;
            }
            set {
            	if (!object.ReferenceEquals(value, this._text)) {
            		this._text = value;
            		if (value != null) value.__Parent = this;
            		this.NotifyPropertyChanged("text");
            	}
            }
        }
        protected garant_datType _garant_dat;
        [obvaRel.Util.Field(Label = @"garant ručící za správnost dat odesílaných jinému systému", Description = @"pokyny: vztahuje se k celému bloku", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:garant_dat", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = @"garant_dat")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"garant_dat")]
        public garant_datType garant_dat {
            get {
            	return this._garant_dat;
            }
            set {
            	if (!object.ReferenceEquals(value, this._garant_dat)) {
            		this._garant_dat = value;
            		if (value != null) value.__Parent = this;
            		this.NotifyPropertyChanged("garant_dat");
            	}
            }
        }
        protected AnyType _zzs_vl_zAny;
        [obvaRel.Util.Field(Label = @"firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:zzs_vl_zAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = @"zzs_vl_zAny")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"zzs_vl_zAny")]
        public AnyType zzs_vl_zAny {
            get {
            	return this._zzs_vl_zAny;
            }
            set {
            	if (!object.ReferenceEquals(value, this._zzs_vl_zAny)) {
            		this._zzs_vl_zAny = value;
            		if (value != null) value.__Parent = this;
            		this.NotifyPropertyChanged("zzs_vl_zAny");
            	}
            }
        }
        protected string _stav_prac;
        [obvaRel.Util.Field(Label = @"stav pracoviště", Enumeration = new[] { "P",  "N",  "Z" }, Description = @"pokyny: uvádí se za celé pracoviště", Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:stav_prac", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = @"stav_prac")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"stav_prac")]
        public string stav_prac {
            get {
            	return this._stav_prac;
            }
            set {
            	// Besides stav_prac itself, this also raises a change for stav_prac_RefResolver.
            	// That text is computed from _stav_prac and has no setter of its own.
            	if (value != this._stav_prac) {
            		this._stav_prac = value;
            		this.NotifyPropertyChanged("stav_prac");
            		this.NotifyPropertyChanged("stav_prac_RefResolver");
            	}
            }
        }
        protected System.DateTime? _dat_vb;
        [obvaRel.Util.Field(Label = @"datum a čas vytvoření bloku žádosti", Description = @"pokyny: uvádí se údaj z příslušného bloku žádosti zzs_vl_o na níž je odpovídáno", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:dat_vb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = @"dat_vb")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"dat_vb")]
        public System.DateTime? dat_vb {
            get {
            	return this._dat_vb;
            }
            set {
            	// For DateTime? the != operator is lifted: null against null counts as equal, and
            	// two dates compare by their ticks. Reassigning the same date therefore raises
            	// nothing.
            	if (value != this._dat_vb) {
            		this._dat_vb = value;
            		this.NotifyPropertyChanged("dat_vb");
            	}
            }
        }
        protected System.DateTime? _dat_stav_prac;
        [obvaRel.Util.Field(Label = @"stav pracoviště platí do uvedeného data", Description = @"pokyny: uvedený stav pracoviště platí do tohoto data; není-li datum změny stavu znám, element se neuvádí", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:dat_stav_prac", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = @"dat_stav_prac")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"dat_stav_prac")]
        public System.DateTime? dat_stav_prac {
            get {
            	return this._dat_stav_prac;
            }
            set {
            	if (value != this._dat_stav_prac) {
            		this._dat_stav_prac = value;
            		this.NotifyPropertyChanged("dat_stav_prac");
            	}
            }
        }
        protected System.DateTime? _dat_ab;
        [obvaRel.Util.Field(Label = @"datum a čas aktualizace (vytvoření) bloku", Description = @"", Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:dat_ab", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = @"dat_ab")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"dat_ab")]
        public System.DateTime? dat_ab {
            get {
            	return this._dat_ab;
            }
            set {
            	if (value != this._dat_ab) {
            		this._dat_ab = value;
            		this.NotifyPropertyChanged("dat_ab");
            	}
            }
        }
        
        /// <summary>
        /// Read-only display text for the stav_prac code, recomputed on every read. Any code other
        /// than P, N or Z, including null, gives null. It is excluded from XML serialization and
        /// from entity mapping.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"stav_prac_RefResolver")]
        [global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:stav_prac_RefResolver")]
    	[global::System.Xml.Serialization.XmlElement(ElementName = @"stav_prac_RefResolver")]
        [NotMapped]
    	[global::System.Xml.Serialization.XmlIgnore]
    	public string stav_prac_RefResolver {
    		get {
                if (this._stav_prac == "P") return "v\u00A0provozu, pacienty přijímá";
                else if (this._stav_prac == "N") return "v provozu, pacienty nepřijímá";
                else if (this._stav_prac == "Z") return "mimo provoz";
                else return null;
    		}
    	}
        /// <summary>
        /// Back-reference that the parent's property setters assign when this object becomes their
        /// child. It is typed as object and marked XmlIgnore, so it never appears in serialized
        /// XML.
        /// </summary>
        object ___Parent;
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:__Parent")]
        [NotMapped]
        [global::System.Xml.Serialization.XmlElement(ElementName = @"__Parent")]
        [global::System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"__Parent")]
        public object __Parent {
            get => ___Parent;
            set => ___Parent = value;
        }
        
        /// <summary>
        /// Deep-copies into dest, using ctx to share state across one copy run. DestInstances.Add
        /// returns false when dest was already filled in this run, so shared or cyclic references
        /// are copied once and recursion stops. Attributes go first through CopyToAtomic. Each
        /// child is copied into the instance that ctx.GetInstance supplies for it, and a null child
        /// clears the matching member on dest.
        /// </summary>
        public zzs_vl_zType CopyTo(zzs_vl_zType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
        	if (this.pracoviste != null) dest.pracoviste = this.pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.pracoviste), ctx);
        	else dest.pracoviste = null;
        	if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
        	else dest._choice_0 = null;
        	if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<textType>(this.text), ctx);
        	else dest.text = null;
        	if (this.garant_dat != null) dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<garant_datType>(this.garant_dat), ctx);
        	else dest.garant_dat = null;
        	if (this.zzs_vl_zAny != null) dest.zzs_vl_zAny = this.zzs_vl_zAny.CopyTo(ctx.GetInstance<AnyType>(this.zzs_vl_zAny), ctx);
        	else dest.zzs_vl_zAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Clones with a fresh MappingContext. The new object starts with an empty pracoviste from
        /// its constructor, which CopyTo then replaces with a copy or sets to null.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new zzs_vl_zType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the attributes; strings and DateTime? values need no deep copy. The
        /// assignments go through the setters, so dest raises PropertyChanged for each value that
        /// differs from its own.
        /// </summary>
        public zzs_vl_zType CopyToAtomic(zzs_vl_zType dest) {
            dest.stav_prac = this.stav_prac;
            dest.dat_vb = this.dat_vb;
            dest.dat_stav_prac = this.dat_stav_prac;
            dest.dat_ab = this.dat_ab;
            return dest;
        }
        /// <summary>
        /// Joins the text of the members with ', ', dropping parts that come out empty. In C#, null
        /// + "" is "", so unset members leave no gap or extra comma.
        /// </summary>
        public override string ToString() {
        	return (new string[] { (pracoviste + "" ?? ""), (_choice_0 + "" ?? ""), (text + "" ?? ""), (garant_dat + "" ?? ""), (zzs_vl_zAny + "" ?? ""), stav_prac ?? "", dat_vb + "", dat_stav_prac + "", dat_ab + "" }).Where((o) => o != "").Join(", ");
        }
        /// <summary>
        /// Builds a display tree of Node objects. ctx records which objects already have a node,
        /// and a repeat visit copies children from the earlier node instead of recursing again. The
        /// current node is registered before any child is visited, so cycles stay finite.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = @"zzs_vl_zType" };
            global::obvaRel.Xsd.Node x;
            if (ctx.TryGetNode(this, out x)) { // avoid circular loops
                _n.AddChildrenFromTypeNode(x);
                return _n;
            }
            ctx.AddNode(this, _n);
        	// stav_prac and the two optional dates are added only when set, while dat_ab and
        	// stav_prac_RefResolver are always added. A null dat_ab therefore shows as an empty
        	// Value, because null + "" is "".
        	if (this.stav_prac != null) {
                string val = this.stav_prac;
        		_n.Add(new global::obvaRel.Xsd.Node() { Name = "stav_prac", Label = @"stav pracoviště", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAXF.htm", Description = @"pokyny: uvádí se za celé pracoviště", Value = val ?? "", ValueObj = val ?? "", MinOccurs = 1, MaxOccurs = 1 });
        	}
            if (this.dat_vb != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "dat_vb", Label = @"datum a čas vytvoření bloku žádosti", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAXF.htm", Description = @"pokyny: uvádí se údaj z příslušného bloku žádosti zzs_vl_o na níž je odpovídáno", Value = this.dat_vb.Value + "", ValueObj = this.dat_vb, MinOccurs = 0, MaxOccurs = 1});
            if (this.dat_stav_prac != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "dat_stav_prac", Label = @"stav pracoviště platí do uvedeného data", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAXF.htm", Description = @"pokyny: uvedený stav pracoviště platí do tohoto data; není-li datum změny stavu znám, element se neuvádí", Value = this.dat_stav_prac.Value + "", ValueObj = this.dat_stav_prac, MinOccurs = 0, MaxOccurs = 1});
        	_n.Add(new global::obvaRel.Xsd.Node { Name = "dat_ab", Label = @"datum a čas aktualizace (vytvoření) bloku", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAXF.htm", Value = this.dat_ab + "", ValueObj = this.dat_ab, MinOccurs = 1, MaxOccurs = 1});
        	// Children are converted through ITree.ToNode into a pre-labelled node and share ctx,
        	// so an object already visited elsewhere in the tree is not expanded twice.
        	if (this.pracoviste != null) _n.Add(((global::obvaRel.Xsd.ITree)this.pracoviste).ToNode(new global::obvaRel.Xsd.Node { Name = "pracoviste", Label = @"pracoviště - oddělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = @"pokyny: identifikace oddělení, k němuž se sděluje stav a volná lůžka", ValueObj = this.pracoviste, MinOccurs = 1, MaxOccurs = 1}, ctx));
        	if (this._choice_0 != null) _n.Add(((global::obvaRel.Xsd.ITree)this._choice_0).ToNode(new global::obvaRel.Xsd.Node { Name = "_choice_0", Label = @"_choice_0", ValueObj = this._choice_0, MinOccurs = 0, MaxOccurs = 1}, ctx));
        	if (this.text != null) _n.Add(((global::obvaRel.Xsd.ITree)this.text).ToNode(new global::obvaRel.Xsd.Node { Name = "text", Label = @"jiné sdělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = @"Krátké textové neformalizované sdělení z kontaktního místa žadateli. V případě chybového hlášení může obsahovat podrobnější údaje.", ValueObj = this.text, MinOccurs = 0, MaxOccurs = 1}, ctx));
        	if (this.garant_dat != null) _n.Add(((global::obvaRel.Xsd.ITree)this.garant_dat).ToNode(new global::obvaRel.Xsd.Node { Name = "garant_dat", Label = @"garant ručící za správnost dat odesílaných jinému systému", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description = @"pokyny: vztahuje se k celému bloku", ValueObj = this.garant_dat, MinOccurs = 0, MaxOccurs = 1}, ctx));
        	if (this.zzs_vl_zAny != null) _n.Add(((global::obvaRel.Xsd.ITree)this.zzs_vl_zAny).ToNode(new global::obvaRel.Xsd.Node { Name = "zzs_vl_zAny", Label = @"firemní blok", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj = this.zzs_vl_zAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
        	_n.Add(new global::obvaRel.Xsd.Node { Name = "stav_prac_RefResolver", Label = "stav_prac_RefResolver", Value = this.stav_prac_RefResolver ?? "", ValueObj = this.stav_prac_RefResolver, MinOccurs = 1, MaxOccurs = 1});
            // ValueObj lets consumers of the tree reach back from the node to this object.
            _n.ValueObj = this;
        	return _n;
        }

        /// <summary>
        /// Holds the anonymous choice inside zzs_vl_zType: either one zzs_luzka block, or a list of
        /// zzs_chyba strings that validation expects to be three characters each. Its elements are
        /// read and written directly inside the parent's content. GetValue, ToString and Validate
        /// all look at zzs_luzka first when both members happen to be set.
        /// </summary>
        [DataContract(Name = @"_choice_0", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ido")]
        [obvaRel.Util.Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:_choice_0", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage(@"Microsoft.Maintainability", @"CA1506")]
        public class __choiceType_0 : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<__choiceType_0>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, obvaRel.Xsd.IChoice {
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try {
                    this.PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (global::System.Exception e) {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        	/// <summary>
        	/// Writes zzs_luzka, then one zzs_chyba element for each string in list order. A null
        	/// list writes no zzs_chyba elements.
        	/// </summary>
        	public virtual void Serialize(global::System.Xml.XmlWriter xw) {
        		XmlUtil.WriteSerializableElement(xw, this.zzs_luzka, @"zzs_luzka", @"urn:cz-mzcr:ns:dasta:ds4:ds_ido");
        		if (this.zzs_chyba != null) {
        			foreach (string i in this.zzs_chyba) {
        				XmlUtil.WriteElement(xw, i, @"zzs_chyba", @"urn:cz-mzcr:ns:dasta:ds4:ds_ido");
        			}
        		}
        	}
        	
        	public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
                xw.WriteStartElement(@"_choice_0", @"urn:cz-mzcr:ns:dasta:ds4:ds_ido");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Reads from the reader's current node without consuming a start tag of its own. When
            /// zzs_luzka is present it forms the whole choice and zzs_chyba stays null. Otherwise
            /// all consecutive zzs_chyba elements are collected, and if none match, zzs_chyba
            /// becomes an empty list rather than null.
            /// </summary>
            public static __choiceType_0 Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
                __choiceType_0 o = new __choiceType_0();
        		xr.MoveToElement();
                xr.ObjectParsingStart(o);
        		if (zzs_luzkaType.CanDeserialize(xr, "zzs_luzka", "urn:cz-mzcr:ns:dasta:ds4:ds_ido")) o.zzs_luzka = zzs_luzkaType.Deserialize(xr);
        		if (o.zzs_luzka == null) {
        			BindingList<string> __p = new BindingList<string>();
        			// ReadElementContentAsString advances past each element. The loop therefore
        			// stops at the first node that is not a zzs_chyba element, or when
        			// xr.SkipNill() returns true.
        			while (xr.IsElement("zzs_chyba", "urn:cz-mzcr:ns:dasta:ds4:ds_ido") && !xr.SkipNill()) {
        				__p.Add(xr.ReadElementContentAsString());
        			}
        			o.zzs_chyba = __p.ToBindingList();
        		}
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            /// <summary>
            /// localName and ns are not read. The choice matches whenever the current node could
            /// start either alternative, which is how the parent tests for it while passing null
            /// arguments.
            /// </summary>
            public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return zzs_luzkaType.CanDeserialize(xr, "zzs_luzka", "urn:cz-mzcr:ns:dasta:ds4:ds_ido") || xr.IsElement("zzs_chyba", "urn:cz-mzcr:ns:dasta:ds4:ds_ido") && !xr.SkipNill();
            }
            /// <summary>
            /// Checks exactly one branch. If zzs_luzka is set it is validated and zzs_chyba is
            /// ignored; otherwise each zzs_chyba string must have length 3; if neither is filled,
            /// NonEmptyChoiceRequired is added at the given path. The zzs_luzka path gets a 1-based
            /// position from index: index 0 ends in 'zzs_luzka[1]', and null adds no brackets.
            /// </summary>
            public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if (this.zzs_luzka != null) {
                    this.zzs_luzka.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}zzs_luzka" + ( index != null ? "[" + (index + 1) + "]" : ""), false, false, index: 0);
                }
                else if (this.zzs_chyba != null && this.zzs_chyba.Count() > 0) {
                    int tmpIndex = 0;
                    foreach (var currentInDiskObject in this.zzs_chyba) {
                        // Positions are 1-based. For the list ['ABC', 'AB'], the second entry adds
                        // a Length violation at path/zzs_chyba[2] with expected 3 and actual 2.
                        if (currentInDiskObject.Length != 3) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/zzs_chyba[" + (tmpIndex + 1) + "]", "Length", @"3", currentInDiskObject.Length, currentInDiskObject) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 55 });
                        tmpIndex++;
                    }
                }
                else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd", XsdLineNr = 55 });
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// Separate per-member checks. Validate above does not call them; it repeats their
            /// logic inside its own branch selection.
            /// </summary>
            public void ValidateZzs_luzka(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            	if (this.zzs_luzka != null) {
            		this.zzs_luzka.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ido}zzs_luzka", false, false, index: 0);
            	}
            }
            public void ValidateZzs_chyba(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            	if (this.zzs_chyba != null && this.zzs_chyba.Count() > 0) {
            		int tmpIndex = 0;
            		foreach (var currentInDiskObject in this.zzs_chyba) {
            			if (currentInDiskObject.Length != 3) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/zzs_chyba[" + (tmpIndex + 1) + "]", "Length", @"3", currentInDiskObject.Length, currentInDiskObject) {
            				XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd",
            				XsdLineNr = 55
            			});
            			tmpIndex++;
            		}
            	}
            }
            
            global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType __block;
            [global::System.Xml.Serialization.XmlIgnore]
            [NotMapped]
            public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
                get => __block;
                set => __block = value;
            }
            
            [global::System.Xml.Serialization.XmlIgnore]
            global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            [NotMapped]
            [global::System.Xml.Serialization.XmlIgnore]
            public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
                get {
                    return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }
        
            [global::System.Xml.Serialization.XmlIgnore]
            global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            [NotMapped]
            [global::System.Xml.Serialization.XmlIgnore]
            public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get {
                    return this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }
        
            /// <summary>
            /// Only zzs_luzka is handled, following the same delete, set and update rules as the
            /// parent's children. Any other path leaves the object unchanged.
            /// </summary>
            public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                var path = action.Path ?? "";
                if (path.StartsWith("zzs_", StringComparison.Ordinal)) {
                    if (path == @"zzs_luzka") {
                        if (action.ActionKind == "delete") this.zzs_luzka = null;
                        else if (action.ActionKind == "set") this.zzs_luzka = action.GetValue<zzs_luzkaType>();
                        else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<zzs_luzkaType>(action.ChildBlocks, this.zzs_luzka);
                        else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    } else if (path == @"zzs_chyba") {
                    }
                }
            }
            
            public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
        		return this.GetActions(ctx, (__choiceType_0)newVersion);
        	}
            /// <summary>
            /// The create case mirrors the parent: a create action plus the diff from an empty
            /// choice. Only zzs_luzka is compared, so the returned list never holds an entry for
            /// zzs_chyba.
            /// </summary>
            public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, __choiceType_0 newVersion) {
                List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                __choiceType_0 currentVersion = this;
                if (newVersion == null) {
                    currentVersion = new __choiceType_0();
                    newVersion = this;
                    actions.AddCreateAction(this);
                    actions.AddRange(currentVersion.GetActions(ctx, newVersion));
                    return actions;
                }
                if (currentVersion.zzs_luzka != null || newVersion.zzs_luzka != null) actions.AddObjectUpdate(ctx, "zzs_luzka", currentVersion.zzs_luzka, newVersion.zzs_luzka);
                return actions;
            }
            protected zzs_luzkaType _zzs_luzka;
            [obvaRel.Util.Field(Label = @"celkové počty volných lůžek za pracoviště", Description = @"pokyny: buď bude uveden blok zzs_luzka, nebo zzs_chyba", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:_choice_0:zzs_luzka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName = @"zzs_luzka")]
            [System.Runtime.Serialization.DataMemberAttribute(Name = @"zzs_luzka")]
            public zzs_luzkaType zzs_luzka {
                get {
                	return this._zzs_luzka;
                }
                set {
                	if (!object.ReferenceEquals(value, this._zzs_luzka)) {
                		this._zzs_luzka = value;
                		if (value != null) value.__Parent = this;
                		this.NotifyPropertyChanged("zzs_luzka");
                	}
                }
            }
            protected BindingList<string> _zzs_chyba;
            [obvaRel.Util.Field(Label = @"chybová hláška k objednávce", Length = 3, Description = @"pokyny: buď bude uveden blok zzs_luzka, nebo zzs_chyba", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:_choice_0:zzs_chyba", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ido-4.02.36.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name = @"zzs_chyba")]
            [System.Xml.Serialization.XmlElement(ElementName = @"zzs_chyba")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(3)]
            public BindingList<string> zzs_chyba {
                get {
                	return this._zzs_chyba;
                }
                set {
                	if (!object.ReferenceEquals(value, this._zzs_chyba)) {
                		this._zzs_chyba = value;
                		this.NotifyPropertyChanged("zzs_chyba");
                	}
                }
            }
            object ___Parent;
            [obvaRel.Util.Field(Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ido:zzs_vl_zType:_choice_0:__Parent")]
            [System.Runtime.Serialization.DataMemberAttribute(Name = @"__Parent")]
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Xml.Serialization.XmlElement(ElementName = @"__Parent")]
            [NotMapped]
            public object __Parent {
                get => ___Parent;
                set => ___Parent = value;
            }
            /// <summary>
            /// Uses the same visited-set guard as the parent's CopyTo. CopyToAtomic handles the
            /// zzs_chyba list, and zzs_luzka is deep-copied through ctx or cleared on dest.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
                if (!ctx.DestInstances.Add(dest)) return dest;
                this.CopyToAtomic(dest);
            	if (this.zzs_luzka != null) dest.zzs_luzka = this.zzs_luzka.CopyTo(ctx.GetInstance<zzs_luzkaType>(this.zzs_luzka), ctx);
            	else dest.zzs_luzka = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            public object Clone() {
                return this.CopyTo(new __choiceType_0(), new MappingContext());
            }
            
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
                // A null list stays null through the ?. operator. Otherwise dest receives the
                // strings after they pass through Select and ToBindingList.
                dest.zzs_chyba = this.zzs_chyba?.Select((o) => o).ToBindingList();
                return dest;
            }
            /// <summary>
            /// Returns whichever alternative is set, checking zzs_luzka first, or null when neither
            /// is set.
            /// </summary>
            public object GetValue() {
                if (zzs_luzka != null) return zzs_luzka;
                if (zzs_chyba != null) return zzs_chyba;
            	return null;
            }
            public override string ToString() {
                if (zzs_luzka != null) return zzs_luzka.ToString();
                if (zzs_chyba != null) return zzs_chyba.ToString();
                return null;
            }
            /// <summary>
            /// Registers this choice in ctx, then returns the node of the set alternative instead
            /// of _n. That is either zzs_luzka's own tree, or the result of ctx.AddNode for a
            /// zzs_chyba leaf whose Value is the list's ToString. _n itself is returned only when
            /// both members are null.
            /// </summary>
            public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
                if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = @"_choice_0" };
                global::obvaRel.Xsd.Node x;
                if (ctx.TryGetNode(this, out x)) { // avoid circular loops
                    _n.AddChildrenFromTypeNode(x);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                if (this.zzs_luzka != null) return ((global::obvaRel.Xsd.ITree)this.zzs_luzka).ToNode(new global::obvaRel.Xsd.Node { Name = "zzs_luzka", Label = @"celkové počty volných lůžek za pracoviště", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAXH.htm", Description = @"pokyny: buď bude uveden blok zzs_luzka, nebo zzs_chyba", ValueObj = this.zzs_luzka, MinOccurs = 0, MaxOccurs = 1}, ctx);
                else if (this.zzs_chyba != null) return ctx.AddNode(this, new global::obvaRel.Xsd.Node { Name = "zzs_chyba", Label = @"chybová hláška k objednávce", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAXF.htm", Description = @"pokyny: buď bude uveden blok zzs_luzka, nebo zzs_chyba", Value = this.zzs_chyba.ToString(), ValueObj = this.zzs_chyba, MinOccurs = 0, MaxOccurs = int.MaxValue}); // leaf
                else return _n;
            }
        }
    }
    
}
