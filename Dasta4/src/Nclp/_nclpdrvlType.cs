/*
 * Holds one code-list document, a list of VETA records plus six attributes, and moves it between
 * XML, validation, a node tree and change actions. Deserialize reads the attributes first, then
 * the VETA children, and skips any content it does not know; Serialize writes the same attributes
 * and elements back. Validate checks each VETA record and then each attribute, adding violations
 * to a shared ValidationContext. GetActions turns the difference between two versions into
 * document actions, and ProcessDocumentAction applies such actions by path; both find VETA records
 * by a key built from klic, kod and n32. Setters report changes through PropertyChanged and
 * NotifyListener, and VETA records get __Parent set to this object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4.Nclp
{
    /// <summary>
    /// _nclpdrvlType
    /// </summary>
    [Field(NodeUri = "_nclpdrvlType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataContract(Name = "_nclpdrvlType", Namespace = "")]
    public class _nclpdrvlType : System.ComponentModel.INotifyPropertyChanged, INativeSerializable, IValidatable, IVersioned<_nclpdrvlType>, IProcessActions, ITree 
    {
        /// <summary>
        /// Raised by NotifyPropertyChanged from the setters; it is null while nobody has
        /// subscribed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name, which defaults to the calling member's name,
        /// then forwards the same event to NotifyListener. A subscriber's exception is traced and
        /// swallowed, so a failing handler neither aborts the setter nor skips the listener call.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // This call sits outside the try, so an exception from NotifyListener reaches the
            // setter's caller.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Deserialize uses this constructor. VETA gets an empty list so records can be added at
        /// once, and then InitDefaults runs, which sets nothing here.
        /// </summary>
        public _nclpdrvlType()
        {

            // Element Initialization (non-abstract enumerable elements only)
            this.VETA = new System.ComponentModel.BindingList<nclpdrvlVetaType>(); 

            // Set default values
            this.InitDefaults();
        }

        /// <summary>
        /// VETA stays null and defaults are skipped unless requested. GetActions passes false to
        /// get an empty old version, so every non-null attribute of the new object differs from it.
        /// </summary>
        public _nclpdrvlType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        /// Initialize fields to default values
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        ///  Serialization
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            // Attributes are written before any child element, as XML requires. dat_gen and
            // cas_gen are converted through XmlConvertAtomic, and the string attributes are passed
            // as they are.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            // Elements
            if (this.VETA != null)
            {
                // Each record is cast to INativeSerializable and writes its own content inside a
                // VETA element.
                foreach (INativeSerializable o in this.VETA)
                    XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
            }
        }

        /// <summary>
        /// Wraps the Serialize output in an element named after this type, in no namespace, for
        /// writing this object as a standalone element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_nclpdrvlType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads one element at the reader's position. Each attribute is looked up by name, and its
        /// parse runs inside xr.Try with a schema location, so a bad value is reported against that
        /// location instead of aborting. Next come consecutive VETA children, then any remaining
        /// children are skipped. The method ends past the element's end tag, with the reader on the
        /// next node.
        /// </summary>
        public static _nclpdrvlType Deserialize(XmlReaderEx xr)
        {
            // The default constructor gives VETA an empty list, which remains when the element has
            // no children.
            _nclpdrvlType o = new _nclpdrvlType();
            // Attributes
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            // A missing attribute leaves its property null. Deserialization does not complain; the
            // Validate methods report missing required attributes.
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            // Returns from the attribute nodes to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag. The skip loop below stops when the reader is back at
                // this depth, which is the matching end tag.
                int d0 = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node.
                xr.Read();
                { System.ComponentModel.BindingList<nclpdrvlVetaType> p = new System.ComponentModel.BindingList<nclpdrvlVetaType>();
                // Collects only a contiguous run of VETA start elements in no namespace; the loop
                // ends at the first node that is anything else.
                while (nclpdrvlVetaType.CanDeserialize(xr, "VETA", ""))
                {
                   p.Add(nclpdrvlVetaType.Deserialize(xr));
                }
                // Assigns through the setter so each parsed record gets __Parent set to o.
                o.VETA = p; }
                // If the VETA records are not followed by the end tag, the rest is read past
                // without parsing. For example, with d0 = 3 the loop stops on the depth-3 end tag.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    while (xr.Read() && xr.Depth != d0) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, onto the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parses a whole document from a stream; path is passed to XmlReaderEx.Create. Exceptions
        /// thrown while parsing, and content left after the root element, are added to the reader
        /// and handed to ThrowExceptionsIfAny before returning. o stays null if parsing threw.
        /// </summary>
        public static _nclpdrvlType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _nclpdrvlType o = null;
                try {
                    o = _nclpdrvlType.Deserialize(xr);
                    // After the root element the reader must be at end of input; anything left is
                    // recorded as NotFullyParsedException instead of being ignored.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {	xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses it through the stream overload.
        /// </summary>
        public static _nclpdrvlType Deserialize(string s)
        {
            return _nclpdrvlType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Opens the file read-only, parses it synchronously, and closes the file when parsing
        /// returns or throws.
        /// </summary>
        public static _nclpdrvlType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return _nclpdrvlType.Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory and then parsed
        /// synchronously from the buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<_nclpdrvlType> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the buffer's position at the end, so without rewinding
                    // the parser would see no content.
                    ms.Position = 0;
                    return _nclpdrvlType.Deserialize(ms, null);
                }
            }
        }

        /// <summary>
        /// True only when the reader is on a start element with exactly this local name and
        /// namespace URI.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        // Validate
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // OnBeforeValidate here and ctx.Validate at the end bracket the checks only when
            // calledFromDerived is false, so a derived type that calls this method does not
            // trigger them twice.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            
            // Anonymous calls append a segment "nclpdrvl[n]" numbered by a counter kept in ctx.
            // For example, path "root" with the counter at 0 becomes "root/nclpdrvl[1]", and a
            // null path becomes "nclpdrvl[1]". A null index appends no brackets.
            if (anonymous)
            {	// index
                index = ctx.GetCountOfElementAndIncrement("nclpdrvl");
                path = (path == null ? "" : path + "/") + "nclpdrvl" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            
            // Elements
            this.ValidateVETA(ctx, path);
            // The attribute checks run after the records. Each one only adds violations to ctx, so
            // one failure does not stop the others.
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        // VETA
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            // Paths count records from 1, while the index passed to each record counts from 0: the
            // third record gets "x/VETA[3]" and index 2. anonymous is false, so a record does not
            // add its own segment.
            if (this.VETA != null && this.VETA.Count() > 0)
            {	int i = 0;
                foreach (IValidatable x in this.VETA)
                {
                    x.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i+1) + "]", false, false, i);
                    ++i;
                }
            }
        }
        // dat_gen
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            // Required: a null value adds a "Required" violation whose path names the attribute,
            // for example "x[@dat_gen]".
            if (this.dat_gen == null)
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 428 });
        }
        // cas_gen
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (this.cas_gen == null)
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 429 });
        }
        // ver_nclp
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            // Required string of 1 to 8 characters: null gives Required, "" gives MinLength, and a
            // 9-character value gives MaxLength. ValidateVer_ds applies the same rules.
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
                if (this.ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
        }
        // ver_ds
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
                if (this.ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
        }
        // uzivatel
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            // Optional: null passes. Any other value must have 1 to 50 characters, so "" gives
            // MinLength and 51 characters give MaxLength. cis_klic below follows the same rules.
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
                if (this.uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
            }
        }
        // cis_klic
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
                if (this.cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
            }
        }

        /// <summary>
        /// Excluded from XML serialization and data mapping. Nothing in this class reads or sets
        /// it.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Backing fields, created on first access by their getters.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            // Never returns null; the first access creates and stores an empty AccessControl.
            // AccessControlPrev below works the same way.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        /// <summary>
        /// Applies one action to this object, choosing the target by comparing action.Path with the
        /// known names character by character. VETA accepts insert, update and delete, and each
        /// attribute path takes the matching typed value from action.Value._choice_0. A path that
        /// matches no name, or an unknown ActionKind, changes nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = action.Path ?? "";
            // Each branch checks the length first, so the character comparisons never index past
            // the end of a shorter path.
            if(path.Length == "VETA".Length && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                if(action.ActionKind == "insert")
                {
                    // Insert appends the records carried by the action to the existing list.
                    VETA.AddRange(UtilIVersioned.GetValues<nclpdrvlVetaType>(action));
                }
                else if(action.ActionKind == "update")
                {
                    // Update is applied through the action's child blocks to the record of VETA
                    // found by the action's key.
                    UtilIVersioned.ApplyChanges<nclpdrvlVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, (nclpdrvlVetaType xx) => xx.klic + " " + xx.kod + " " + xx.n32));
                }
                else if(action.ActionKind == "delete")
                {
                    // Delete looks up the record through GetValue with the same key as GetActions,
                    // klic + " " + kod + " " + n32. For example, klic "A", kod "B" and n32 "C"
                    // give "A B C".
                    var x = VETA.GetValue(action.Key, (nclpdrvlVetaType xx) => xx.klic + " " + xx.kod + " " + xx.n32);
                    VETA.Remove(x);
                }
            }
            else if(path.Length == "dat_gen".Length && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            {
                // The date comes from the action value's DateValue and is unwrapped with .Value.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if(path.Length >= 1 && path[0] == 'c')
            {
                // Paths starting with 'c' are told apart by length and later characters: 7 for
                // cas_gen, 8 for cis_klic. A 'c' path that matches neither is ignored.
                if(path.Length == "cas_gen".Length && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if(path.Length == "cis_klic".Length && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
                {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if(path.Length >= "ver_".Length && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            {
                // The shared prefix "ver_" is checked once. The total length and the suffix then
                // select ver_nclp (8 characters) or ver_ds (6).
                if(path.Length == "ver_nclp".Length && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
                {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if(path.Length == "ver_ds".Length && path[4] == 'd' && path[5] == 's')
                {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if(path.Length == "uzivatel".Length && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
            {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
        }
        /// <summary>
        /// Untyped entry point. The cast throws InvalidCastException for a non-null object of
        /// another type.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (_nclpdrvlType)newVersion);
        }

        /// <summary>
        /// Treats this as the old version and returns the actions that turn it into newVersion:
        /// changes to the VETA collection, then one update for each attribute whose value differs.
        /// When newVersion is null, this is treated as newly created, and a create action comes
        /// first, followed by the difference from an empty instance to this.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _nclpdrvlType newVersion)
        {
            var result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            if(newVersion == null)
            {
                // The empty instance comes from the false constructor, so VETA and every attribute
                // are null. The recursive call has a non-null newVersion, so it runs the normal
                // comparison once.
                oldVersion = new _nclpdrvlType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(result, this);
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
                return result;
            }

            // Records are paired between versions by the key klic + " " + kod + " " + n32, the
            // same key ProcessDocumentAction uses to find records. Both places must build it the
            // same way.
            UtilIVersioned.AddObjectCollectionUpdate(
                result,
                ctx,
                "VETA",
                oldVersion.VETA,
                newVersion.VETA,
                (nclpdrvlVetaType xx) => xx.klic + " " + xx.kod + " " + xx.n32);
            // Each attribute is compared with !=, and strings compare by content. A change from
            // null to a value, or back, counts as a difference and produces an update.
            if(oldVersion.dat_gen != newVersion.dat_gen)
                UtilIVersioned.AddUpdate(result, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if(oldVersion.cas_gen != newVersion.cas_gen)
                UtilIVersioned.AddUpdate(result, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if(oldVersion.ver_nclp != newVersion.ver_nclp)
                UtilIVersioned.AddUpdate(result, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if(oldVersion.ver_ds != newVersion.ver_ds)
                UtilIVersioned.AddUpdate(result, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if(oldVersion.uzivatel != newVersion.uzivatel)
                UtilIVersioned.AddUpdate(result, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if(oldVersion.cis_klic != newVersion.cis_klic)
                UtilIVersioned.AddUpdate(result, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            return result;
        }

        /// <summary>
        /// Assigned only through the VETA setter, so records get their parent link and the list
        /// gets its change handler.
        /// </summary>
        protected System.ComponentModel.BindingList<nclpdrvlVetaType> _VETA;

        [XmlElement(ElementName = "VETA")]
        [DataMember(Name = "VETA")]
        [Field(Label = "VETA", Optional = true, NodeUri = "_nclpdrvlType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public System.ComponentModel.BindingList<nclpdrvlVetaType> VETA
        {
            get { return this._VETA; }
            set 
                {
                    // Assigning the same list again does nothing: no second ListChanged handler is
                    // attached and no change is raised.
                    if(object.ReferenceEquals(value, this._VETA)) return;
                    this._VETA = value;
                    if(value != null)
                    {
                        foreach(var item in value)
                        {
                            // Records already in the list get __Parent on assignment; records
                            // added later get it from the ListChanged handler.
                            item.__Parent = this;
                        }
                        // The handler captures value, the list being assigned. Every list change
                        // is reported to NotifyListener as "VETA", but not to PropertyChanged.
                        this.VETA.ListChanged += (sender, e) => 
                            {
                                // Only ItemAdded sets the parent; other change types leave the
                                // records' __Parent as it was.
                                if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
                                {
                                    value[e.NewIndex].__Parent = this;
                                }
                                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                            };
                    }
                    // Raised even when the new list is null.
                    this.NotifyPropertyChanged("VETA"); 
                }
        }

        /// <summary>
        /// Nullable, so a missing attribute shows up as null and ValidateDat_gen can report it.
        /// </summary>
        protected Date? _dat_gen;

        [DataMember(Name = "dat_gen")]
        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_nclpdrvlType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public Date? dat_gen
        {
            get { return this._dat_gen; }
            // Notifies only on a real change; assigning the current value again raises nothing.
            // The other attribute setters behave the same way.
            set 
                { if(value != this._dat_gen) { this._dat_gen = value; this.NotifyPropertyChanged("dat_gen"); }}
        }

        protected Time? _cas_gen;

        [DataMember(Name = "cas_gen")]
        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_nclpdrvlType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public Time? cas_gen
        {
            get { return this._cas_gen; }
            set 
                { if(value != this._cas_gen) { this._cas_gen = value; this.NotifyPropertyChanged("cas_gen"); }}
        }

        /// <summary>
        /// The MaxLength(8) annotation matches the upper bound checked by ValidateVer_nclp.
        /// </summary>
        protected string _ver_nclp;

        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [DataMember(Name = "ver_nclp")]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpdrvlType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string ver_nclp
        {
            get { return this._ver_nclp; }
            set 
                { if(value != this._ver_nclp) { this._ver_nclp = value; this.NotifyPropertyChanged("ver_nclp"); }}
        }

        protected string _ver_ds;

        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [DataMember(Name = "ver_ds")]
        [XmlAttribute(AttributeName = "ver_ds")]
        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpdrvlType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string ver_ds
        {
            get { return this._ver_ds; }
            set 
                { if(value != this._ver_ds) { this._ver_ds = value; this.NotifyPropertyChanged("ver_ds"); }}
        }

        protected string _uzivatel;

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [DataMember(Name = "uzivatel")]
        [XmlAttribute(AttributeName = "uzivatel")]
        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpdrvlType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string uzivatel
        {
            get { return this._uzivatel; }
            set 
                { if(value != this._uzivatel) { this._uzivatel = value; this.NotifyPropertyChanged("uzivatel"); }}
        }

        protected string _cis_klic;

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [DataMember(Name = "cis_klic")]
        [XmlAttribute(AttributeName = "cis_klic")]
        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpdrvlType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string cis_klic
        {
            get { return this._cis_klic; }
            set 
                { if(value != this._cis_klic) { this._cis_klic = value; this.NotifyPropertyChanged("cis_klic"); }}
        }

        /// <summary>
        /// Holds the owning object. Serialize, Validate and ToNode do not use it, and its setter
        /// raises no change notification.
        /// </summary>
        protected object _Parent;

        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "_nclpdrvlType:__Parent")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent
        {
            get { return this._Parent; }
            set 
                {
                    this._Parent = value; 
                }
        }

        /// <summary>
        /// For each record of DataProvider.CiselnikNclp.NCLPDRVL, checks whether its klic, kod and
        /// n32 pass the klicdrvl, koddrvl and ndrvl checks of nclppolVetaType. There are three
        /// passes, one per field, and each reuses a single nclppolVetaType. Failures are only
        /// written to the trace; nothing is returned or thrown.
        /// </summary>
        public static void ValidateKeys()
        {
            var nclppolVetaType_0 = new nclppolVetaType();
            foreach(var item in DataProvider.CiselnikNclp.NCLPDRVL.VETA)
            {
                var xItem = item;
                nclppolVetaType_0.klicdrvl = xItem.klic;
                // A fresh context for each record, so each trace line lists only that record's
                // violations.
                var context = new ValidationContext();
                nclppolVetaType_0.ValidateKlicdrvl(context, null);
                if(context.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("nclppolVetaType:klicdrvl: " + context.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPDRVL.klic: " + xItem.klic + ")");
            }
            var nclppolVetaType_1 = new nclppolVetaType();
            foreach(var item in DataProvider.CiselnikNclp.NCLPDRVL.VETA)
            {
                var xItem = item;
                nclppolVetaType_1.koddrvl = xItem.kod;
                var context = new ValidationContext();
                nclppolVetaType_1.ValidateKoddrvl(context, null);
                if(context.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("nclppolVetaType:koddrvl: " + context.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPDRVL.kod: " + xItem.kod + ")");
            }
            var nclppolVetaType_2 = new nclppolVetaType();
            foreach(var item in DataProvider.CiselnikNclp.NCLPDRVL.VETA)
            {
                var xItem = item;
                nclppolVetaType_2.ndrvl = xItem.n32;
                var context = new ValidationContext();
                nclppolVetaType_2.ValidateNdrvl(context, null);
                if(context.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("nclppolVetaType:ndrvl: " + context.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPDRVL.n32: " + xItem.n32 + ")");
            }
        }

        /// <summary>
        /// Prints data in the object as a joined string.
        /// </summary>
        public override string ToString()
        {
            // Joins the records' own ToString output and then the attribute values with ", ",
            // dropping empty parts. For example, with VETA empty, dat_gen and cas_gen null,
            // ver_nclp "4" and ver_ds "2", the result is "4, 2".
            return (new string[] { 
                (this.VETA == null ? "" : VETA.Select(o => "" + o).Join(", ")), 
                "" + this.dat_gen, 
                "" + this.cas_gen, 
                (this.ver_nclp ?? ""), 
                (this.ver_ds ?? ""), 
                (this.uzivatel ?? ""), 
                (this.cis_klic ?? "") 
            }).Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a node tree for display or mapping, creating a node and a context if none are
        /// passed. ctx remembers the node built for each object, so a second visit to the same
        /// object copies the children of that node instead of building them again.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            ctx = ctx ?? new obvaRel.Util.MappingContextBase();
            _n = _n ?? new obvaRel.Xsd.Node() { Name = "_nclpdrvlType" };

            // Hierarchy
            obvaRel.Xsd.Node ___node;
            if(ctx.TryGetNode(this, out ___node))
            {
                _n.AddChildrenFromTypeNode(___node);
                return _n;
            }
            // The object is registered before its children are built, so a nested reference back
            // to it takes the TryGetNode branch.
            ctx.AddNode(this, _n);
            // Attributes
            _n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + this.dat_gen, ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + this.cas_gen, ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = (this.ver_nclp ?? ""), ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = (this.ver_ds ?? ""), ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if(this.uzivatel != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = (this.uzivatel ?? ""), ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if(this.cis_klic != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = (this.cis_klic ?? ""), ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            // Elements
            if(this.VETA != null)
            {	int i = 0;
                // Only records that implement ITree are included, and Index counts the included
                // records from 0.
                foreach(obvaRel.Xsd.ITree x in this.VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(x.ToNode(new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = x, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    ++i;
                }
            }

            // ValueObj is set last and links the finished node back to this object.
            _n.ValueObj = this;
            return _n;
        }
    } // End of _nclpdrvlType

} // End of namespace
