/*
 * Maps one XML element type to an object that has six attributes and a repeatable VETA child list.
 * It reads and writes that XML, checks the schema rules on length and on which attributes are
 * required, and turns one version into a list of document actions against another. It can also
 * apply those actions back onto itself and build a display tree of nodes. Property setters raise
 * change events, and the VETA list stamps each item with this object as its __Parent. ValidateKeys
 * walks the shared NCLPFH codebook and checks each key against the fields that refer to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Ez = obvaRel.Xsd.https___ezprava_net_xsd;
using Keys = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4.Nclp
{
    [DataContract(Name = "_nclpfhType", Namespace = "")]
    [Field(NodeUri = "_nclpfhType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class _nclpfhType : INativeSerializable, IValidatable, IVersioned<_nclpfhType>, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// The parameterless constructor always starts with an empty VETA list, so code that uses
        /// it, Deserialize included, can add items without a null check.
        /// </summary>
        public _nclpfhType()
        {
            VETA = new BindingList<nclpfhVetaType>();
            InitDefaults();
        }
        
        /// <summary>
        /// This overload never creates VETA, so VETA stays null; GetActions relies on this to get a
        /// blank baseline with every field null.
        /// </summary>
        public _nclpfhType(Boolean initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        
        public virtual void InitDefaults()
        {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An exception thrown by a subscriber is caught and traced so it cannot break the setter
        /// that called this; NotifyListener still runs afterwards either way.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        
        /// <summary>
        /// All attributes are written before any VETA child element, because an XmlWriter must
        /// finish an element's attributes before it writes child content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen");
            xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen");
            xw.WriteAttribute(ver_nclp, "ver_nclp");
            xw.WriteAttribute(ver_ds, "ver_ds");
            xw.WriteAttribute(uzivatel, "uzivatel");
            xw.WriteAttribute(cis_klic, "cis_klic");
            
            if (VETA != null)
                foreach (INativeSerializable obj in VETA)
                    xw.WriteSerializableElement(obj, "VETA", "");
            
        }
        
        /// <summary>
        /// Wraps the content from Serialize in a start and end tag named after the type, for
        /// callers that have no enclosing element of their own.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_nclpfhType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag and leaves it on the node after the matching end
        /// tag, so a caller can go straight on to parse the next sibling.
        /// </summary>
        public static _nclpfhType Deserialize(XmlReaderEx xr)
        {
            _nclpfhType o = new _nclpfhType();
            
            // Each attribute is optional in the input. A parse failure goes through xr.Try with
            // the schema line number, so a bad dat_gen is reported against the schema instead of
            // ending the whole parse.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            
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
            
                        
            // MoveToAttribute leaves the reader on an attribute node, so it must go back to the
            // element before IsEmptyElement and Depth mean anything.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's own depth is saved so that unknown trailing content can be skipped
                // until the reader climbs back to this level.
                Int32 depth = xr.Depth;
                xr.ObjectParsingStart(o);
                
                // Steps past the start tag onto the first child, which is where the VETA loop
                // expects to begin.
                xr.Read();
                
                {
                    // Collects consecutive VETA elements and stops at the first node that is not a
                    // VETA element in the empty namespace; an element with no VETA children still
                    // gets an empty list.
                    BindingList<nclpfhVetaType> items3 = new BindingList<nclpfhVetaType>();
                    while (nclpfhVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        items3.Add(nclpfhVetaType.Deserialize(xr));
                    }                         
                    o.VETA = items3;
                }
                
                // Anything left after the VETA run, such as unknown elements, is read through and
                // thrown away until the reader is back at this element's depth, which is the end
                // tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
            }
            else
                xr.ObjectParsingStart(o);
            
            // Moves past the end tag, or past the self-closing tag in the empty case, so both
            // branches end on the same kind of position.
            xr.Read();
            
            xr.ObjectParsingEnd(o);            
            return o;
        }
        
        /// <summary>
        /// Errors from parsing, and input left over after the root element, are gathered in the
        /// reader and raised together by ThrowExceptionsIfAny, so the caller gets a value only when
        /// that call lets it through.
        /// </summary>
        public static _nclpfhType Deserialize(Stream sr, String path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _nclpfhType value = null;
                try
                {
                    value = Deserialize(xr);
                    // Not being at EOF after the root means more content followed it, which counts
                    // as an error even though the object itself was built.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return value;
            }
        }
        
        /// <summary>
        /// The string is encoded to UTF-8 bytes and parsed as a stream, so all the error gathering
        /// of the stream overload applies here too.
        /// </summary>
        public static _nclpfhType Deserialize(String s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static _nclpfhType DeserializeFromFile(String path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }
        
        /// <summary>
        /// The file is copied whole into memory asynchronously, and only the parse that follows
        /// runs synchronously, on the in-memory copy.
        /// </summary>
        public static async Task<_nclpfhType> DeserializeFromFileAsync(String path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// True only when the reader is on an element start whose local name and namespace both
        /// match exactly; attribute and text nodes never match.
        /// </summary>
        public static Boolean CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// When anonymous, the path gets an "nclpfh" segment and a one-based index from the
        /// context's counter, and the index argument is overwritten. For example, path "root" with
        /// counter value 0 becomes "root/nclpfh[1]"; if the counter returns null the index is left
        /// off. calledFromDerived skips the before and after hooks so a subclass can call them
        /// itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, String path = null, Boolean anonymous = true, Boolean calledFromDerived = false, Int32? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("nclpfh");
                path = (path == null ? "" : path + "/") + "nclpfh";
                if (index != null)
                    path = path + "[" + (index + 1) + "]";
            }
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        
        /// <summary>
        /// Each item's path gets a one-based index, so the third item under "root/nclpfh[1]" is
        /// checked as "root/nclpfh[1]/VETA[3]". The item is passed anonymous false so it keeps this
        /// path and does not add its own segment.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, String path = null)
        {
            if (VETA != null && VETA.Count() > 0)
            {
                Int32 index = 0;
                foreach (var item in VETA)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (index + 1) + "]", false, false, index);
                    index++;
                }
            }
        }
        
        /// <summary>
        /// dat_gen is required; the only check is that it is present.
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, String path = null)
        {
            if (dat_gen != null)
            {
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 428 });
        }        
        
        public void ValidateCas_gen(ValidationContext ctx, String path = null)
        {
            if (cas_gen != null)
            {
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 429 });
        }        
        
        /// <summary>
        /// ver_nclp is required and must be 1 to 8 characters long: an empty string gives a
        /// MinLength violation, and a 9-character value gives MaxLength.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, String path = null)
        {
            if (ver_nclp != null)
            {
                if (ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
                if (ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
        }        
        
        /// <summary>
        /// Same rules as ver_nclp: required, and 1 to 8 characters long.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, String path = null)
        {
            if (ver_ds != null)
            {
                if (ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
                if (ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
        }        
        
        /// <summary>
        /// uzivatel is optional, so null gives no violation, but a value that is set must be 1 to
        /// 50 characters long.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, String path = null)
        {
            if (uzivatel != null)
            {
                if (uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
                if (uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
            }
        }        
        
        /// <summary>
        /// cis_klic is optional like uzivatel, with the same limit of 1 to 50 characters when set.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, String path = null)
        {
            if (cis_klic != null)
            {
                if (cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
                if (cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
            }
        }        
        
        
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block { get; set; }
        
        /// <summary>
        /// Both access-control objects are created on first read, so their getters never return
        /// null.
        /// </summary>
        private Ez.AccessControl _AccessControl;
        private Ez.AccessControl _AccessControlPrev;        
        
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public Ez.AccessControl AccessControl
        {
        get
        {
        return _AccessControl == null ? _AccessControl = new Ez.AccessControl() : _AccessControl;
                        }
        }
        
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public Ez.AccessControl AccessControlPrev
        {
        get
        {
        return _AccessControlPrev == null ? _AccessControlPrev = new Ez.AccessControl() : _AccessControlPrev;
        }
        }
        
        /// <summary>
        /// Applies one action by matching its Path character by character, grouped by the first
        /// letter. A path that matches no branch, or an ActionKind other than insert, update or
        /// delete on VETA, changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var pathLen = (action.Path ?? "").Length;
            // VETA items are found by klic, with a null klic matched as the empty string, the same
            // key that GetActions uses when it builds collection updates.
            if (pathLen == 4 && action.Path[0] == 'V' && action.Path[1] == 'E' && action.Path[2] == 'T' && action.Path[3] == 'A')
            {
                if (action.ActionKind == "insert")
                    VETA.AddRange(action.GetValues<nclpfhVetaType>());
                else
                if (action.ActionKind == "update")
                    action.ChildBlocks.ApplyChanges<nclpfhVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
                else
                if (action.ActionKind == "delete")
                {
                    var item = VETA.GetValue(action.Key, x => x.klic ?? "");
                    VETA.Remove(item);
                }
            }
            else
            if (pathLen == 7 && action.Path[0] == 'd' && action.Path[1] == 'a' && action.Path[2] == 't' && action.Path[3] == '_' && action.Path[4] == 'g' && action.Path[5] == 'e' && action.Path[6] == 'n')
            {
                // Scalar values come from the action's first value choice: dates and times through
                // their nullable Value, and strings directly.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else
            if (pathLen >= 1 && action.Path[0] == 'c')
            {
                // Under 'c' the length separates the two names: 7 characters for "cas_gen", 8 for
                // "cis_klic".
                if (pathLen == 7 && action.Path[1] == 'a' && action.Path[2] == 's' && action.Path[3] == '_' && action.Path[4] == 'g' && action.Path[5] == 'e' && action.Path[6] == 'n')
                    cas_gen = action.Value._choice_0.TimeValue.Value;
                else
                if (pathLen == 8 && action.Path[1] == 'i' && action.Path[2] == 's' && action.Path[3] == '_' && action.Path[4] == 'k' && action.Path[5] == 'l' && action.Path[6] == 'i' && action.Path[7] == 'c')
                    cis_klic = action.Value._choice_0.StringValue;
            }
            else
            if (pathLen >= 4 && action.Path[0] == 'v' && action.Path[1] == 'e' && action.Path[2] == 'r' && action.Path[3] == '_')
            {
                // Under the prefix "ver_", length 8 selects "ver_nclp" and length 6 selects
                // "ver_ds".
                if (pathLen == 8 && action.Path[4] == 'n' && action.Path[5] == 'c' && action.Path[6] == 'l' && action.Path[7] == 'p')
                    ver_nclp = action.Value._choice_0.StringValue;
                else
                if (pathLen == 6 && action.Path[4] == 'd' && action.Path[5] == 's')
                    ver_ds = action.Value._choice_0.StringValue;
            }
            else
            if (pathLen == 8 && action.Path[0] == 'u' && action.Path[1] == 'z' && action.Path[2] == 'i' && action.Path[3] == 'v' && action.Path[4] == 'a' && action.Path[5] == 't' && action.Path[6] == 'e' && action.Path[7] == 'l')
            {
                uzivatel = action.Value._choice_0.StringValue;
            }
        }                        
        
        /// <summary>
        /// Untyped entry point for the versioning interface; the cast means newVersion must be this
        /// type or null.
        /// </summary>
        public List<Ez.DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
        {
            return GetActions(ctx, (_nclpfhType)newVersion);
        }

        /// <summary>
        /// Compares this object as the old version with newVersion. If newVersion is null, this
        /// object is treated as newly created: a create action is recorded, then it is compared
        /// with a blank instance whose fields are all null. That way every attribute set here turns
        /// into an update, and VETA is compared against a null list.
        /// </summary>
        public List<Ez.DocumentAction> GetActions(ActionsContext ctx, _nclpfhType newVersion)
        {
            var result = new List<Ez.DocumentAction>();
            
            var oldVersion = this;
            if (newVersion == null)
            {
                oldVersion = new _nclpfhType(false);
                newVersion = this;
                result.AddCreateAction(this);
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else
            {
                // VETA differences are listed before the attribute updates, with items matched by
                // klic and null keys treated as "".
                result.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
                // Nullable Date and Time compare by value, so an update is listed only when the
                // value or its presence changes.
                if (oldVersion.dat_gen != newVersion.dat_gen) result.AddUpdate("dat_gen", oldVersion.dat_gen , newVersion.dat_gen);
                if (oldVersion.cas_gen != newVersion.cas_gen) result.AddUpdate("cas_gen", oldVersion.cas_gen , newVersion.cas_gen);
                if (oldVersion.ver_nclp != newVersion.ver_nclp) result.AddUpdate("ver_nclp", oldVersion.ver_nclp , newVersion.ver_nclp);
                if (oldVersion.ver_ds != newVersion.ver_ds) result.AddUpdate("ver_ds", oldVersion.ver_ds , newVersion.ver_ds);
                if (oldVersion.uzivatel != newVersion.uzivatel) result.AddUpdate("uzivatel", oldVersion.uzivatel , newVersion.uzivatel);
                if (oldVersion.cis_klic != newVersion.cis_klic) result.AddUpdate("cis_klic", oldVersion.cis_klic , newVersion.cis_klic);
            }
            return result;
        }
        
        /// <summary>
        /// Backing fields are protected so that subclasses can set them directly, which skips
        /// change notification.
        /// </summary>
        protected BindingList<nclpfhVetaType> _VETA;
        protected Nullable<Date> _dat_gen;
        protected Nullable<Time> _cas_gen;
        protected String _ver_nclp;
        protected String _ver_ds;
        protected String _uzivatel;
        protected String _cis_klic;        
        
        [DataMember(Name = "VETA")]
        [Field(Label = "VETA", Optional = true, NodeUri = "_nclpfhType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlElement(ElementName = "VETA")]        
        public BindingList<nclpfhVetaType> VETA
        {
            get
            {
                return _VETA;
            }
            set
            {
                // The list is replaced only when the reference changes. Each item of the new list
                // gets this object as its parent, and a handler then keeps items added later
                // linked to this object as well.
                if (value != _VETA)
                {
                    _VETA = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                            item.__Parent = this;
                        VETA.ListChanged += (sender, e) => {
                            // ItemAdded carries the new item's position in NewIndex; null entries
                            // are skipped so that setting the parent cannot throw.
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                                {
                                    VETA[e.NewIndex].__Parent = this;
                                }
                            // Every list change, not only additions, is passed on as a VETA change
                            // to the listener.
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name = "dat_gen")]
        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_nclpfhType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
                
        
        public Nullable<Date> dat_gen
        {
            get
            {
                return _dat_gen;
            }
            set
            {
                // Setters raise the change event only when the value really changes, so setting
                // the same value again is silent.
                if (value != _dat_gen)
                {
                    _dat_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name = "cas_gen")]
        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_nclpfhType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
                
        
        public Nullable<Time> cas_gen
        {
            get
            {
                return _cas_gen;
            }
            set
            {
                if (value != _cas_gen)
                {
                    _cas_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name = "ver_nclp")]
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpfhType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "ver_nclp")]        
        
        public String ver_nclp
        {
            get
            {
                return _ver_nclp;
            }
            set
            {
                if (value != _ver_nclp)
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name = "ver_ds")]
        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpfhType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "ver_ds")]        
        
        public String ver_ds
        {
            get
            {
                return _ver_ds;
            }
            set
            {
                if (value != _ver_ds)
                {
                    _ver_ds = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name = "uzivatel")]
        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpfhType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName = "uzivatel")]        
        
        public String uzivatel
        {
            get
            {
                return _uzivatel;
            }
            set
            {
                if (value != _uzivatel)
                {
                    _uzivatel = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name = "cis_klic")]
        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpfhType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName = "cis_klic")]        
        
        public String cis_klic
        {
            get
            {
                return _cis_klic;
            }
            set
            {
                if (value != _cis_klic)
                {
                    _cis_klic = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name = "__Parent")]
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "_nclpfhType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public Object __Parent { get; set; }        
        
        /// <summary>
        /// Puts each klic from the shared NCLPFH codebook into three other types' fields that refer
        /// to it, and runs each field's own validator. This shows whether every code in this list
        /// is accepted by those fields, and any violation is written to the trace with the code
        /// that failed.
        /// </summary>
        public static void ValidateKeys()
        {
            {
                // One referrer object is reused for all items; only the tested field is
                // overwritten each time, so earlier values do not carry over.
                var referrer = new Keys.ku_z_labType();
                foreach (var _item in DataProvider.CiselnikNclp.NCLPFH.VETA)
                {
                    var item = _item;
                    referrer.typpol_fh = item.klic;
                    // Each item gets a fresh context so that violations from earlier items are not
                    // counted again.
                    var ctx = new ValidationContext();
                    referrer.ValidateTyppol_fh(ctx);
                    if (ctx.Violations.Any())
                        Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typpol_fh: " + (ctx.Violations.Select(o => o.MappedStandaloneMessage)).Join(", ") + " (NCLPFH.klic: " + item.klic + ")");
                }
            }
            {
                var referrer = new Keys.prepocetType();
                foreach (var _item in DataProvider.CiselnikNclp.NCLPFH.VETA)
                {
                    var item = _item;
                    referrer.typpol_fh_lclp = item.klic;
                    var ctx = new ValidationContext();
                    referrer.ValidateTyppol_fh_lclp(ctx);
                    if (ctx.Violations.Any())
                        Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:prepocetType:typpol_fh_lclp: " + (ctx.Violations.Select(o => o.MappedStandaloneMessage)).Join(", ") + " (NCLPFH.klic: " + item.klic + ")");
                }
            }
            {
                var referrer = new nclppolVetaType();
                foreach (var _item in DataProvider.CiselnikNclp.NCLPFH.VETA)
                {
                    var item = _item;
                    referrer.formh = item.klic;
                    var ctx = new ValidationContext();
                    referrer.ValidateFormh(ctx);
                    if (ctx.Violations.Any())
                        Trace.WriteLine("nclppolVetaType:formh: " + (ctx.Violations.Select(o => o.MappedStandaloneMessage)).Join(", ") + " (NCLPFH.klic: " + item.klic + ")");
                }
            }
        }
        
        /// <summary>
        /// Joins the VETA items and the six attributes with ", " and drops empty parts. For
        /// example, with only ver_nclp = "4" and an empty VETA the result is "4"; a null date or
        /// time becomes "" and is dropped too.
        /// </summary>
        public override String ToString()
        {
            return new []{ VETA == null ? "" : VETA.Select(o => ("" + o)).Join(", "), "" + dat_gen, "" + cas_gen, ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "" }.Where(o => o != "").Join(", ");
        }
        
        #region Tree
                
        /// <summary>
        /// Makes a node for this object in a fresh or given mapping context. If this object is
        /// already mapped, the new node just copies the children of the existing node, so an object
        /// reached twice is not expanded twice.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "_nclpfhType" };
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            else
                ctx.AddNode(this, _n);
            // The four required attributes always get a node, even when null, with MinOccurs 1;
            // the optional uzivatel and cis_klic get one only when set.
            _n.Add(new Node() {
                    Name = "dat_gen"
                    , Label = "dat_gen"
                    , Value = "" + dat_gen
                    , ValueObj = dat_gen
                    , MinOccurs = 1
                    , MaxOccurs = 1
                });
            _n.Add(new Node() {
                    Name = "cas_gen"
                    , Label = "cas_gen"
                    , Value = "" + cas_gen
                    , ValueObj = cas_gen
                    , MinOccurs = 1
                    , MaxOccurs = 1
                });
            _n.Add(new Node() {
                    Name = "ver_nclp"
                    , Label = "ver_nclp"
                    , Value = "" + ver_nclp
                    , ValueObj = ver_nclp
                    , MinOccurs = 1
                    , MaxOccurs = 1
                });
            _n.Add(new Node() {
                    Name = "ver_ds"
                    , Label = "ver_ds"
                    , Value = "" + ver_ds
                    , ValueObj = ver_ds
                    , MinOccurs = 1
                    , MaxOccurs = 1
                });
            if (uzivatel != null)
                _n.Add(new Node() {
                        Name = "uzivatel"
                        , Label = "uzivatel"
                        , Value = "" + uzivatel
                        , ValueObj = uzivatel
                        , MinOccurs = 0
                        , MaxOccurs = 1
                        });
            if (cis_klic != null)
                _n.Add(new Node() {
                        Name = "cis_klic"
                        , Label = "cis_klic"
                        , Value = "" + cis_klic
                        , ValueObj = cis_klic
                        , MinOccurs = 0
                        , MaxOccurs = 1
                        });
            if (VETA != null)
            {
                var index = 0;
                // Only items that implement ITree are expanded. Index counts from 0 among those
                // items, so an item's index can differ from its position in VETA.
                foreach (var item in VETA.OfType<ITree>())
                {
                    _n.Add(item.ToNode(new Node() {
                        Name = "VETA"
                        , Label = "VETA"
                        , ValueObj = item
                        , Index = index
                        , MinOccurs = 0
                        , MaxOccurs = int.MaxValue
                    }, ctx));
                    index++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
        
        #endregion
    }
}
