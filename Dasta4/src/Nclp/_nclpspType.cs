/*
 * Holds a record made of a list of VETA items and six scalar attributes, and moves it between XML,
 * a validation pass, a tree of Node objects and lists of change actions. Deserialize reads the
 * attributes first and then a run of VETA child elements. Serialize writes them back in the same
 * order, attributes before child elements. Validate checks the VETA items and then each scalar,
 * collecting violations in a shared ValidationContext. GetActions compares two instances and
 * produces actions, ProcessDocumentAction applies one action back, and both identify VETA items by
 * their klic value. Setters raise notifications only on real changes, and the VETA setter keeps
 * each item's __Parent pointing at this object.
 */
namespace Dasta4.Nclp {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    
    /// <summary>
    /// One instance can be serialized, validated, compared with another version, changed by actions
    /// and shown as a tree, because all of those interfaces are implemented on this type.
    /// </summary>
    [DataContract(Name = "_nclpspType", Namespace = "")]
    [Field(NodeUri="_nclpspType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class _nclpspType : INativeSerializable, IValidatable, IVersioned<_nclpspType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; the custom event accessors replace it with
        /// compare-exchange loops rather than taking a lock.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        
        /// <summary>
        /// Created on first read of AccessControl and kept for the lifetime of the object.
        /// </summary>
        private AccessControl _AccessControl;
        
        private AccessControl _AccessControlPrev;

        protected BindingList<nclpspVetaType> _VETA;

        protected Nullable<Date> _dat_gen;

        protected Nullable<Time> _cas_gen;

        protected string _ver_nclp;

        protected string _ver_ds;

        protected string _uzivatel;

        protected string _cis_klic;

        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Back reference to the owner, exposed through __Parent; this class never sets its own, it
        /// only sets the __Parent of its VETA items.
        /// </summary>
        private object _Parent;
        
        public _nclpspType()
        {
            // Starting with an empty list lets inserts, Serialize and Validate work at once;
            // assigning through the property also attaches the ListChanged handler.
            VETA = new BindingList<nclpspVetaType>();
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false leaves VETA and every scalar null; GetActions uses such an instance as an
        /// empty baseline, so every non-null value of the real instance differs from it.
        /// </summary>
        public _nclpspType(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }

        /// <summary>
        /// Empty here; derived types can override it to set defaults. The default constructor calls
        /// it after VETA exists, and the other constructor calls it only when its flag is true.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler current = this._PropertyChanged;
                // Reads the current delegate, builds the combined list, and stores it only if the
                // field still holds what was read; if another thread changed it first,
                // CompareExchange returns the newer value and the loop retries with it.
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, combined, original);
                }
                while (current != (object)original);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler current = this._PropertyChanged;
                // Same retry loop for removal; removing a handler that is not subscribed leaves
                // the list as it was.
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, combined, original);
                }
                while (current != (object)original);
            }
        }

        /// <summary>
        /// Handler exceptions are written to Trace and swallowed, so a failing subscriber cannot
        /// abort a setter; NotifyListener runs afterwards whether or not any handler is attached or
        /// one of them threw.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if ((this._PropertyChanged != null))
                {
                    this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serializes current _nclpspType object into an XML document
        /// </summary>
        /// <param name="xw">XML writer</param>
        public virtual void Serialize(XmlWriter xw)
        {
            // VETA type='nclpspVetaType'
            // dat_gen type='Date'
            XmlUtil.WriteAttribute(xw,XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            // cas_gen type='Time'
            XmlUtil.WriteAttribute(xw,XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            // ver_nclp type='String'
            XmlUtil.WriteAttribute(xw,this.ver_nclp, "ver_nclp", "");
            // ver_ds type='String'
            XmlUtil.WriteAttribute(xw,this.ver_ds, "ver_ds", "");
            // uzivatel type='String'
            XmlUtil.WriteAttribute(xw,this.uzivatel, "uzivatel", "");
            // cis_klic type='String'
            XmlUtil.WriteAttribute(xw,this.cis_klic, "cis_klic", "");

            // Serialize 'VETA' list: type=nclpspVetaType is INativeSerializable: maxOccurs=unbounded
            if ((this.VETA != null))
            {
                // Each item becomes its own VETA element, written after all attributes, because
                // XmlWriter cannot add attributes once child content has started; a null or empty
                // list writes no children.
                foreach (var serobj in VETA)
                {
                    XmlUtil.WriteSerializableElement(xw, serobj, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Serializes current _nclpspType object into an XML element
        /// </summary>
        /// <param name="xw">XML writter</param>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Serialize writes only attributes and children, so it needs an element already open;
            // this method opens and closes an _nclpspType element around it.
            xw.WriteStartElement("_nclpspType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes workflow markup into an _nclpspType object
        /// </summary>
        /// <param name="xr">XML reader</param>
        /// <returns>Object</returns>                
        public static _nclpspType Deserialize(XmlReaderEx xr)
        {
            // The reader must be on this element's start tag. The default constructor gives VETA
            // an empty list, which is replaced below when the element has content.
            _nclpspType o = new _nclpspType();

            // Each attribute is optional in the input; a missing one leaves its property null, and
            // Validate then reports Required for dat_gen, cas_gen, ver_nclp and ver_ds.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);// Date dat_gen
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);// Time cas_gen
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);// String ver_nclp
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);// String ver_ds
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);// String uzivatel
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);// String cis_klic
            
            // MoveToAttribute leaves the reader on an attribute node; IsEmptyElement and Depth
            // describe the element only after this step, so it must come before them.
            xr.MoveToElement(); //Moves the reader back to the element node. 
            
            // A self-closing element has no children and no end tag, so only ObjectParsingStart is
            // called and the single Read further down moves past it.
            if (!xr.IsEmptyElement)
            {
                // Saved so the skip loop below can tell when the reader is back on this element's
                // own end tag.
                var depth  = xr.Depth;
                xr.ObjectParsingStart(o);

                // Moves from the start tag to the first child node, where the VETA loop expects to
                // find an element.
                xr.Read(); // force one element of inner xml skip

                // Deserialize VETA: is INativeSerializable
                BindingList<nclpspVetaType> l_VETA = new BindingList<nclpspVetaType>();
                // Continues while the reader is on a VETA element in the empty namespace; each
                // nclpspVetaType.Deserialize call must advance past its element, or this loop
                // would never end.
                while ((nclpspVetaType.CanDeserialize(xr, "VETA", "")))
                {
                    l_VETA.Add(nclpspVetaType.Deserialize(xr));
                }
                // Assigning the finished list through the property sets __Parent on every item and
                // attaches ListChanged once, instead of firing it for each Add.
                o.VETA = l_VETA; // assign the whole collection

                

                // Anything after the VETA run that is not the end tag, such as an unknown element,
                // is skipped. For example, with the start tag at depth 2 and children at depth 3,
                // reading stops when the reader returns to depth 2, which is the end tag.
                if (!(xr.NodeType == XmlNodeType.EndElement)) 
                {
                    while (xr.Read() && xr.Depth != depth) { }
                }
                
                // ignore tail
            }
            else
                xr.ObjectParsingStart(o);

            // Consumes the end tag or the empty element, so the caller's reader ends up on
            // whatever follows this element.
            xr.Read();

            // Closes the ObjectParsingStart call made on either branch above, after the element
            // has been fully consumed.
            xr.ObjectParsingEnd(o);

            return o;
        }
        
        /// <summary>
        /// Top-level entry point. Errors are collected in the reader rather than thrown directly:
        /// an exception from parsing, and leftover content after the root, are both added, then
        /// ThrowExceptionsIfAny is called before o is returned.
        /// </summary>
        public static _nclpspType Deserialize (Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _nclpspType o = null;
                try
                {
                    o = Deserialize(xr);
                    // EOF still false means something remains after the root element was read.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();

                return o;
            }
        }
        
        /// <summary>
        /// Deserializes xml markup from given string into an object
        /// </summary>
        /// <param name="s">String value containing markup text</param>
        /// <returns>Object</returns>
        public static _nclpspType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes, and the stream overload does the parsing and
            // error collection.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// The file is opened read-only and closed when parsing returns or throws.
        /// </summary>
        public static _nclpspType DeserializeFromFile (string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous; the whole file is copied into memory and then parsed
        /// synchronously, so memory use grows with file size.
        /// </summary>
        public static async Task<_nclpspType> DeserializeFromFileAsync (string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the position at the end; without rewinding, the parser would
                // start at the end and read nothing.
                ms.Position = 0;
                return _nclpspType.Deserialize(ms);
            }
        }

        /// <summary>
        /// Used by parent parsers to decide whether the current node begins an instance; without
        /// the namespace check, an element with the same local name in another namespace would
        /// match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return
                xr.NamespaceURI == ns && // required in case of mixed contents
                xr.LocalName == localName &&
                xr.NodeType == XmlNodeType.Element;
        }   

        /// <summary>
        /// With anonymous true the caller gives no path of its own, so this object appends "nclpsp"
        /// and a counter taken from the context. For example, path "root" and a count of 1 give
        /// "root/nclpsp[2]". calledFromDerived skips the before and after hooks, so a derived
        /// Validate can call this one without running them twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                // Replaces any index passed in by the caller; a null result leaves the brackets
                // off the path.
                index = ctx.GetCountOfElementAndIncrement("nclpsp");  
                path = (path == null ? "" : path + "/") + "nclpsp" + (index == null ? "" : "[" + (index + 1) + "]");
            }

            // The order of these calls sets the order in which violations are recorded.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);

            // The context's own Validate hook runs only after every member check has added its
            // violations.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        #region Validate scalar properties

        /// <summary>
        /// Items are validated with 1-based paths and anonymous false, so each one uses the path
        /// given here. For example, "nclpsp[1]" yields "nclpsp[1]/VETA[1]" and "nclpsp[1]/VETA[2]";
        /// a null or empty list adds nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count() > 0)
            {
                int index = 0;
                foreach (IValidatable container in VETA)
                {
                    container.Validate(ctx, string.Concat((path == null ? "" : path + "/"), "VETA[", index + 1, "]"), false, false, index); // List - no need to handle min/max                
                    ++index;
                }
            }   
        }

        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (dat_gen == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]",
                    "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428 });
            }
        }

        /// <summary>
        /// Same required-only check as dat_gen, for the time attribute.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (cas_gen == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]",
                    "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429 });
            }
        }

        /// <summary>
        /// Required, with length 1 to 8: null gives Required, an empty string gives MinLength with
        /// actual length 0, and a 9-character value gives MaxLength with actual length 9.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (ver_nclp != null)
            {
                if (ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]",
                        "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });                
                if (ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]",
                        "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });                
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]",
                    "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
            }
        }

        /// <summary>
        /// Same rules as ver_nclp: required, with length 1 to 8.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (ver_ds != null)
            {
                if (ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]",
                        "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });                
                if (ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]",
                        "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });                
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]",
                    "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
            }
        }

        /// <summary>
        /// Optional: null adds no violation, but a present value must have 1 to 50 characters, so
        /// an empty string is flagged as MinLength and 51 characters as MaxLength.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (uzivatel != null)
            {
                if (uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]",
                        "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });                
                if (uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]",
                        "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });                
            }
        }

        /// <summary>
        /// Same optional 1 to 50 length rule as uzivatel.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (cis_klic != null)
            {
                if (cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]",
                        "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });                
                if (cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]",
                        "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });                
            }
        }

		#endregion

        /// <summary>
        /// A plain stored value with no change notification, excluded from XML serialization and
        /// from mapping.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        public BlockType Block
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

        /// <summary>
        /// There is no setter; callers change the instance returned here, which is created on first
        /// read.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControl
        {
            get
            {
                if ((this._AccessControl == null))
                {
                    this._AccessControl = new AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Separate instance with the same create-on-first-read pattern as AccessControl.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev
        {
            get
            {
                if ((this._AccessControlPrev == null))
                {
                    this._AccessControlPrev = new AccessControl();
                }
                return this._AccessControlPrev;
            }
        }



        /// <summary>
        /// Dispatches on action.Path. A null path becomes "", which matches no branch, and unknown
        /// paths are ignored as well. VETA supports insert, update and delete, finding items by
        /// klic with null treated as ""; scalar paths overwrite the value through the setters,
        /// which notify only if the value changes.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            string path = action.Path ?? "";
            
            if ("VETA" == path) 
            {
                if (action.ActionKind == "insert")
                {
                    // Inserted values are appended to the end of the list.
                    VETA.AddRange(action.GetValues<nclpspVetaType>());
                }
                else if (action.ActionKind == "update")
                {
                    // Updates are applied through the child blocks of the action to the item found
                    // by the action's key.
                    action.ChildBlocks.ApplyChanges<nclpspVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
                }
                else if (action.ActionKind == "delete")
                {
                    // Removes the item found by the action's key from the list.
                    nclpspVetaType item = VETA.GetValue(action.Key, x => x.klic ?? "");
                    VETA.Remove(item); // invokes ListChanged on VETA
                }
            }
            else if ("dat_gen" == path) 
            {
                // Scalar updates take their value from the first choice of the action's value.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if ("cas_gen" == path) 
            {
                cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else if ("ver_nclp" == path) 
            {
                ver_nclp = action.Value._choice_0.StringValue;
            }
            else if ("ver_ds" == path) 
            {
                ver_ds = action.Value._choice_0.StringValue;
            }
            else if ("uzivatel" == path) 
            {
                uzivatel = action.Value._choice_0.StringValue;
            }
            else if ("cis_klic" == path) 
            {
                cis_klic = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// A null argument survives the cast and leads to the delete branch; any other type that is
        /// not _nclpspType throws InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_nclpspType)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, _nclpspType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
                
            // This instance is the old version and the argument is the new one, so the produced
            // actions turn this instance into the argument.
            _nclpspType oldVersion = this;

            // With no new version, the code adds a create action for this instance, then compares
            // an empty instance against it, so every non-null scalar of this instance becomes an
            // update.
            if (newVersion == null) // delete: 
            {
                oldVersion = new _nclpspType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else
            {
                // Old and new VETA items are matched by klic, with null treated as "".
                actions.AddObjectCollectionUpdate<nclpspVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");

                // Each scalar produces an action only when it differs; strings compare by text, so
                // equal text held in different string objects produces no action.
                if (oldVersion.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
                if (oldVersion.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
                if (oldVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
                if (oldVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
                if (oldVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
                if (oldVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            }
            return actions;
        }

        /// <summary>
        /// The XmlElement and DataMember attributes name the list VETA, one element per item.
        /// </summary>
        [XmlElement(ElementName = "VETA")]
        [Field(Label = "VETA", Optional = true, NodeUri = "_nclpspType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "VETA")]
        public BindingList<nclpspVetaType> VETA
        {
            get
            {
                return this._VETA;
            }
            set
            {
                // Assigning the same list again does nothing; a different list gets parents set
                // and a handler attached, and null just clears the list.
                if (value != _VETA)
                {
                    this._VETA = value;
                    if (value != null)
                    {
                        foreach (nclpspVetaType item in value)
                        {
                            item.__Parent = this;
                        }
                        this.VETA.ListChanged += (sender, e) =>
                        {
                            // Only ItemAdded reassigns __Parent, so items added later also point
                            // back here; the captured value is the same list that raises the
                            // event.
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            // Every ListChanged event reaches the listener, but it does not raise
                            // PropertyChanged, so PropertyChanged subscribers hear only about a
                            // new list being assigned.
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        };
                    }
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }

        [DataMember(Name = "dat_gen")]
        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_nclpspType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public Nullable<Date> dat_gen
        {
            get
            {
                return this._dat_gen;
            }
            set
            {
                // Setting an equal value raises nothing, so repeated assignments do not produce
                // notifications.
                if (value != this._dat_gen)
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }

        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_nclpspType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "cas_gen")]
        public Nullable<Time> cas_gen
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
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }

        /// <summary>
        /// The setter does not enforce the 1 to 8 length; a value outside that range is accepted
        /// and shows up only through ValidateVer_nclp.
        /// </summary>
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpspType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "ver_nclp")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "ver_nclp")]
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
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpspType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "ver_ds")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "ver_ds")]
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
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }

        /// <summary>
        /// Optional attribute; lengths are checked only by ValidateUzivatel, never in the setter.
        /// </summary>
        [MaxLength(50)]
        [DataMember(Name = "uzivatel")]
        [XmlAttribute(AttributeName = "uzivatel")]
        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpspType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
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
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }

        /// <summary>
        /// Optional attribute with the same 1 to 50 limits, which are checked only by
        /// ValidateCis_klic.
        /// </summary>
        [DataMember(Name = "cis_klic")]
        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpspType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = "cis_klic")]
        [MaxLength(50)]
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
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        /// <summary>Any parent node (if any in ancestors). Set by object creators (deserializers).</summary>
        [Field(Required = true, Optional = false, NodeUri = "_nclpspType:__Parent")]
        [DataMember(Name = "__Parent")]
        [NotMapped()]
        [XmlElement("__Parent")]
        [XmlIgnore()]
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
        /// For each VETA item in DataProvider.CiselnikNclp.NCLPSP.VETA, copies its klic into klicsp
        /// on one reused scratch object and runs only ValidateKlicsp. A fresh context per item
        /// keeps violations from piling up across items. Failures go to Trace together with the
        /// klic, and nothing is returned or thrown.
        /// </summary>
        public static void ValidateKeys()
        {
            //  klicsp check
            nclpspVetaType objectNclpspVeta = new nclpspVetaType();
            foreach (nclpspVetaType item in DataProvider.CiselnikNclp.NCLPSP.VETA)
            {
                objectNclpspVeta.klicsp = item.klic;
                ValidationContext ctx = new ValidationContext();
                objectNclpspVeta.ValidateKlicsp(ctx);
                if (ctx.Violations.Any())
                    Trace.WriteLine("nclpspVetaType:klicsp: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPSP.klic: " + item.klic + ")");
            }
        }

        public override string ToString()
        {
            // Null and empty parts are dropped before joining. For example, an empty VETA,
            // ver_nclp "a", ver_ds "b" and everything else null give "a, b"; a null date becomes
            // "" through String.Concat and is dropped too.
            var objsNotNull = new[] { 
			VETA == null ? "": VETA.Select(o => o + "").Join(", "),String.Concat(dat_gen),String.Concat(cas_gen),ver_nclp ?? "",ver_ds ?? "",uzivatel ?? "",cis_klic ?? ""}
			.Where(o => o != "");
            return objsNotNull.Join(", ");
        }

        /// <summary>
        /// Builds a display tree. The context maps instances to nodes, so if this object already
        /// has a node, its children are copied from it instead of being built again.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node() { Name = "_nclpspType" };
                        
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) // if node for type exists
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            else
            {
                // Registration comes before the children are built, so a cycle that leads back to
                // this object takes the branch above instead of recursing forever.
                ctx.AddNode(this, _n); // register node in type instance registry (for recursive types)

                // Required scalars always get a node with MinOccurs 1, even when null (Value is
                // then ""); uzivatel and cis_klic get a node only when they are not null.
                _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = String.Concat(dat_gen), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
                _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = String.Concat(cas_gen), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
                _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
                _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
                if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
                if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });

                if (VETA != null)
                {
                    int i = 0;
                    // OfType skips nulls and items that are not ITree, and i counts only the items
                    // added, so Index is the position among the added nodes; every child shares
                    // the same context.
                    foreach (ITree node in VETA.OfType<ITree>())
                    {
                        _n.Add(node.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = node, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                        i++;
                    }
                }

                // ValueObj is set on this subtree's root only after all its children have been
                // added.
                _n.ValueObj = this;
                                
                return _n;
            }
        }
    }
}
