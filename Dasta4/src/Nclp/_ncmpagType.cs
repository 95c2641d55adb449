/*
 * Holds one _ncmpagType document, made of a list of VETA records plus six attributes, and moves it
 * between XML, validation results, change actions and a display tree. Deserialize reads the
 * attributes and then the leading VETA children from an XmlReaderEx, collecting errors on the
 * reader; Serialize writes them back, attributes first and then elements. Validate checks the VETA
 * items and then each attribute, recording violations tagged with a document path and a schema
 * line. GetActions diffs two instances into DocumentAction lists, and ProcessDocumentAction
 * applies such actions; both match VETA items by the key built in VetaKey. Setters raise change
 * notifications, and the VETA setter makes this object the __Parent of each item.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace Dasta4.Nclp
{
    /// <summary>
    /// Data class for the _ncmpagType node. It serializes through its own Serialize and Deserialize
    /// methods, validates against the limits written into its Validate methods, and takes part in
    /// versioning and the tree view through the interfaces it implements.
    /// </summary>
    [DataContract(Name = "_ncmpagType", Namespace = "")]
    [Field(NodeUri = "_ncmpagType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class _ncmpagType : INativeSerializable, IValidatable, IVersioned<_ncmpagType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Passed with a schema line number both to xr.Try when parsing and to every
        /// SchemaViolation built in AddSchemaViolation, so errors point back to the schema.
        /// </summary>
        private const string SchemaFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd";

        /// <summary>
        /// Created on first read by the AccessControl property; it stays null until then.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// Backing list for VETA; it should be set through the property so that parent links and
        /// change listeners get attached.
        /// </summary>
        protected BindingList<ncmpagVetaType> _VETA;
        protected Date? _dat_gen;
        protected Time? _cas_gen;
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;

        /// <summary>
        /// Starts with an empty VETA list, so callers can add records without a null check, and
        /// then runs the InitDefaults hook.
        /// </summary>
        public _ncmpagType()
        {
            VETA = new BindingList<ncmpagVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves VETA null, so collection methods must handle a missing list; GetActions uses this
        /// form as the blank "before" state of a new object.
        /// </summary>
        public _ncmpagType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty virtual hook that a derived type can override to set initial values; the
        /// parameterless constructor calls it after VETA is created.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local first, so an unsubscribe on another thread can't make
        /// it null between the check and the call. A subscriber's exception is traced and
        /// swallowed, so TreeExtensions.NotifyListener still runs afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                var handler = PropertyChanged;
                if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Identity key for VETA records, used to find the item for update and delete actions and
        /// to pair items when diffing lists. For example, klic "A1" and snomed "B2" give "A1 B2".
        /// </summary>
        private static string VetaKey(ncmpagVetaType x)
        {
            return x.klic + " " + x.snomed;
        }

        /// <summary>
        /// Writes only the content of the current element, and the caller must already have opened
        /// it. Attributes have to go out before any child element, because XmlWriter does not
        /// accept attributes after element content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            if (VETA != null)
            {
                foreach (INativeSerializable item in VETA)
                    XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
            }
        }

        /// <summary>
        /// Wraps Serialize in its own _ncmpagType element with an empty namespace, for when this
        /// object is the root.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_ncmpagType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this type's element. Each attribute is parsed
        /// inside xr.Try with the schema file and line, so a bad value is reported against the
        /// schema instead of stopping the whole read.
        /// </summary>
        public static _ncmpagType Deserialize(XmlReaderEx xr)
        {
            var o = new _ncmpagType();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), SchemaFile, 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), SchemaFile, 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), SchemaFile, 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), SchemaFile, 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), SchemaFile, 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), SchemaFile, 433);
            // Returns from the last attribute to the element itself; IsEmptyElement and Depth are
            // only meaningful there.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is recorded so that the skip loop below can tell when it has
                // reached this element's own end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var veta = new BindingList<ncmpagVetaType>();
                // Reads consecutive VETA children only. The first child that is not a VETA element
                // ends the loop, and that child and everything after it are skipped by the loop
                // below.
                while (ncmpagVetaType.CanDeserialize(xr, "VETA", ""))
                    veta.Add(ncmpagVetaType.Deserialize(xr));
                o.VETA = veta;
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // Advances until the reader returns to the recorded depth, which is the
                    // closing tag of this element.
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller's reader is left on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Errors are gathered on the reader rather than thrown straight away. Trailing content
        /// after the root adds a NotFullyParsedException, and ThrowExceptionsIfAny decides what
        /// escapes. If parsing itself threw, result stays null.
        /// </summary>
        public static _ncmpagType Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _ncmpagType result = null;
                try
                {
                    result = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }

        public static _ncmpagType Deserialize(string s)
        {
            // Encodes the text as UTF-8 bytes and parses them from memory; no source path is
            // given, so errors carry none.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }

        public static _ncmpagType DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// The whole file is copied into memory asynchronously and then parsed synchronously from
        /// there, so memory use grows with the file size.
        /// </summary>
        public static async Task<_ncmpagType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (FileStream fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0L;
                return Deserialize(ms, null);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only when the reader sits on a start element whose local name and namespace
            // both match; pass "" for an element with no namespace.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        private static void AddSchemaViolation(ValidationContext ctx, string path, string rule, object expected, object actual, object value, int line)
        {
            ctx.AddViolation(new SchemaViolation(path, rule, expected, actual, value) { XsdPath = SchemaFile, XsdLineNr = line });
        }

        /// <summary>
        /// With anonymous true, the path gets an "ncmpag[n]" step whose number is one more than the
        /// count the context returns. For a parent path "root" and a count of 0, this gives
        /// "root/ncmpag[1]". The before and after hooks on the context run only when a derived type
        /// is not calling in.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("ncmpag");
                path = (path == null ? "" : path + "/") + "ncmpag" + (index.HasValue ? "[" + (index.Value + 1) + "]" : "");
            }
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Each item is validated under its own path, "VETA[1]", "VETA[2]" and so on. It is passed
        /// as non-anonymous with its zero-based index, so the item does not add a path step of its
        /// own.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count() > 0)
            {
                int i = 0;
                foreach (IValidatable item in VETA)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }

        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (!dat_gen.HasValue)
                AddSchemaViolation(ctx, path + "[@dat_gen]", "Required", null, null, null, 428);
        }

        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (!cas_gen.HasValue)
                AddSchemaViolation(ctx, path + "[@cas_gen]", "Required", null, null, null, 429);
        }

        /// <summary>
        /// ver_nclp is required and must be between 1 and 8 characters long. For example,
        /// "4.01.18.x" is 9 characters and yields a MaxLength violation that records the expected
        /// value, the actual length and the text.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (ver_nclp != null)
            {
                if (ver_nclp.Length < 1) AddSchemaViolation(ctx, path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp, 430);
                if (ver_nclp.Length > 8) AddSchemaViolation(ctx, path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp, 430);
            }
            else
            {
                AddSchemaViolation(ctx, path + "[@ver_nclp]", "Required", null, null, null, 430);
            }
        }

        /// <summary>
        /// Same rules as ver_nclp: required, with a length from 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (ver_ds != null)
            {
                if (ver_ds.Length < 1) AddSchemaViolation(ctx, path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds, 431);
                if (ver_ds.Length > 8) AddSchemaViolation(ctx, path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds, 431);
            }
            else
            {
                AddSchemaViolation(ctx, path + "[@ver_ds]", "Required", null, null, null, 431);
            }
        }

        /// <summary>
        /// uzivatel is optional, so null passes. When it is set, it must be between 1 and 50
        /// characters; an empty string gives a MinLength violation.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (uzivatel != null)
            {
                if (uzivatel.Length < 1) AddSchemaViolation(ctx, path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel, 432);
                if (uzivatel.Length > 50) AddSchemaViolation(ctx, path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel, 432);
            }
        }

        /// <summary>
        /// cis_klic is optional, so null passes. When it is set, it must be between 1 and 50
        /// characters long.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (cis_klic != null)
            {
                if (cis_klic.Length < 1) AddSchemaViolation(ctx, path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic, 433);
                if (cis_klic.Length > 50) AddSchemaViolation(ctx, path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic, 433);
            }
        }

        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public BlockType Block { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            // Created on first access, so readers never get null, but every read after that
            // returns the same shared instance.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }

        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }

        /// <summary>
        /// Applies one action to this object, chosen by the action's Path. A null path, or a path
        /// or action kind not listed here, changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            switch (action.Path ?? "")
            {
                case "VETA":
                    if (action.ActionKind == "insert")
                    {
                        // Insert appends the values carried by the action to the end of VETA. The
                        // VETA list's ListChanged handler then sets each new item's __Parent.
                        LinqUtil.AddRange<ncmpagVetaType>(VETA, UtilIVersioned.GetValues<ncmpagVetaType>(action));
                    }
                    else if (action.ActionKind == "update")
                    {
                        // Update finds the existing record by its VetaKey value and applies the
                        // action's child blocks to it.
                        UtilIVersioned.ApplyChanges<ncmpagVetaType>(action.ChildBlocks, LinqUtil.GetValue<ncmpagVetaType, string>(VETA, action.Key, VetaKey));
                    }
                    else if (action.ActionKind == "delete")
                    {
                        // Delete looks up the record by the same key as update and removes that
                        // instance from VETA.
                        ncmpagVetaType item = LinqUtil.GetValue<ncmpagVetaType, string>(VETA, action.Key, VetaKey);
                        VETA.Remove(item);
                    }
                    break;
                case "dat_gen":
                    // Reading .Value on an empty nullable throws, so a dat_gen action must carry a
                    // date; the same holds for cas_gen and its time.
                    dat_gen = action.Value._choice_0.DateValue.Value;
                    break;
                case "cas_gen":
                    cas_gen = action.Value._choice_0.TimeValue.Value;
                    break;
                case "cis_klic":
                    cis_klic = action.Value._choice_0.StringValue;
                    break;
                case "ver_nclp":
                    ver_nclp = action.Value._choice_0.StringValue;
                    break;
                case "ver_ds":
                    ver_ds = action.Value._choice_0.StringValue;
                    break;
                case "uzivatel":
                    uzivatel = action.Value._choice_0.StringValue;
                    break;
            }
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Casts to this type, so an object of any other type throws InvalidCastException,
            // while null goes on to the creation path.
            return GetActions(ctx, (_ncmpagType)newVersion);
        }

        /// <summary>
        /// Produces the actions that turn this object into newVersion. An attribute adds an update
        /// holding its old and new values only when the two differ, and VETA items are paired by
        /// VetaKey.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _ncmpagType newVersion)
        {
            var actions = new List<DocumentAction>();
            _ncmpagType old = this;
            // A null newVersion means this object is new. A create action is added first, and then
            // a blank instance is diffed against this one, so every field that is set turns into
            // an update after it.
            if (newVersion == null)
            {
                old = new _ncmpagType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(old.GetActions(ctx, newVersion));
                return actions;
            }
            UtilIVersioned.AddObjectCollectionUpdate<ncmpagVetaType, string>(actions, ctx, "VETA", old.VETA, newVersion.VETA, VetaKey);
            if (old.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(actions, "dat_gen", old.dat_gen, newVersion.dat_gen);
            if (old.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(actions, "cas_gen", old.cas_gen, newVersion.cas_gen);
            if (old.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(actions, "ver_nclp", old.ver_nclp, newVersion.ver_nclp);
            if (old.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(actions, "ver_ds", old.ver_ds, newVersion.ver_ds);
            if (old.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(actions, "uzivatel", old.uzivatel, newVersion.uzivatel);
            if (old.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(actions, "cis_klic", old.cis_klic, newVersion.cis_klic);
            return actions;
        }

        [Field(Label = "VETA", Optional = true, NodeUri = "_ncmpagType:VETA", XsdFile = SchemaFile)]
        [DataMember(Name = "VETA")]
        [System.Xml.Serialization.XmlElement(ElementName = "VETA")]
        public BindingList<ncmpagVetaType> VETA
        {
            get { return _VETA; }
            set
            {
                // Setting the same list again returns with no notification. A different list, or
                // null, always raises PropertyChanged.
                if (value == _VETA) return;
                _VETA = value;
                if (value != null)
                {
                    // Items already in the new list get this object as parent; items added later
                    // are handled by the ListChanged handler.
                    foreach (ncmpagVetaType item in value)
                        item.__Parent = this;
                    VETA.ListChanged += (sender, e) =>
                    {
                        // Only additions get a parent here; every other kind of list change just
                        // forwards a VETA change to the tree listener.
                        if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                            VETA[e.NewIndex].__Parent = this;
                        TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("VETA"));
                    };
                }
                NotifyPropertyChanged("VETA");
            }
        }

        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_ncmpagType:dat_gen", XsdFile = SchemaFile)]
        [DataMember(Name = "dat_gen")]
        public Date? dat_gen
        {
            get { return _dat_gen; }
            set
            {
                // Only a real change is stored and announced, so assigning an equal value raises
                // no event; the other attribute setters below follow the same rule.
                if (value != _dat_gen)
                {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }

        [DataMember(Name = "cas_gen")]
        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_ncmpagType:cas_gen", XsdFile = SchemaFile)]
        public Time? cas_gen
        {
            get { return _cas_gen; }
            set
            {
                if (value != _cas_gen)
                {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        [DataMember(Name = "ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ncmpagType:ver_nclp", XsdFile = SchemaFile)]
        public string ver_nclp
        {
            get { return _ver_nclp; }
            set
            {
                if (value != _ver_nclp)
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        [DataMember(Name = "ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ncmpagType:ver_ds", XsdFile = SchemaFile)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        public string ver_ds
        {
            get { return _ver_ds; }
            set
            {
                if (value != _ver_ds)
                {
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }

        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ncmpagType:uzivatel", XsdFile = SchemaFile)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [DataMember(Name = "uzivatel")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        public string uzivatel
        {
            get { return _uzivatel; }
            set
            {
                if (value != _uzivatel)
                {
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }

        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ncmpagType:cis_klic", XsdFile = SchemaFile)]
        [DataMember(Name = "cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string cis_klic
        {
            get { return _cis_klic; }
            set
            {
                if (value != _cis_klic)
                {
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "_ncmpagType:__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Checks that every klic and snomed value in the NCMPAG list from DataProvider passes the
        /// agens_kod and agens_snmd_k validators of vrkpaType. A new ValidationContext is used for
        /// each entry, so only that entry's violations are traced. Failures are only written to
        /// Trace; nothing is thrown or returned.
        /// </summary>
        public static void ValidateKeys()
        {
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType o = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType();
            foreach (var item in DataProvider.CiselnikNclp.NCMPAG.VETA)
            {
                o.agens_kod = item.klic;
                var context = new ValidationContext();
                o.ValidateAgens_kod(context);
                if (context.Violations.Any())
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:agens_kod: " + context.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (NCMPAG.klic: " + item.klic + ")");
            }

            var o2 = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType();
            foreach (var item in DataProvider.CiselnikNclp.NCMPAG.VETA)
            {
                o2.agens_snmd_k = item.snomed;
                var context = new ValidationContext();
                o2.ValidateAgens_snmd_k(context);
                if (context.Violations.Any())
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkpaType:agens_snmd_k: " + context.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (NCMPAG.snomed: " + item.snomed + ")" );
            }
        }

        /// <summary>
        /// Empty parts are dropped before joining. With VETA and both date and time fields null,
        /// ver_nclp "1", ver_ds "2" and the rest null, the result is "1, 2".
        /// </summary>
        public override string ToString()
        {
            string[] parts = new string[]
            {
                VETA == null ? "" : LinqUtil.Join(VETA.Select(o => string.Concat(o)), ", "),
                string.Concat(dat_gen),
                string.Concat(cas_gen),
                ver_nclp ?? "",
                ver_ds ?? "",
                uzivatel ?? "",
                cis_klic ?? ""
            };
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Builds a tree of Node objects for display, sharing ctx across the recursion.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "_ncmpagType" };
            Node existing;
            // An object that is already mapped is not expanded again; its existing node's children
            // are copied in, which stops repeated references from recursing without end.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // This object is registered before its children are added, so a child that refers back
            // to it finds the node in ctx.
            ctx.AddNode(this, _n);
            _n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = string.Concat(dat_gen), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = string.Concat(cas_gen), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            // Optional attributes are added only when set and get MinOccurs 0, while the four
            // required ones above are always present with MinOccurs 1.
            if (uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel, ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic, ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (VETA != null)
            {
                int i = 0;
                // Only items that implement ITree are added, and i counts those items only, so a
                // Node's Index can differ from the item's position in VETA.
                foreach (ITree item in VETA.OfType<ITree>())
                {
                    _n.Add(item.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    i++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
