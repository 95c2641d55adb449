/*
 * Holds one record of drug use history (current state, period from and to, amount, substance type,
 * route of administration and a comment) and moves it between XML, validation, change actions,
 * copies and a display tree. Deserialize reads the child elements in one fixed order, and
 * Serialize writes them in the same order, so the two stay symmetric. Property setters raise
 * change notifications and link child date blocks back to this object through __Parent. The three
 * code fields are resolved against shared code lists from DataProvider. GetActions and
 * ProcessDocumentAction act as a pair: one turns the differences between two versions into
 * actions, the other applies an action by its field path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Anamnéza - abusus - drogy - A.2.6.4.3
    /// XSD schemas/ds_ip-4.15.02.xsd:2630
    /// </summary>
    [FieldAttribute(Label = "*anam_abd - anamnéza - abusus - drogy", Description = "Anamnéza - abusus - drogy - A.2.6.4.3", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataContract(Name = "anam_abdType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class anam_abdType : INativeSerializable, IValidatable, IVersioned<anam_abdType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Starts as an empty delegate, so raising the event never needs a null check, even when
        /// nothing has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// Raises PropertyChanged and then tells the tree listener, using the caller's member name
        /// unless a name is given. The code setters pass an explicit name to report their derived
        /// resolver property as well.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // A failing subscriber is caught and only traced, so one faulty handler cannot stop
            // the setter that triggered it or keep the tree listener from being told.
            try
            {
            	PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }

            // This runs outside the try, so the tree listener is told even after a subscriber
            // threw; an exception raised here does reach the setter.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The parameterless constructor always runs InitDefaults, and so does Clone, which uses
        /// it.
        /// </summary>
        public anam_abdType()
        {
        	InitDefaults();
        }

        /// <summary>
        /// Passing false gives a bare instance without defaults. GetActions uses it as the empty
        /// baseline when it describes a creation.
        /// </summary>
        public anam_abdType(bool initDefaults)
        {
            if(initDefaults) InitDefaults();
        }
		 
        /// <summary>
        /// The body is empty here; it is virtual, so a derived type can set starting values, which
        /// both constructors then apply.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Writes only the child elements, with no wrapper, in the same order Deserialize expects
        /// them. If this order changes, files written here will no longer read back field by field.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteElement(abd_stav_text, "abd_stav_text", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(abd_stav_kod, "abd_stav_kod", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(abd_dat_od, "abd_dat_od", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(abd_dat_do, "abd_dat_do", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(abd_mnoz_text, "abd_mnoz_text", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(abd_lattyp_text, "abd_lattyp_text", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(abd_lattyp_kod, "abd_lattyp_kod", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(abd_latzp_text, "abd_latzp_text", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(abd_latzp_kod, "abd_latzp_kod", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(abd_koment, "abd_koment", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps the children in an element named after the type in the ds_ip namespace; Serialize
        /// alone is for callers that open their own element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("anam_abdType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on this object's start element. Each known child is tried once, in
        /// schema order. Problems are added to the reader as exceptions instead of being thrown, so
        /// one bad record does not stop the whole parse. On return, the reader is past this
        /// element's end.
        /// </summary>
        public static anam_abdType Deserialize(XmlReaderEx xr)
        {
            var o = new anam_abdType();

            // Looks at the first attribute. Namespace declarations and XML Schema instance
            // attributes such as nil are allowed; any other attribute is recorded as unexpected at
            // this type's schema position.
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance")
	                xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2630 });
            }
            
            // Goes back from the attribute to the element itself so that IsEmptyElement and Depth
            // describe the element.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) 
            {
				// The element's own depth is saved so that error recovery can skip forward to its
				// matching end tag.
				var d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child, or to the end tag if there are no
                // element children.
                xr.Read();

				// A matching element marked as nil is consumed by SkipNill and leaves the field
				// null. Otherwise Try reads the text, and a read failure is recorded against this
				// field's schema position. ReadElementContentAsString leaves the reader on the
				// next sibling, ready for the next check.
				if(xr.IsElement("abd_stav_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.abd_stav_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2632);

				if(xr.IsElement("abd_stav_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.abd_stav_kod = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2633);

				// Date blocks are parsed by dat_xxType itself, which checks name, namespace and
				// start element, and then reads the whole nested block.
				if(dat_xxType.CanDeserialize(xr, "abd_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.abd_dat_od = dat_xxType.Deserialize(xr);

				if(dat_xxType.CanDeserialize(xr, "abd_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.abd_dat_do = dat_xxType.Deserialize(xr);

				// Each check runs only when the reader is on that exact element, so an element
				// that is missing is simply skipped and its field stays null.
				if(xr.IsElement("abd_mnoz_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.abd_mnoz_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2636);

				if(xr.IsElement("abd_lattyp_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.abd_lattyp_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2637);

				if(xr.IsElement("abd_lattyp_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.abd_lattyp_kod = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2638);

				if(xr.IsElement("abd_latzp_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.abd_latzp_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2639);

				if(xr.IsElement("abd_latzp_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.abd_latzp_kod = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2640);

				if(xr.IsElement("abd_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(() => o.abd_koment = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2641);

				// When something other than the end tag is left here, an element came out of
				// order, was unknown or was repeated. For example, if abd_koment comes before
				// abd_stav_text, the first check fails, the later ones pass over it, abd_koment is
				// read, and the reader then sits on abd_stav_text and lands in this branch.
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2630 });

					// Recovery: reads on until the reader is back at the saved depth, which is
					// this element's end tag, and drops the rest of its content.
					while(xr.Read())
					{
						if(xr.Depth == d)
							break;
					}
				}
			}
			else
				xr.ObjectParsingStart(o);

            // Steps past the end tag, or past the self-closing element in the empty case, so the
            // caller continues with the next sibling.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match. A caller uses it before Deserialize to decide whether this optional block is
        /// present.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
		/// <summary>
		/// Runs every field check and adds problems to ctx instead of throwing. When
		/// calledFromDerived is true, the before hook and the final ctx.Validate call are skipped,
		/// so a derived type can run these checks inside its own validation and call the context
		/// only once for the object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if(!calledFromDerived)
            	ctx.OnBeforeValidate(this, path, anonymous);

            // Each field check runs only when its field is non-null, so a null optional field is
            // never reported here.
            ValidateAbd_stav_text(ctx, path);
            ValidateAbd_stav_kod(ctx, path);
            ValidateAbd_dat_od(ctx, path);
            ValidateAbd_dat_do(ctx, path);
            ValidateAbd_mnoz_text(ctx, path);
            ValidateAbd_lattyp_text(ctx, path);
            ValidateAbd_lattyp_kod(ctx, path);
            ValidateAbd_latzp_text(ctx, path);
            ValidateAbd_latzp_kod(ctx, path);
            ValidateAbd_koment(ctx, path);

            // The context's own validation of the whole object runs after the field checks, in the
            // same order as the before hook.
            if(!calledFromDerived)
            	ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// XSD line 2632
        /// </summary>
        public void ValidateAbd_stav_text(ValidationContext ctx, string path = null)
        {
            if (abd_stav_text != null)
            {
            }
		}
        
        /// <summary>
        /// XSD line 2633
        /// </summary>
        public void ValidateAbd_stav_kod(ValidationContext ctx, string path = null)
        {
            // Only a non-null code is checked, and it must be 1 to 32 characters. An empty string
            // gives a MinLength violation and a 40-character code gives a MaxLength violation with
            // actual length 40; one string cannot fail both checks.
            if (abd_stav_kod != null)
            {
				if(abd_stav_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abd_stav_kod", "MinLength", "1", abd_stav_kod.Length, abd_stav_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2633 });

				if(abd_stav_kod.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abd_stav_kod", "MaxLength", "32", abd_stav_kod.Length, abd_stav_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2633 });
			}
		}
        
        /// <summary>
        /// XSD line 2634
        /// </summary>
        public void ValidateAbd_dat_od(ValidationContext ctx, string path = null)
        {
            // The nested block validates itself under a child path. With a null path the path is
            // just the braced-namespace element name; otherwise the element name is added after a
            // slash. Passing false marks it as a named element rather than an anonymous one.
            if (abd_dat_od != null)
            {
                 abd_dat_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abd_dat_od", false);
            }
        }
        
        /// <summary>
        /// XSD line 2635
        /// </summary>
        public void ValidateAbd_dat_do(ValidationContext ctx, string path = null)
        {
            if (abd_dat_do != null)
            {
                 abd_dat_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abd_dat_do", false);
            }
        }
        
        /// <summary>
        /// XSD line 2636
        /// </summary>
        public void ValidateAbd_mnoz_text(ValidationContext ctx, string path = null)
        {
            if (abd_mnoz_text != null)
            {
            }
		}
        
        /// <summary>
        /// XSD line 2637
        /// </summary>
        public void ValidateAbd_lattyp_text(ValidationContext ctx, string path = null)
        {
            if (abd_lattyp_text != null)
            {
            }
		}
        
        /// <summary>
        /// XSD line 2638
        /// </summary>
        public void ValidateAbd_lattyp_kod(ValidationContext ctx, string path = null)
        {
            // Same 1 to 32 length rule as the current-state code, checked only when the substance
            // type code is non-null.
            if (abd_lattyp_kod != null)
            {
				if(abd_lattyp_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abd_lattyp_kod", "MinLength", "1", abd_lattyp_kod.Length, abd_lattyp_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2638 });

				if(abd_lattyp_kod.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abd_lattyp_kod", "MaxLength", "32", abd_lattyp_kod.Length, abd_lattyp_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2638 });
			}
		}
        
        /// <summary>
        /// XSD line 2639
        /// </summary>
        public void ValidateAbd_latzp_text(ValidationContext ctx, string path = null)
        {
            if (abd_latzp_text != null)
            {
            }
		}
        
        /// <summary>
        /// XSD line 2640
        /// </summary>
        public void ValidateAbd_latzp_kod(ValidationContext ctx, string path = null)
        {
            // Same 1 to 32 length rule, for the route of administration code.
            if (abd_latzp_kod != null)
            {
				if(abd_latzp_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abd_latzp_kod", "MinLength", "1", abd_latzp_kod.Length, abd_latzp_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2640 });

				if(abd_latzp_kod.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abd_latzp_kod", "MaxLength", "32", abd_latzp_kod.Length, abd_latzp_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2640 });
			}
		}
        
        /// <summary>
        /// XSD line 2641
        /// </summary>
        public void ValidateAbd_koment(ValidationContext ctx, string path = null)
        {
            if (abd_koment != null)
            {
            }
		}
        
        /// <summary>
        /// Blockchain block
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Access control
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created on first read and stored, so the getter never returns null and later
                // reads return the same instance.
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Access control
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                // Created lazily, like AccessControl, but kept in its own field, so the two never
                // share an instance.
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Applies one change by field name. Any path not listed, including a null path, which
        /// becomes an empty string, is ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            switch(action.Path ?? "")
            {
                // For string fields the action kind is not checked: the field always takes the
                // action's string value, which the action may carry as null to clear it.
                case "abd_stav_text": abd_stav_text = action.Value._choice_0.StringValue; break;
                case "abd_stav_kod": abd_stav_kod = action.Value._choice_0.StringValue; break;
                // Date blocks depend on the action kind. Delete clears the field, set replaces it
                // with the action's value, and update applies child changes to the existing block.
                // Any other kind throws.
                case "abd_dat_od":
                    if (action.ActionKind == "delete") abd_dat_od = null;
                    else if (action.ActionKind == "set") abd_dat_od = action.GetValue<dat_xxType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, abd_dat_od);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "abd_dat_do":
                    if (action.ActionKind == "delete") abd_dat_do = null;
                    else if (action.ActionKind == "set") abd_dat_do = action.GetValue<dat_xxType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, abd_dat_do);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "abd_mnoz_text": abd_mnoz_text = action.Value._choice_0.StringValue; break;
                case "abd_lattyp_text": abd_lattyp_text = action.Value._choice_0.StringValue; break;
                case "abd_lattyp_kod": abd_lattyp_kod = action.Value._choice_0.StringValue; break;
                case "abd_latzp_text": abd_latzp_text = action.Value._choice_0.StringValue; break;
                case "abd_latzp_kod": abd_latzp_kod = action.Value._choice_0.StringValue; break;
                case "abd_koment": abd_koment = action.Value._choice_0.StringValue; break;
            }
        }

        /// <summary>
        /// Untyped entry point for the versioning interface; it casts to this type and throws if
        /// newVersion is of another type.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (anam_abdType)newVersion);
        }
        
        /// <summary>
        /// Compares this object, as the old version, with newVersion and returns the actions that
        /// turn one into the other. A null newVersion means this object is new. For example, if
        /// only abd_koment is set to "x", the result is one create action followed by a single
        /// update for abd_koment.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, anam_abdType newVersion)
        {
            var actions = new List<DocumentAction>();
        
            var oldVersion = this;
            // The creation case compares a bare instance, built without defaults, with this
            // object, so each non-null field shows up as an update after the create action.
            if (newVersion == null)
            {
                oldVersion = new anam_abdType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }

            // String != compares values, so equal text in different string instances produces no
            // action.
            if (oldVersion.abd_stav_text != newVersion.abd_stav_text)
                actions.AddUpdate("abd_stav_text", oldVersion.abd_stav_text, newVersion.abd_stav_text);
            if (oldVersion.abd_stav_kod != newVersion.abd_stav_kod)
                actions.AddUpdate("abd_stav_kod", oldVersion.abd_stav_kod, newVersion.abd_stav_kod);
            // Date blocks are passed to AddObjectUpdate whenever either side is non-null, so
            // nested differences, additions and removals are worked out there rather than by
            // comparing references here.
            if (oldVersion.abd_dat_od != null || newVersion.abd_dat_od != null)
                actions.AddObjectUpdate(ctx, "abd_dat_od", oldVersion.abd_dat_od, newVersion.abd_dat_od);
            if (oldVersion.abd_dat_do != null || newVersion.abd_dat_do != null)
                actions.AddObjectUpdate(ctx, "abd_dat_do", oldVersion.abd_dat_do, newVersion.abd_dat_do);
            if (oldVersion.abd_mnoz_text != newVersion.abd_mnoz_text)
                actions.AddUpdate("abd_mnoz_text", oldVersion.abd_mnoz_text, newVersion.abd_mnoz_text);
            if (oldVersion.abd_lattyp_text != newVersion.abd_lattyp_text)
                actions.AddUpdate("abd_lattyp_text", oldVersion.abd_lattyp_text, newVersion.abd_lattyp_text);
            if (oldVersion.abd_lattyp_kod != newVersion.abd_lattyp_kod)
                actions.AddUpdate("abd_lattyp_kod", oldVersion.abd_lattyp_kod, newVersion.abd_lattyp_kod);
            if (oldVersion.abd_latzp_text != newVersion.abd_latzp_text)
                actions.AddUpdate("abd_latzp_text", oldVersion.abd_latzp_text, newVersion.abd_latzp_text);
            if (oldVersion.abd_latzp_kod != newVersion.abd_latzp_kod)
                actions.AddUpdate("abd_latzp_kod", oldVersion.abd_latzp_kod, newVersion.abd_latzp_kod);
            if (oldVersion.abd_koment != newVersion.abd_koment)
                actions.AddUpdate("abd_koment", oldVersion.abd_koment, newVersion.abd_koment);
            return actions;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_stav_text")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_stav_text")]
        [obvaRel.Util.FieldAttribute(Label = "stav aktuální - text", Description = "(požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_stav_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string abd_stav_text { get { return _abd_stav_text; } set { if(value != _abd_stav_text) { _abd_stav_text = value; NotifyPropertyChanged(); } } }

        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_stav_kod")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_stav_kod")]
        [obvaRel.Util.FieldAttribute(Label = "stav aktuální - kód", MinLength = 1, MaxLength = 32, Description = "SNOMED CT: 417284009 | Current drug user (finding) | 228367002 | Does not misuse drugs (situation) | 228368007 | Has never misused drugs (situation) | 44870007 | Misused drugs in past (finding) | (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_stav_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string abd_stav_kod { get { return _abd_stav_kod; } set { if(value != _abd_stav_kod) { _abd_stav_kod = value; NotifyPropertyChanged(); NotifyPropertyChanged("abd_stav_kod_RefResolver"); } } }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_dat_od")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_dat_od")]
        [obvaRel.Util.FieldAttribute(Label = "období od", Description = "Datový blok dat_xx. Přesné či přibližné datum od. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_dat_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public dat_xxType abd_dat_od { get { return _abd_dat_od; } set { if(value != _abd_dat_od) { _abd_dat_od = value; if(value != null) value.__Parent = this; NotifyPropertyChanged(); } } }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_dat_do")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_dat_do")]
        [obvaRel.Util.FieldAttribute(Label = "období do", Description = "Datový blok dat_xx. Přesné či přibližné datum do. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_dat_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public dat_xxType abd_dat_do { get { return _abd_dat_do; } set { if(value != _abd_dat_do) { _abd_dat_do = value; if(value != null) value.__Parent = this; NotifyPropertyChanged(); } } }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_mnoz_text")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_mnoz_text")]
        [obvaRel.Util.FieldAttribute(Label = "množství - text", Description = "(požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_mnoz_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string abd_mnoz_text { get { return _abd_mnoz_text; } set { if(value != _abd_mnoz_text) { _abd_mnoz_text = value; NotifyPropertyChanged(); } } }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_lattyp_text")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_lattyp_text")]
        [obvaRel.Util.FieldAttribute(Label = "typ látky - text", Description = "(požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_lattyp_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string abd_lattyp_text { get { return _abd_lattyp_text; } set { if(value != _abd_lattyp_text) { _abd_lattyp_text = value; NotifyPropertyChanged(); } } }

        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_lattyp_kod")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_lattyp_kod")]
        [obvaRel.Util.FieldAttribute(Label = "typ látky - kód", MinLength = 1, MaxLength = 32, Description = "SNOMED CT: Heroin (substance)| 387341002 Benzodiazepine (substance) |372664007 Methadone (substance) |387286002 Hydroxybutyric acid (substance) |62821004 Cocaine (substance) |387085005 Cocaine freebase (substance) |229003004 Methylenedioxymethamphetamine (substance) |288459003 Amphetamine (substance) |703842006 Cannabis (substance) |398705004 Hallucinogenic mushrooms (substance)| 229006007 Lysergic acid diethylamide (substance)| 15698006 Ketamine (substance)| 373464007 Phencyclidine (substance) |9721008 Methamphetamine (substance) |387499002 Anabolic steroid (substance)|111151007 Laxative (substance)|372800002 Buprenorphine (substance)|387173000 Fentanyl (substance)|373492002 Barbiturate (substance)|372798009 (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_lattyp_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string abd_lattyp_kod { get { return _abd_lattyp_kod; } set { if(value != _abd_lattyp_kod) { _abd_lattyp_kod = value; NotifyPropertyChanged(); NotifyPropertyChanged("abd_lattyp_kod_RefResolver"); } } }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_latzp_text")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_latzp_text")]
        [obvaRel.Util.FieldAttribute(Label = "způsob podávání - text", Description = "Způsob administrace látky. Přednostně zadávat položkou abd_latzp_kod. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_latzp_text", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string abd_latzp_text { get { return _abd_latzp_text; } set { if(value != _abd_latzp_text) { _abd_latzp_text = value; NotifyPropertyChanged(); } } }

        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_latzp_kod")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_latzp_kod")]
        [obvaRel.Util.FieldAttribute(Label = "způsob podávání - kód", MinLength = 1, MaxLength = 32, Description = "Kódem, k položce abd_latzp_text. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_latzp_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string abd_latzp_kod { get { return _abd_latzp_kod; } set { if(value != _abd_latzp_kod) { _abd_latzp_kod = value; NotifyPropertyChanged(); NotifyPropertyChanged("abd_latzp_kod_RefResolver"); } } }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_koment")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_koment")]
        [obvaRel.Util.FieldAttribute(Label = "komentář", Description = "(požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_koment", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string abd_koment { get { return _abd_koment; } set { if(value != _abd_koment) { _abd_koment = value; NotifyPropertyChanged(); } } }

        /// <summary>
        /// Backing fields are protected, so a derived type can set them directly, which bypasses
        /// the change notifications and the __Parent linking done by the setters.
        /// </summary>
        protected string _abd_stav_text;
        
        protected string _abd_stav_kod;
        
        protected dat_xxType _abd_dat_od;
        
        protected dat_xxType _abd_dat_do;
        
        protected string _abd_mnoz_text;
        
        protected string _abd_lattyp_text;
        
        protected string _abd_lattyp_kod;
        
        protected string _abd_latzp_text;
        
        protected string _abd_latzp_kod;
        
        protected string _abd_koment;
        
        /// <summary>
        /// Access control
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Access control (previous version)
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_stav_kod_RefResolver")]
        [obvaRel.Util.FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_stav_kod_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_stav_kod_RefResolver")]
        public z_abdrgVetaType abd_stav_kod_RefResolver { get { return (abd_stav_kod == null ? null : abd_stav_kod_ValueSet.GetValue(abd_stav_kod, x => x.klic.TrimOrNull())); } }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_stav_kod_ValueSet")]
        [obvaRel.Util.FieldAttribute(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_stav_kod_ValueSet")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_stav_kod_ValueSet")]
        public System.ComponentModel.BindingList<z_abdrgVetaType> abd_stav_kod_ValueSet { get { return DataProvider.CiselnikDs.Z_ABDRG.VETA; } }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_lattyp_kod_RefResolver")]
        [obvaRel.Util.FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_lattyp_kod_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_lattyp_kod_RefResolver")]
        public z_abdrgtVetaType abd_lattyp_kod_RefResolver { get { return (abd_lattyp_kod == null ? null : abd_lattyp_kod_ValueSet.GetValue(abd_lattyp_kod, x => x.klic.TrimOrNull())); } }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_lattyp_kod_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_lattyp_kod_ValueSet")]
        [obvaRel.Util.FieldAttribute(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_lattyp_kod_ValueSet")]
        public System.ComponentModel.BindingList<z_abdrgtVetaType> abd_lattyp_kod_ValueSet { get { return DataProvider.CiselnikDs.Z_ABDRGT.VETA; } }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_latzp_kod_RefResolver")]
        [obvaRel.Util.FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_latzp_kod_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_latzp_kod_RefResolver")]
        public eroutadmVetaType abd_latzp_kod_RefResolver { get { return (abd_latzp_kod == null ? null : abd_latzp_kod_ValueSet.GetValue(abd_latzp_kod, x => x.klic.TrimOrNull())); } }

        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "abd_latzp_kod_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [obvaRel.Util.FieldAttribute(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:abd_latzp_kod_ValueSet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "abd_latzp_kod_ValueSet")]
        public System.ComponentModel.BindingList<eroutadmVetaType> abd_latzp_kod_ValueSet { get { return DataProvider.CiselnikDs.EROUTADM.VETA; } }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "__Parent")]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abdType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Deep-copies into dest using ctx to keep track of objects. If dest has already been
        /// filled in this copy run, it is returned at once, so shared or circular references are
        /// copied once and do not recurse forever.
        /// </summary>
        public anam_abdType CopyTo(anam_abdType dest, MappingContext ctx)
        {
            if(!ctx.DestInstances.Add(dest)) return dest;
            // String fields are copied first; the date blocks then need ctx so that a block
            // reached twice maps to the same destination object.
            CopyToAtomic(dest);
            // GetInstance supplies the destination block for this source block and CopyTo fills
            // it. A null source block clears the destination field instead of leaving an old
            // value.
            if (abd_dat_od != null) dest.abd_dat_od = abd_dat_od.CopyTo(ctx.GetInstance<dat_xxType>(abd_dat_od), ctx); else dest.abd_dat_od = null;
            if (abd_dat_do != null) dest.abd_dat_do = abd_dat_do.CopyTo(ctx.GetInstance<dat_xxType>(abd_dat_do), ctx); else dest.abd_dat_do = null;
            // AfterCopy is called last, when dest is complete, so the context sees the finished
            // object.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
        	// A fresh MappingContext means the clone shares no tracking with any other copy run;
        	// it goes through the parameterless constructor, so InitDefaults runs first.
        	return CopyTo(new anam_abdType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the string fields, through the public setters, so dest raises its own
        /// notifications. Date blocks are left as they are; CopyTo handles those.
        /// </summary>
        public anam_abdType CopyToAtomic(anam_abdType dest)
        {
            dest.abd_stav_text = abd_stav_text;
            dest.abd_stav_kod = abd_stav_kod;
            dest.abd_mnoz_text = abd_mnoz_text;
            dest.abd_lattyp_text = abd_lattyp_text;
            dest.abd_lattyp_kod = abd_lattyp_kod;
            dest.abd_latzp_text = abd_latzp_text;
            dest.abd_latzp_kod = abd_latzp_kod;
            dest.abd_koment = abd_koment;
            return dest;
        }

		public override string ToString()
        {
			// Null strings become empty, and the date blocks join with an empty string, which
			// gives their own ToString or nothing when null.
			var ss = new string[]
			{
			   (abd_stav_text ?? ""),
			   (abd_stav_kod ?? ""),
			   (abd_dat_od + ""),
			   (abd_dat_do + ""),
			   (abd_mnoz_text ?? ""),
			   (abd_lattyp_text ?? ""),
			   (abd_lattyp_kod ?? ""),
			   (abd_latzp_text ?? ""),
			   (abd_latzp_kod ?? ""),
			   (abd_koment ?? "")
			};
            // Empty parts are dropped before joining. For example, abd_stav_text "a", abd_koment
            // "b" and everything else null gives "a, b".
            return ss.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a labeled tree for display. ctx records which objects have already been turned
        /// into nodes, so shared references are not built twice and cycles end.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node { Name = "anam_abdType" };

         	Node n0;
         	// If this object already has a node, its children are copied into _n and the method
         	// returns early, before this object is registered again.
         	if(ctx.TryGetNode(this, out n0))
         	{
         		_n.AddChildrenFromTypeNode(n0);
	        	return _n;
            }

            // Registered before the children are built, so a child that leads back to this object
            // finds the node and stops instead of recursing.
            ctx.AddNode(this, _n);

            // Only non-null fields get a node, so the tree lists just the values that are present.
            if(abd_stav_text != null)
            	_n.Add(new Node { Name = "abd_stav_text", Label = "stav aktuální - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFR.htm", Description = "(požadované)", Value = (abd_stav_text ?? ""), ValueObj = abd_stav_text, MinOccurs = 0, MaxOccurs = 1 });

            if(abd_stav_kod != null)
            	_n.Add(new Node { Name = "abd_stav_kod", Label = "stav aktuální - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFR.htm", Description = "SNOMED CT: 417284009 | Current drug user (finding) | 228367002 | Does not misuse drugs (situation) | 228368007 | Has never misused drugs (situation) | 44870007 | Misused drugs in past (finding) | (požadované)", Value = (abd_stav_kod ?? ""), ValueObj = abd_stav_kod, MinOccurs = 0, MaxOccurs = 1 });

            // Date blocks build their own subtree into a labeled node and share the same ctx for
            // the repeated-reference check.
            if(abd_dat_od != null)
            	_n.Add(abd_dat_od.ToNode(new Node { Name = "abd_dat_od", Label = "období od", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné či přibližné datum od. (požadované)", ValueObj = abd_dat_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            if(abd_dat_do != null)
            	_n.Add(abd_dat_do.ToNode(new Node { Name = "abd_dat_do", Label = "období do", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Přesné či přibližné datum do. (požadované)", ValueObj = abd_dat_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            if(abd_mnoz_text != null)
            	_n.Add(new Node { Name = "abd_mnoz_text", Label = "množství - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFR.htm", Description = "(požadované)", Value = (abd_mnoz_text ?? ""), ValueObj = abd_mnoz_text, MinOccurs = 0, MaxOccurs = 1 });

            if(abd_lattyp_text != null)
            	_n.Add(new Node { Name = "abd_lattyp_text", Label = "typ látky - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFR.htm", Description = "(požadované)", Value = (abd_lattyp_text ?? ""), ValueObj = abd_lattyp_text, MinOccurs = 0, MaxOccurs = 1 });

            if(abd_lattyp_kod != null)
            	_n.Add(new Node { Name = "abd_lattyp_kod", Label = "typ látky - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFR.htm", Description = "SNOMED CT: Heroin (substance)| 387341002 Benzodiazepine (substance) |372664007 Methadone (substance) |387286002 Hydroxybutyric acid (substance) |62821004 Cocaine (substance) |387085005 Cocaine freebase (substance) |229003004 Methylenedioxymethamphetamine (substance) |288459003 Amphetamine (substance) |703842006 Cannabis (substance) |398705004 Hallucinogenic mushrooms (substance)| 229006007 Lysergic acid diethylamide (substance)| 15698006 Ketamine (substance)| 373464007 Phencyclidine (substance) |9721008 Methamphetamine (substance) |387499002 Anabolic steroid (substance)|111151007 Laxative (substance)|372800002 Buprenorphine (substance)|387173000 Fentanyl (substance)|373492002 Barbiturate (substance)|372798009 (požadované)", Value = (abd_lattyp_kod ?? ""), ValueObj = abd_lattyp_kod, MinOccurs = 0, MaxOccurs = 1 });

            if(abd_latzp_text != null)
            	_n.Add(new Node { Name = "abd_latzp_text", Label = "způsob podávání - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFR.htm", Description = "Způsob administrace látky. Přednostně zadávat položkou abd_latzp_kod. (požadované)", Value = (abd_latzp_text ?? ""), ValueObj = abd_latzp_text, MinOccurs = 0, MaxOccurs = 1 });

            if(abd_latzp_kod != null)
            	_n.Add(new Node { Name = "abd_latzp_kod", Label = "způsob podávání - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFR.htm", Description = "Kódem, k položce abd_latzp_text. (požadované)", Value = (abd_latzp_kod ?? ""), ValueObj = abd_latzp_kod, MinOccurs = 0, MaxOccurs = 1 });

            if(abd_koment != null)
            	_n.Add(new Node { Name = "abd_koment", Label = "komentář", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFR.htm", Description = "(požadované)", Value = (abd_koment ?? ""), ValueObj = abd_koment, MinOccurs = 0, MaxOccurs = 1 });

            // Resolver nodes come after the raw fields and appear only when the code matches an
            // entry in its list. A code that is not in the list shows up as a plain value only.
            if(abd_stav_kod_RefResolver != null)
            	_n.Add(abd_stav_kod_RefResolver.ToNode(new Node { Name = "abd_stav_kod_RefResolver", Label = "abd_stav_kod_RefResolver", ValueObj = abd_stav_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            if(abd_lattyp_kod_RefResolver != null)
            	_n.Add(abd_lattyp_kod_RefResolver.ToNode(new Node { Name = "abd_lattyp_kod_RefResolver", Label = "abd_lattyp_kod_RefResolver", ValueObj = abd_lattyp_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            if(abd_latzp_kod_RefResolver != null)
            	_n.Add(abd_latzp_kod_RefResolver.ToNode(new Node { Name = "abd_latzp_kod_RefResolver", Label = "abd_latzp_kod_RefResolver", ValueObj = abd_latzp_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            // The root node is bound to this object whether _n was passed in or created here.
            _n.ValueObj = this;
            return _n;
        }
        
    }
}
