/*
 * Holds the eight attributes of one XML record (jm_prog, lic_c, ver_prog, ver_nclp, dat_gen,
 * cas_gen, kod_ces, xsd) and moves them between XML, validation results, change actions and a
 * display node tree. Deserialize reads the attributes into a fresh instance and skips any child
 * content, while Serialize writes them back and SerializeAsElement wraps them in an element.
 * Validate runs one check per attribute and records SchemaViolation entries in the context instead
 * of throwing. GetActions turns the difference between two instances into update actions, and
 * ProcessDocumentAction applies one such action by attribute name. Every property setter raises
 * PropertyChanged only when the value really changes.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using MaxLengthAttribute = System.ComponentModel.DataAnnotations.MaxLengthAttribute;
using NotMappedAttribute = System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute;

namespace Dasta4.Nclp
{
    [DataContract(Name="_nclpverVetaType", Namespace="")]
    [Field(NodeUri="_nclpverVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class _nclpverVetaType : INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_nclpverVetaType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. It is only changed through the compare-and-swap
        /// loops in the event accessors and is read by NotifyPropertyChanged.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
				
        /// <summary>
        /// Runs the virtual InitDefaults. It is empty here, but an override in a derived type would
        /// run before that type's own constructor body.
        /// </summary>
        public _nclpverVetaType()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this form to build a blank baseline to
        /// compare against.
        /// </summary>
        public _nclpverVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                // Lock-free subscribe. It reads the current list, builds a combined list, and
                // stores it only if the field still holds the list it read. If another thread
                // changed the field in the meantime, it retries, so concurrent subscriptions are
                // never lost.
                do
                {
                    handler = this._PropertyChanged;
                    newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler, value);
                } while (System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._PropertyChanged, newHandler, handler) != handler);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do
                {
                    handler = this._PropertyChanged;
                    // Delegate.Remove returns null once the last handler is gone, which leaves the
                    // field null. NotifyPropertyChanged checks for that null before invoking.
                    newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler, value);
                } while (System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._PropertyChanged, newHandler, handler) != handler);
            }
        }

        /// <summary>
        /// CallerMemberName fills in the caller's name when no argument is given. The property
        /// setters pass their names explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // An exception from a handler is traced and swallowed, so a setter never fails because
            // of a subscriber. Handlers later in the multicast list than the one that threw are
            // not invoked for that change.
            try
            {
                if (_PropertyChanged != null) _PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            // Runs after the handlers whether or not one of them threw.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes attributes only, in a fixed order, so the caller must already have an element
        /// start open on the writer. The date and time values are turned into text through
        /// XmlConvertAtomic.ToString before writing.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, jm_prog, "jm_prog", "");
            XmlUtil.WriteAttribute(xw, lic_c, "lic_c", "");
            XmlUtil.WriteAttribute(xw, ver_prog, "ver_prog", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, kod_ces, "kod_ces", "");
            XmlUtil.WriteAttribute(xw, xsd, "xsd", "");
        }

        /// <summary>
        /// Writes a complete element named after the type, with an empty namespace, around the
        /// attributes.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_nclpverVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
            return;
        }

        /// <summary>
        /// Creates an instance of the class from a XmlReader.
        /// </summary>
        /// <param name="xr">Source.</param>
        /// <returns>A new instance of this class or one of its derived class.</returns>
        public static _nclpverVetaType Deserialize(XmlReaderEx xr)
        {
            // Starts from the default constructor, so InitDefaults runs first. Each attribute is
            // optional in the input, and one that is absent leaves its property null. Each read
            // runs inside xr.Try, which is given the schema reference for that attribute.
            _nclpverVetaType o = new _nclpverVetaType();
            if(xr.MoveToAttribute("jm_prog", ""))
                xr.Try(() => o.jm_prog = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 437);
            if(xr.MoveToAttribute("lic_c", ""))
                xr.Try(() => o.lic_c = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 438);
            if(xr.MoveToAttribute("ver_prog", ""))
                xr.Try(() => o.ver_prog = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 439);
            if(xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 440);
            // dat_gen and cas_gen arrive as text and are parsed with Date.Parse and Time.Parse.
            // The string attributes are stored as read.
            if(xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 441);
            if(xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 442);
            if(xr.MoveToAttribute("kod_ces", ""))
                xr.Try(() => o.kod_ces = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 443);
            if(xr.MoveToAttribute("xsd", ""))
                xr.Try(() => o.xsd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 444);
            // Returns the reader from the last attribute visited to the element itself. This is
            // needed so that IsEmptyElement and Depth below describe the element and not an
            // attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // This type has no child content, so anything inside the element is skipped. For
                // example, with <e a="1"><c/></e> and e at depth 0, Read moves to c at depth 1.
                // The loop then reads until the reader is back at depth 0, which is the </e> end
                // tag.
                var baseDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // If the first Read lands straight on the end tag, the element had no content and
                // the skip loop is not needed.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read() && baseDepth != xr.Depth) { }
                }
            } else {
                // A self-closing element has no end tag. ObjectParsingStart is still called so
                // both branches notify the reader in the same order.
                xr.ObjectParsingStart(o);
			}
            // Moves past the end tag or the self-closing element, so on return the reader sits on
            // the node after this element. ObjectParsingEnd is called only after that move.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
		
        /// <summary>
        /// Check if can deserialize.
        /// </summary>
        /// <param name="xr">Source XmlReader.</param>
        /// <param name="localName">Expected localname.</param>
        /// <param name="ns">Expected namespaceURI.</param>
        /// <returns></returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three conditions must hold. An attribute or end-tag node with a matching name
            // still returns false because its NodeType is not Element.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Validate object. This method calls each <code>ValidateFieldName()</code> method.
        /// </summary>
        /// <param name="ctx">Validation context.</param>
        /// <param name="path">Current path in validation tree.</param>
        /// <param name="anonymous">Flag if this is a part of XSD anonymous type.</param>
        /// <param name="calledFromDerived">True if called from Validation of derived type.</param>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            // The before and after context hooks run only when not called from a derived type, so
            // a derived Validate brackets the whole object once. The field checks run in a fixed
            // order and add their violations to ctx without stopping.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateJm_prog(ctx, path);
            ValidateLic_c(ctx, path);
            ValidateVer_prog(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateKod_ces(ctx, path);
            ValidateXsd(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Validate field jm_prog
        /// </summary>
        /// <param name="ctx">Validation context.</param>
        /// <param name="path">Current path in validation tree.</param>
        public void ValidateJm_prog(ValidationContext ctx, string path = null)
        {
            // jm_prog is required. Null gives a Required violation. Otherwise the length must be 1
            // to 8: an empty string gives MinLength with actual length 0, and a 9-character value
            // gives MaxLength with actual 9. With a null path, the reported path is just
            // "[@jm_prog]".
            if (jm_prog != null)
            {
                if(jm_prog.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@jm_prog]", "MinLength", "1", jm_prog.Length, jm_prog) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=437 });
                if(jm_prog.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@jm_prog]", "MaxLength", "8", jm_prog.Length, jm_prog) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=437 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@jm_prog]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=437 });
        }
        
        /// <summary>
        /// Validate field lic_c
        /// </summary>
        /// <param name="ctx">Validation context.</param>
        /// <param name="path">Current path in validation tree.</param>
        public void ValidateLic_c(ValidationContext ctx, string path = null)
        {
            // lic_c is optional, so null passes. A present value must be 1 to 10 characters long.
            if (lic_c != null)
            {
                if(lic_c.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@lic_c]", "MinLength", "1", lic_c.Length, lic_c) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=438 });
                if(lic_c.Length > 10)
                    ctx.AddViolation(new SchemaViolation(path + "[@lic_c]", "MaxLength", "10", lic_c.Length, lic_c) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=438 });
            }
        }
        
        /// <summary>
        /// Validate field ver_prog
        /// </summary>
        /// <param name="ctx">Validation context.</param>
        /// <param name="path">Current path in validation tree.</param>
        public void ValidateVer_prog(ValidationContext ctx, string path = null)
        {
            // ver_prog is optional, so null passes. A present value must be 1 to 8 characters
            // long.
            if (ver_prog != null)
            {
                if(ver_prog.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_prog]", "MinLength", "1", ver_prog.Length, ver_prog) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=439 });
                if(ver_prog.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_prog]", "MaxLength", "8", ver_prog.Length, ver_prog) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=439 });
            }
        }
        
        /// <summary>
        /// Validate field ver_nclp
        /// </summary>
        /// <param name="ctx">Validation context.</param>
        /// <param name="path">Current path in validation tree.</param>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            // ver_nclp is required. Null gives a Required violation, and a present value must be 1
            // to 8 characters long.
            if (ver_nclp != null)
            {
                if(ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=440 });
                if(ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=440 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=440 });
        }
        
        /// <summary>
        /// Validate field dat_gen
        /// </summary>
        /// <param name="ctx">Validation context.</param>
        /// <param name="path">Current path in validation tree.</param>
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            // Only presence is checked for dat_gen. Any parsed Date passes, and null gives a
            // Required violation.
            if (dat_gen.HasValue) {
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=441 });
        }
        
        /// <summary>
        /// Validate field cas_gen
        /// </summary>
        /// <param name="ctx">Validation context.</param>
        /// <param name="path">Current path in validation tree.</param>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            // Only presence is checked for cas_gen. Any parsed Time passes, and null gives a
            // Required violation.
            if (cas_gen.HasValue) {
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=442 });
        }
        
        /// <summary>
        /// Validate field kod_ces
        /// </summary>
        /// <param name="ctx">Validation context.</param>
        /// <param name="path">Current path in validation tree.</param>
        public void ValidateKod_ces(ValidationContext ctx, string path = null)
        {
            // kod_ces is required and must be 1 to 6 characters long. For example, "ABCDEFG" (7
            // characters) gives a MaxLength violation with actual length 7.
            if (kod_ces != null)
            {
                if(kod_ces.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@kod_ces]", "MinLength", "1", kod_ces.Length, kod_ces) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=443 });
                if(kod_ces.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@kod_ces]", "MaxLength", "6", kod_ces.Length, kod_ces) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=443 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@kod_ces]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=443 });
        }
        
        /// <summary>
        /// Validate field xsd
        /// </summary>
        /// <param name="ctx">Validation context.</param>
        /// <param name="path">Current path in validation tree.</param>
        public void ValidateXsd(ValidationContext ctx, string path = null)
        {
            // xsd is optional, so null passes. A present value must be 1 to 70 characters long.
            if (xsd != null)
            {
                if(xsd.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@xsd]", "MinLength", "1", xsd.Length, xsd) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=444 });
                if(xsd.Length > 70)
                    ctx.AddViolation(new SchemaViolation(path + "[@xsd]", "MaxLength", "70", xsd.Length, xsd) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr=444 });
            }
        }
        
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; }

        /// <summary>
        /// Not serialized. The AccessControl property creates the object lazily on first read, so
        /// callers never see null.
        /// </summary>
        [NonSerialized]
        private AccessControl _AccessControl = null;

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            get
            {
                // The first read creates and caches an instance, and later reads return that same
                // instance.
                return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// A separate lazily created instance, independent of _AccessControl.
        /// </summary>
        [NonSerialized]
        private AccessControl _AccessControlPrev = null;

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Process action and update value of object referenced by <code>action.Path</code>.
        /// </summary>
        /// <param name="action">Document action.</param>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path is treated as empty, which matches no name, so the action changes
            // nothing. Names are matched character by character against the attribute names. A
            // path that matches none of them is ignored silently. Values are assigned through the
            // property setters, so PropertyChanged fires when the value differs.
            var path = action.Path ?? "";
            if (path.Length == 7 && path[0] == 'j' && path[1] == 'm' && path[2] == '_' && path[3] == 'p' && path[4] == 'r' && path[5] == 'o' && path[6] == 'g') {
                jm_prog = action.Value._choice_0.StringValue;
                return;
            }
            if (path.Length == 5 && path[0] == 'l' && path[1] == 'i' && path[2] == 'c' && path[3] == '_' && path[4] == 'c') {
                lic_c = action.Value._choice_0.StringValue;
                return;
            }
            // ver_prog and ver_nclp share the "ver_" prefix and both have length 8, so the prefix
            // is tested once and then the last four characters decide. A path such as "ver_x"
            // falls through to the later checks, which all fail.
            if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
                if (path.Length == 8 && path[4] == 'p' && path[5] == 'r' && path[6] == 'o' && path[7] == 'g') {
                    ver_prog = action.Value._choice_0.StringValue;
                    return;
                }
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
                    ver_nclp = action.Value._choice_0.StringValue;
                    return;
                }
            }
            if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                // Date and time actions read the typed DateValue or TimeValue of the action value
                // instead of StringValue.
                dat_gen = action.Value._choice_0.DateValue.Value;
                return;
            }
            if (path.Length == 7 && path[0] == 'c' && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                cas_gen = action.Value._choice_0.TimeValue.Value;
                return;
            }
            if (path.Length == 7 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd' && path[3] == '_' && path[4] == 'c' && path[5] == 'e' && path[6] == 's') {
                kod_ces = action.Value._choice_0.StringValue;
                return;
            }
            if (path.Length == 3 && path[0] == 'x' && path[1] == 's' && path[2] == 'd') {
                xsd = action.Value._choice_0.StringValue;
                return;
            }
        }
		
		/// <summary>
		/// Untyped overload for the IVersioned interface. A null argument stays null through the
		/// cast and takes the creation path; an object of another type makes the cast throw.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_nclpverVetaType)newVersion);
		}
		
		public List<DocumentAction> GetActions(ActionsContext ctx, _nclpverVetaType newVersion)
        {
            var actions = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this object is new. A blank baseline is built without
            // defaults, a create action is emitted, and then the baseline is compared with this
            // object. As a result, every non-null field yields one update. For example, if only
            // jm_prog is "A", the result is a create action plus one jm_prog update. The recursive
            // call gets a non-null argument, so it goes only one level deep.
            if (newVersion == null) {
                oldVersion = new global::Dasta4.Nclp._nclpverVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }

            // Each field is compared from old to new and produces an update only when it differs.
            // String comparison is by content, and the nullable date and time use lifted
            // inequality, so null against a value counts as a change.
            if (oldVersion.jm_prog != newVersion.jm_prog)
                actions.AddUpdate("jm_prog", oldVersion.jm_prog, newVersion.jm_prog);
            if (oldVersion.lic_c != newVersion.lic_c)
                actions.AddUpdate("lic_c", oldVersion.lic_c, newVersion.lic_c);
            if (oldVersion.ver_prog != newVersion.ver_prog)
                actions.AddUpdate("ver_prog", oldVersion.ver_prog, newVersion.ver_prog);
            if (oldVersion.ver_nclp != newVersion.ver_nclp)
                actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.dat_gen != newVersion.dat_gen)
                actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen)
                actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.kod_ces != newVersion.kod_ces)
                actions.AddUpdate("kod_ces", oldVersion.kod_ces, newVersion.kod_ces);
            if (oldVersion.xsd != newVersion.xsd)
                actions.AddUpdate("xsd", oldVersion.xsd, newVersion.xsd);

            return actions;
        }

        /// <summary>
        /// The backing fields are protected. Writing them directly, for example from a derived
        /// type, bypasses PropertyChanged and NotifyListener.
        /// </summary>
        protected string _jm_prog;
        
        /// <summary>
        /// Attribute jm_prog
        /// line 437
        /// </summary>
        [MaxLength(8)]
        [DataMember(Name="jm_prog")]
        [Field(Label="jm_prog", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpverVetaType:jm_prog", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="jm_prog")]
        public string jm_prog {
            get {
                return _jm_prog;
            }
            set {
                // Assigning the current value again, including null over null, raises no
                // notification.
                if (value != _jm_prog) {
                    _jm_prog = value;
                    NotifyPropertyChanged("jm_prog");
                }
            }
        }

        protected string _lic_c;
        
        /// <summary>
        /// Attribute lic_c
        /// line 438
        /// </summary>
        [MaxLength(10)]
        [DataMember(Name="lic_c")]
        [Field(Label="lic_c", MinLength=1, MaxLength=10, Optional=true, NodeUri="_nclpverVetaType:lic_c", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="lic_c")]
        public string lic_c {
            get {
                return _lic_c;
            }
            set {
                if (value != _lic_c) {
                    _lic_c = value;
                    NotifyPropertyChanged("lic_c");
                }
            }
        }

        protected string _ver_prog;
        
        /// <summary>
        /// Attribute ver_prog
        /// line 439
        /// </summary>
        [MaxLength(8)]
        [DataMember(Name="ver_prog")]
        [Field(Label="ver_prog", MinLength=1, MaxLength=8, Optional=true, NodeUri="_nclpverVetaType:ver_prog", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="ver_prog")]
        public string ver_prog {
            get {
                return _ver_prog;
            }
            set {
                if (value != _ver_prog) {
                    _ver_prog = value;
                    NotifyPropertyChanged("ver_prog");
                }
            }
        }

        protected string _ver_nclp;
        
        /// <summary>
        /// Attribute ver_nclp
        /// line 440
        /// </summary>
        [MaxLength(8)]
        [DataMember(Name="ver_nclp")]
        [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclpverVetaType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="ver_nclp")]
        public string ver_nclp {
            get {
                return _ver_nclp;
            }
            set {
                if (value != _ver_nclp) {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        /// <summary>
        /// Null means the attribute was absent or unparsed. ValidateDat_gen reports that case as
        /// Required, and ToString and ToNode render it as an empty string.
        /// </summary>
        protected global::obvaRel.Xsd.AtomicTypes.Date? _dat_gen;
        
        /// <summary>
        /// Attribute dat_gen
        /// line 441
        /// </summary>
        [DataMember(Name="dat_gen")]
        [Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_nclpverVetaType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public global::obvaRel.Xsd.AtomicTypes.Date? dat_gen {
            get {
                return _dat_gen;
            }
            set {
                if (value != _dat_gen) {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }

        protected global::obvaRel.Xsd.AtomicTypes.Time? _cas_gen;
        
        /// <summary>
        /// Attribute cas_gen
        /// line 442
        /// </summary>
        [DataMember(Name="cas_gen")]
        [Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_nclpverVetaType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public global::obvaRel.Xsd.AtomicTypes.Time? cas_gen {
            get {
                return _cas_gen;
            }
            set {
                if (value != _cas_gen) {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }

        protected string _kod_ces;
        
        /// <summary>
        /// Attribute kod_ces
        /// line 443
        /// </summary>
        [MaxLength(6)]
        [DataMember(Name="kod_ces")]
        [Field(Label="kod_ces", MinLength=1, MaxLength=6, Required=true, Optional=false, NodeUri="_nclpverVetaType:kod_ces", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="kod_ces")]
        public string kod_ces {
            get {
                return _kod_ces;
            }
            set {
                if (value != _kod_ces) {
                    _kod_ces = value;
                    NotifyPropertyChanged("kod_ces");
                }
            }
        }

        protected string _xsd;
        
        /// <summary>
        /// Attribute xsd
        /// line 444
        /// </summary>
        [MaxLength(70)]
        [DataMember(Name="xsd")]
        [Field(Label="xsd", MinLength=1, MaxLength=70, Optional=true, NodeUri="_nclpverVetaType:xsd", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="xsd")]
        public string xsd {
            get {
                return _xsd;
            }
            set {
                if (value != _xsd) {
                    _xsd = value;
                    NotifyPropertyChanged("xsd");
                }
            }
        }

        /// <summary>
        /// Marked XmlIgnore, and it is not written by Serialize or read by Deserialize.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="_nclpverVetaType:__Parent")]
        [XmlElement(ElementName="__Parent")]
        public object __Parent { get; set; }

        public override string ToString()
        {
            // Null strings become "", and string.Concat turns a null nullable date or time into ""
            // too. Those blanks are then dropped. For example, jm_prog "P1", ver_nclp "4" and
            // kod_ces "X", with the rest null, give "P1, 4, X". An empty-string field is dropped
            // the same way as a null one.
            var values = new string[] {jm_prog ?? "", lic_c ?? "", ver_prog ?? "", ver_nclp ?? "", string.Concat(dat_gen), string.Concat(cas_gen), kod_ces ?? "", xsd ?? ""};
            // return only non-blank values
            return LinqUtil.Join(System.Linq.Enumerable.Where(values, o => o != ""), ", ");
        }

        /// <summary>
        /// ctx maps objects to nodes already built. If this object was mapped before, the children
        /// of its earlier node are copied in and no new children are built, which keeps shared or
        /// repeated references from being expanded again. Otherwise this object is registered
        /// before its children are added.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
        {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name="_nclpverVetaType" };
            Node _type;
            if (ctx.TryGetNode(this, out _type)) { _n.AddChildrenFromTypeNode(_type); return _n; }
            ctx.AddNode(this, _n);
            // Required attributes always get a child node with MinOccurs 1, even when null, and
            // show "" in that case. Optional ones get a node with MinOccurs 0 only when they are
            // non-null.
            _n.Add(new Node() { Name="jm_prog", Label="jm_prog", Value=jm_prog ?? "", ValueObj=jm_prog, MinOccurs=1, MaxOccurs=1 });
            if (lic_c != null)
                _n.Add(new Node() { Name="lic_c", Label="lic_c", Value=lic_c ?? "", ValueObj=lic_c, MinOccurs=0, MaxOccurs=1 });
            if (ver_prog != null)
                _n.Add(new Node() { Name="ver_prog", Label="ver_prog", Value=ver_prog ?? "", ValueObj=ver_prog, MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node() { Name="ver_nclp", Label="ver_nclp", Value=ver_nclp ?? "", ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new Node() { Name="dat_gen", Label="dat_gen", Value=string.Concat(dat_gen), ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new Node() { Name="cas_gen", Label="cas_gen", Value=string.Concat(cas_gen), ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new Node() { Name="kod_ces", Label="kod_ces", Value=kod_ces ?? "", ValueObj=kod_ces, MinOccurs=1, MaxOccurs=1 });
            if (xsd != null)
                _n.Add(new Node() { Name="xsd", Label="xsd", Value=xsd ?? "", ValueObj=xsd, MinOccurs=0, MaxOccurs=1 });
            // Links the node back to this object so a consumer of the tree can reach the source
            // instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
