/*
 * Holds an XML record made of six attributes plus a repeated list of VETA child records, and
 * converts it to and from XML, checks it against length and required rules, diffs two versions and
 * renders it as a node tree. Deserialize reads the attributes first and then consecutive VETA
 * elements, and Serialize writes them back in that same attribute-then-child order. Each property
 * setter raises PropertyChanged only on a real change, and the VETA setter also sets each child's
 * __Parent and watches the list for additions. GetActions turns the difference between two
 * versions into document actions, and ProcessDocumentAction applies such actions back onto an
 * instance by path name.
 */
#pragma warning disable 1591
namespace Dasta4.Nclp
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Threading.Tasks;
    using System.Collections.Generic;


    
    /// <summary>
    /// Global scope elements and types; referenced by elements whose type is defined within this scope.
    /// </summary>
    [DataContract(Name="_nclptavType", Namespace="")]
    [global::obvaRel.Util.Field(NodeUri="_nclptavType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class _nclptavType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_nclptavType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Creates VETA as an empty list before InitDefaults runs, so code built with this
        /// constructor can add children without a null check.
        /// </summary>
        public _nclptavType()
        {
            this.VETA = new System.ComponentModel.BindingList<nclptavVetaType>();
            // InitDefaults is virtual and empty here, so a derived type that overrides it runs
            // after VETA exists.
            this.InitDefaults();
        }

        /// <param name="initDefaults">create child items and set default values</param>
        /// <remarks>use initDefaults: false to improve performance in case of serialization</remarks>
        public _nclptavType(bool initDefaults)
        {
            // Unlike the parameterless constructor, this one never creates VETA, so the list stays
            // null until assigned; GetActions relies on this to get a fully empty baseline.
            if (initDefaults)
                this.InitDefaults();
        }
        
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Backing delegate for PropertyChanged, read directly by NotifyPropertyChanged and
        /// replaced as a whole by the add and remove accessors.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedEvent;
        
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler combined;
                // Lock-free update: the combined delegate is stored only if the field still holds
                // the value read at the start, otherwise the loop rereads and retries, so two
                // threads subscribing at once cannot lose either handler.
                do
                {
                    original = this.PropertyChangedEvent;
                    combined = (PropertyChangedEventHandler)System.Delegate.Combine(original, value);
                } while ((object)System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, original) != original);
            }
            remove
            {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler combined;
                // Same compare-and-swap retry as in add, with Delegate.Remove building the new
                // delegate; removing a handler that was never added leaves the delegate unchanged.
                do
                {
                    original = this.PropertyChangedEvent;
                    combined = (PropertyChangedEventHandler)System.Delegate.Remove(original, value);
                } while ((object)System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, original) != original);
            }
        }
        
        
        /// <summary>
        /// With no argument, CallerMemberName fills in the calling property's name, so a setter of
        /// ver_ds reports "ver_ds".
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this.PropertyChangedEvent != null)
                    this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                // A handler that throws is only traced, so the NotifyListener call below still
                // runs and the setter that triggered the event does not fail.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // NotifyListener gets its own event args object with the same property name, after the
            // PropertyChanged handlers have run.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the attributes and child elements, not an enclosing element; callers must
        /// open one first, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes are written before any VETA element because an XmlWriter accepts
            // attributes only while the start tag is still open.
            xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(this.ver_ds, "ver_ds", "");
            xw.WriteAttribute(this.uzivatel, "uzivatel", "");
            xw.WriteAttribute(this.cis_klic, "cis_klic", "");
            // A null VETA writes no children, and an empty list writes none either.
            if ((this.VETA != null))
            {
                foreach (INativeSerializable item in this.VETA)
                {
                    xw.WriteSerializableElement(item, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in an element named "_nclptavType" with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_nclptavType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader positioned on the element itself; on return it has moved past the
        /// element's end, so a caller can keep reading sibling nodes.
        /// </summary>
        public static _nclptavType Deserialize(XmlReaderEx xr)
        {
            _nclptavType o = new _nclptavType();
            // Each attribute is read only if present; parsing runs inside xr.Try together with the
            // XSD location and line number of that attribute.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
            // Attribute reading left the reader on an attribute node, and IsEmptyElement and Depth
            // below are only meaningful on the element node.
            xr.MoveToElement(); //Moves the reader back to the element node.
            if ((xr.IsEmptyElement == false))
            {
                // Depth of the enclosing element, used further down to skip any unrecognised
                // children until the reader gets back to this level.
                int outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<nclptavVetaType> col1 = new BindingList<nclptavVetaType>();
                // Collects only an unbroken run of VETA elements; the loop stops at the first node
                // that is not a VETA element in the empty namespace.
                while (nclptavVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    col1.Add(nclptavVetaType.Deserialize(xr));
                }
                // Replaces the list created by the constructor; assigning through the setter also
                // sets each item's __Parent and hooks ListChanged.
                o.VETA = col1;
                // If the VETA run ended before the closing tag, the remaining child nodes are
                // skipped until the reader returns to the element's own depth.
                if ((xr.NodeType != XmlNodeType.EndElement))
                {
                    while (xr.Read())
                    {
                        if ((xr.Depth == outerDepth)) break;
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag of a full element, or past the element itself when it was
            // empty.
            xr.Read();
            // ObjectParsingStart is called on both branches so that every start has a matching end
            // here.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document from a stream; path is handed to the reader.
        /// </summary>
        public static _nclptavType Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _nclptavType o = null;
                try
                {
                    o = _nclptavType.Deserialize(xr);
                    // Content left after the root element is recorded as a NotFullyParsedException
                    // instead of being ignored.
                    if ((xr.EOF == false))
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // A failure inside parsing is recorded rather than thrown right away, so it is
                    // reported together with anything the reader had already collected.
                    xr.AddException(ex);
                }
                // Throws if any exception was recorded; o is returned only when none was.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the stream overload, so the
        /// full-document end checks apply as well.
        /// </summary>
        public static _nclptavType Deserialize(string s)
        {
            return _nclptavType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Opens the file for reading and parses it synchronously; the stream is closed even when
        /// parsing throws.
        /// </summary>
        public static _nclptavType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                return _nclptavType.Deserialize(fs);
        }
        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory, then parsed
        /// synchronously.
        /// </summary>
        public static async Task<_nclptavType> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                // CopyToAsync leaves the memory stream at its end, so it is rewound before
                // parsing, otherwise the parser would see no data.
                ms.Position = 0;
                return _nclptavType.Deserialize(ms);
            }
        }

        /// <summary>
        /// True only when the reader sits on a start element whose local name and namespace both
        /// match exactly; Deserialize uses this to detect where the VETA run ends.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// calledFromDerived suppresses the before and after hooks so that a derived type's
        /// override can call this one without the hooks running twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Anonymous elements get a numbered path segment from the context counter; for
            // example, with path "root" and a counter value of 0, path becomes "root/nclptav[1]",
            // and a null count drops the brackets.
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("nclptav");
                path = (path == null ? "" : (path + "/")) + "nclptav" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // Children are checked first, each under its own path, and the attributes of this
            // element follow.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            // Final context-level validation for this object, run after all field checks have
            // added their violations.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A null or empty list adds no violations.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if ((this.VETA != null) && this.VETA.Count() > 0)
            {
                int i1 = 0;
                foreach (IValidatable item in this.VETA)
                {
                    // Each child gets a 1-based path and a 0-based index and is validated as
                    // non-anonymous; the second item under "nclptav[1]" is reported at
                    // "nclptav[1]/VETA[2]".
                    item.Validate(ctx, (path == null ? "" : (path + "/")) + String.Format("VETA[{0}]", i1 + 1), false, false, i1);
                    i1 = (i1 + 1);
                }
            }
        }

        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (this.dat_gen == null)
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428 });
        }

        /// <summary>
        /// Like dat_gen, cas_gen is required and only checked for null.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (this.cas_gen == null)
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429 });
        }

        /// <summary>
        /// Required string of length 1 to 8: null adds Required, "" adds MinLength, and a
        /// nine-character value such as "123456789" adds MaxLength with the actual length 9.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
                if (this.ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
        }

        /// <summary>
        /// Same rules as ver_nclp: required, length 1 to 8.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
                if (this.ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
        }

        /// <summary>
        /// Optional, so null adds nothing; a value set to something other than null must be 1 to 50
        /// characters long.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
                if (this.uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
            }
        }

        /// <summary>
        /// Same optional 1 to 50 length rule as uzivatel.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
                if (this.cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
            }
        }

        /// <summary>
        /// Plain holder with no notification, kept out of XML and out of mapping by the attributes
        /// on Block.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        [NotMapped, XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return this._Block;
            }
            set
            {
                this._Block = value;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [XmlIgnore, NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created on first read and kept, so the getter never returns null.
                return this._AccessControl ?? ( this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [XmlIgnore, NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                // Lazily created like AccessControl, as a separate instance.
                return this._AccessControlPrev ?? ( this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Applies one change to this instance by path name; a null path is treated as "" and any
        /// unknown path is ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            switch(action.Path ?? "")
            {
                case "VETA":
                // insert appends the action's values; update and delete first look an item up by
                // its klic, with a null klic matched as "".
                if (action.ActionKind == "insert") 
                {
                    this.VETA.AddRange(action.GetValues<nclptavVetaType>());
                }
                else if (action.ActionKind == "update") 
                {
                    // The item found by key has the action's child blocks applied to it in place,
                    // so the list itself is not replaced.
                    action.ChildBlocks.ApplyChanges<nclptavVetaType>(VETA.GetValue<nclptavVetaType, string>(action.Key, x => x.klic ?? ""));
                }
                else if (action.ActionKind == "delete") 
                {
                    var obj = VETA.GetValue<nclptavVetaType, string>(action.Key, x => x.klic ?? "");
                    // Removing through the BindingList raises ListChanged, which notifies the
                    // listener for VETA.
                    VETA.Remove(obj);
                }
                break;
                case "dat_gen":
                // Date and time values come through .Value of their nullable wrappers, while the
                // four string fields take StringValue directly; each goes through its setter and
                // so raises change notification.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
                break;
                case "cas_gen":
                this.cas_gen = action.Value._choice_0.TimeValue.Value;
                break;
                case "cis_klic":
                this.cis_klic = action.Value._choice_0.StringValue;
                break;
                case "ver_nclp":
                this.ver_nclp = action.Value._choice_0.StringValue;
                break;
                case "ver_ds":
                this.ver_ds = action.Value._choice_0.StringValue;
                break;
                case "uzivatel":
                this.uzivatel = action.Value._choice_0.StringValue;
                break;
            }
        }
        
        /// <summary>
        /// Untyped entry point; casts newVersion to this type before delegating.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_nclptavType)newVersion);
        }
        
        /// <summary>
        /// Treats this as the previous version and newVersion as the next, adding one action per
        /// changed field.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _nclptavType newVersion)
        {
            List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _nclptavType prev = this;
            // With no new version the object counts as newly created: a create action comes first,
            // then the differences between a blank instance and this one.
            if (newVersion == null)
            {
                // The false argument leaves VETA null and every field unset, so the diff below
                // reports each field of this that holds a value.
                prev = new _nclptavType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(prev.GetActions(ctx, newVersion));
                return actions;
            }
            // VETA items are matched between versions by klic, with null treated as "", so
            // reordering alone does not count as replacing items.
            actions.AddObjectCollectionUpdate(ctx, "VETA", prev.VETA, newVersion.VETA, x => x.klic ?? "");
            // Each scalar is compared with !=, so for strings two equal values give no update even
            // when they are different instances.
            if (prev.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", prev.dat_gen, newVersion.dat_gen);
            if (prev.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", prev.cas_gen, newVersion.cas_gen);
            if (prev.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", prev.ver_nclp, newVersion.ver_nclp);
            if (prev.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", prev.ver_ds, newVersion.ver_ds);
            if (prev.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", prev.uzivatel, newVersion.uzivatel);
            if (prev.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", prev.cis_klic, newVersion.cis_klic);
            return actions;
        }

        /// <summary>
        /// Backing list for VETA; reached only through the VETA property so that parent links and
        /// the change hook get set up.
        /// </summary>
        protected System.ComponentModel.BindingList<nclptavVetaType> _VETA;
        
        [global::obvaRel.Util.Field(Label="VETA", Optional=true, NodeUri="_nclptavType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name="VETA")]
        [XmlElement(ElementName="VETA")]
        public System.ComponentModel.BindingList<nclptavVetaType> VETA
        {
            get
            {
                return this._VETA;
            }
            set
            {
                // Assigning the same list instance again does nothing: no parent reset, no second
                // ListChanged handler and no notification.
                if (value != this._VETA)
                {
                    this._VETA = value;
                    if (value != null)
                    {
                        // Every item already in the new list gets this object as its parent before
                        // any change events can arrive.
                        foreach (nclptavVetaType item in value)
                        {
                            item.__Parent = this;
                        }
                        // Later additions get their parent set here as well; for example, Add(x)
                        // on a list of two raises ItemAdded with NewIndex 2, so value[2], that is
                        // x, gets __Parent = this, and every list change also notifies the
                        // listener as "VETA".
                        this.VETA.ListChanged += (s, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Raised even when the new value is null, so clearing the list is reported
                    // too.
                    this.NotifyPropertyChanged();
                }
            }
        }

        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        [global::obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_nclptavType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name="dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
        {
            get
            {
                return this._dat_gen;
            }
            set
            {
                // Notifies only on an actual change, so assigning the current value raises no
                // event.
                if (value != this._dat_gen)
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        [global::obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_nclptavType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name="cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
        {
            get
            {
                return this._cas_gen;
            }
            set
            {
                if (value != this._cas_gen)
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Backing field for ver_nclp; the 1 to 8 length limit is checked by ValidateVer_nclp, not
        /// by the setter.
        /// </summary>
        protected string _ver_nclp;
        
        [global::obvaRel.Util.Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclptavType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name="ver_nclp")]
        [XmlAttribute(AttributeName="ver_nclp")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }
            set
            {
                if (value != this._ver_nclp)
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        protected string _ver_ds;
        
        [global::obvaRel.Util.Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclptavType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name="ver_ds")]
        [XmlAttribute(AttributeName="ver_ds")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_ds
        {
            get
            {
                return this._ver_ds;
            }
            set
            {
                if (value != this._ver_ds)
                {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Backing field for uzivatel; null means the optional attribute is absent, and ToNode
        /// leaves it out.
        /// </summary>
        protected string _uzivatel;
        
        [global::obvaRel.Util.Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclptavType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name="uzivatel")]
        [XmlAttribute(AttributeName="uzivatel")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string uzivatel
        {
            get
            {
                return this._uzivatel;
            }
            set
            {
                if (value != this._uzivatel)
                {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        protected string _cis_klic;
        
        [global::obvaRel.Util.Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclptavType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name="cis_klic")]
        [XmlAttribute(AttributeName="cis_klic")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string cis_klic
        {
            get
            {
                return this._cis_klic;
            }
            set
            {
                if (value != this._cis_klic)
                {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Set by a containing object such as the VETA setter of a parent; this type itself never
        /// assigns it.
        /// </summary>
        private object _Parent;
        
        [NotMapped]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="_nclptavType:__Parent")]
        [XmlIgnore]
        public object __Parent
        {
            get
            {
                return this._Parent;
            }
            set
            {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Checks the NCLPTAV lookup against loiType.anal_vzorek in two directions and only traces
        /// mismatches, with nothing thrown and nothing returned.
        /// </summary>
        public static void ValidateKeys()
        {
            // Each of the fixed keys "N" and "S" must appear as a klic in the lookup's VETA list.
            foreach (String key in new[] { "N", "S" })
            {
                if (Dasta4.DataProvider.CiselnikNclp.NCLPTAV.VETA.ContainsValue(key, o => o.klic) == false)
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:anal_vzorek: key '" + key + "' from enumeration not found in NCLPTAV.klic");
            }
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType value;
            ValidationContext ctx;
            value = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType();
            // One loiType instance is reused; each lookup klic is put into anal_vzorek and checked
            // alone with its own context.
            foreach (var enumVal in Dasta4.DataProvider.CiselnikNclp.NCLPTAV.VETA)
            {
                value.anal_vzorek = enumVal.klic;
                // A fresh context per value keeps the violations of one klic out of the trace line
                // of the next.
                ctx = new ValidationContext();
                value.ValidateAnal_vzorek(ctx);
                if (ctx.Violations.Any())
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:anal_vzorek: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPTAV.klic: " + enumVal.klic + ")");
            }
        }
        
        /// <summary>
        /// Produces a comma-separated summary of all fields.
        /// </summary>
        public override string ToString()
        {
            string[] values = new[]
            {
                this.VETA == null ? "" : this.VETA.Select(o => o + "").Join(", "),
                this.dat_gen + "",
                this.cas_gen + "",
                this.ver_nclp ?? "",
                this.ver_ds ?? "",
                this.uzivatel ?? "",
                this.cis_klic ?? "",
            };
            // Empty parts are dropped; with only ver_nclp "1" and ver_ds "2" set and VETA empty,
            // the result is "1, 2".
            return values.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a tree node for this object, or fills the one passed in, sharing ctx across the
        /// recursion.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Without a context a new one is used for this call, so repeated objects are only
            // detected within one call tree.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null))
            {
                _n = new obvaRel.Xsd.Node() { Name = "_nclptavType" };
            }
            obvaRel.Xsd.Node typeNode;
            // An object already mapped in this context reuses the children of its existing node
            // instead of building them again, which stops endless recursion on shared or circular
            // references.
            if ((ctx.TryGetNode(this, out typeNode)))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are built, so a child that refers back to this object
            // finds it in the check above.
            ctx.AddNode(this, _n);
            // The four required attributes are always added, even when null, with MinOccurs 1.
            _n.Add(new obvaRel.Xsd.Node() {Name="dat_gen", Label="dat_gen", Value=this.dat_gen+"", ValueObj=this.dat_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node() {Name="cas_gen", Label="cas_gen", Value=this.cas_gen+"", ValueObj=this.cas_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node() {Name="ver_nclp", Label="ver_nclp", Value=this.ver_nclp ?? "", ValueObj=this.ver_nclp, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node() {Name="ver_ds", Label="ver_ds", Value=this.ver_ds ?? "", ValueObj=this.ver_ds, MinOccurs=1, MaxOccurs=1});
            // Optional attributes get a node only when set, with MinOccurs 0.
            if (this.uzivatel != null)
            {
                _n.Add(new obvaRel.Xsd.Node() {Name="uzivatel", Label="uzivatel", Value=this.uzivatel ?? "", ValueObj=this.uzivatel, MinOccurs=0, MaxOccurs=1});
            }
            if (this.cis_klic != null)
            {
                _n.Add(new obvaRel.Xsd.Node() {Name="cis_klic", Label="cis_klic", Value=this.cis_klic ?? "", ValueObj=this.cis_klic, MinOccurs=0, MaxOccurs=1});
            }
            if (this.VETA != null) {
                var index_VETA = 0;
                // OfType skips null items and items that are not ITree; the index counts only the
                // items that get a node, starting at 0.
                foreach (var x in this.VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(x.ToNode(new obvaRel.Xsd.Node() {Name="VETA", Label="VETA", ValueObj=x, Index=index_VETA, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    index_VETA = index_VETA + 1;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
