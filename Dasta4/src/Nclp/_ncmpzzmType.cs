/*
 * Maps one XML record type to an object that holds a list of VETA items plus six attribute values,
 * and turns that object into XML, validation results, change actions and display trees.
 * Deserialize builds the object through the VETA setter, so each parsed item gets its __Parent and
 * the list gets a change hook. Serialize writes the same data back out. Validate runs the
 * per-field checks in a fixed order and adds violations to a shared ValidationContext. GetActions
 * compares two instances and produces document actions, which ProcessDocumentAction can apply to
 * another instance by path. The static ValidateKeys method checks a global code list against
 * validators on other types.
 */
#pragma warning disable 1591
namespace Dasta4.Nclp {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Dasta4.Nclp;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
    [DataContract(Name = "_ncmpzzmType", Namespace = "")]
    [Field(NodeUri = "_ncmpzzmType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class _ncmpzzmType : INativeSerializable, IValidatable, IVersioned<_ncmpzzmType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a failing
        /// handler cannot stop the NotifyListener call that follows. The setters pass the name
        /// explicitly, so the CallerMemberName default is used only when the name is omitted.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception e) { Trace.WriteLine(e); }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Creates an empty VETA list through the setter, so the list already has its ListChanged
        /// hook before InitDefaults runs.
        /// </summary>
        public _ncmpzzmType() { VETA = new BindingList<Dasta4.Nclp.ncmpzzmVetaType>(); InitDefaults(); }
        /// <summary>
        /// Passing false skips InitDefaults, and neither path creates VETA, so the list stays null.
        /// GetActions uses this form to get a bare baseline to compare against.
        /// </summary>
        public _ncmpzzmType(bool initDefaults) { if(initDefaults) InitDefaults(); }
        /// <summary>
        /// Empty hook that a derived type can override to set starting values.
        /// </summary>
        public virtual void InitDefaults(){}
        private object ___Parent;
        #region Serialize/Deserialize + CanDeserialize
        /// <summary>
        /// Writes only the attributes and child elements into an element that the caller has
        /// already opened. SerializeAsElement adds the start and end tags. The attributes come
        /// first because an XmlWriter cannot add attributes once child content has been written.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            // A null VETA writes no children. Otherwise each item becomes its own VETA element, in
            // list order.
            if (VETA != null) foreach (var item in VETA) XmlUtil.WriteSerializableElement(xw, item, "VETA");
        }

        /// <summary>
        /// Wraps Serialize in an element named after the type, in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_ncmpzzmType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this type's start element. Each attribute is parsed inside
        /// Try with a schema line reference, so parse errors are reported against that line. An
        /// absent attribute leaves its property null.
        /// </summary>
        public static _ncmpzzmType Deserialize(XmlReaderEx xr)
        {
            var o = new _ncmpzzmType();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            // Moves from the last attribute back to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                // Records the element's depth. After the VETA loop, this depth is used to skip any
                // unrecognised child content up to the matching end tag.
                var startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
	            {
                    var lst = new BindingList<Dasta4.Nclp.ncmpzzmVetaType>();
                    // Consumes consecutive VETA elements and stops at the first node that is not
                    // one. Each item's Deserialize leaves the reader on the node after that item.
                    while(ncmpzzmVetaType.CanDeserialize(xr, "VETA", "")) 
                            lst.Add(ncmpzzmVetaType.Deserialize(xr));
                    // Assigning through the setter replaces the list made by the constructor, sets
                    // each item's __Parent and attaches the ListChanged hook.
                    o.VETA = lst;
	            }

                // For example, with <x><VETA/><other/></x> the loop stops on <other>. This loop
                // then reads until the depth falls back to that of x, which is its end tag.
                if(xr.NodeType != XmlNodeType.EndElement)
                    while(xr.Read() && xr.Depth > startDepth);
            } else xr.ObjectParsingStart(o);
            // Steps past the end tag or the empty element, leaving the reader on whatever follows
            // this object.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Errors are collected on the reader instead of being thrown at once. Content left after
        /// the root element adds a NotFullyParsedException. The reader is then asked to throw
        /// whatever it collected before the object is returned.
        /// </summary>
        public static _ncmpzzmType Deserialize(System.IO.Stream sr, string path = null)
        {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                        _ncmpzzmType o = null;
                        try { o = Deserialize(xr); if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); } catch(Exception e) { xr.AddException(e); }
                        xr.ThrowExceptionsIfAny();
				return o;
            }
        }

        /// <summary>
        /// Encodes the string as UTF-8 and parses it through the Stream overload.
        /// </summary>
        public static _ncmpzzmType Deserialize(String s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
        public static _ncmpzzmType DeserializeFromFile(String path) { using(var f = System.IO.File.OpenRead(path)) return Deserialize(f, null); }
        /// <summary>
        /// Only the file copy is asynchronous. The whole file is buffered in memory, then parsed
        /// synchronously from the start of that buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<_ncmpzzmType> DeserializeFromFileAsync(string path) { using(var ms = new System.IO.MemoryStream()) { using(var f = System.IO.File.OpenRead(path)) await f.CopyToAsync(ms); ms.Position = 0; return Deserialize(ms, null); } }

        /// <summary>
        /// True only when the reader is on an element whose local name and namespace URI match
        /// exactly. This is the same test the VETA loop uses for item elements.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        /// <summary>
        /// Validation of restriction rules, which are not defined in Relax NG,
        /// for example min, max length, or regular expression rules.
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        /// <param name="anonymous"></param>
        /// <param name="calledFromDerived"></param>
        /// <param name="index"></param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived type's override calls this with calledFromDerived true, so the before-hook
            // and the final ctx.Validate run once, in the derived call.
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // For an anonymous object, a per-name counter from the context sets the index, and the
            // path gets a 1-based suffix. For example, a counter value of 2 under path "root"
            // gives "root/ncmpzzm[3]". A non-anonymous caller's path and index are used unchanged.
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("ncmpzzm");
                path = (path == null ? "" : path + "/") + "ncmpzzm" + (index == null ? "" : ("[" + (index + 1) + "]"));
            }
            // Violations are added in this call order, so reordering these calls changes the order
            // they are reported in.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Each item is validated as non-anonymous, with a 1-based path and a 0-based index. The
        /// second item under "p" gets path "p/VETA[2]" and index 1. A null or empty list adds
        /// nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count() > 0)
            { 
                int i = 0;
                foreach (var item in VETA)
				{
                    ((IValidatable)item).Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }

        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if(dat_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428 });
        }

        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if(cas_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429 });
        }

        /// <summary>
        /// ver_nclp is required and must be 1 to 8 characters long. Null gives Required, "" gives
        /// MinLength, and a 9-character value gives MaxLength. Each violation carries the limit,
        /// the actual length and the value.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
				if(ver_nclp != null) { if(ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", (1).ToString(), ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });if(ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", (8).ToString(), ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 }); } else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
        }

        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
				if(ver_ds != null) { if(ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", (1).ToString(), ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });if(ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", (8).ToString(), ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 }); } else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
        }

        /// <summary>
        /// uzivatel is optional, so null adds nothing. A non-null value must be 1 to 50 characters
        /// long, and "" reports MinLength.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
				if(uzivatel != null) { if(uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", (1).ToString(), uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });if(uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", (50).ToString(), uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 }); }
        }

        /// <summary>
        /// cis_klic follows the same optional 1 to 50 rule as uzivatel.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
				if(cis_klic != null) { if(cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", (1).ToString(), cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });if(cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", (50).ToString(), cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 }); }
        }

        /// <summary>
        /// Block is excluded from XML serialization and from database mapping.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Created on first read, so the getter never returns null. There is no setter, so callers
        /// change the instance it returns.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl());
            }
        }
        private https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// Kept separately from AccessControl and created lazily in the same way.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
            }
        }
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Applies one action, chosen by path. For VETA, insert appends the action's values, and
        /// update and delete look up the item whose klic equals action.Key, with a null klic
        /// matched as "". Scalar paths copy the typed value from the action. A path that matches no
        /// case is ignored.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
        {
        var path = action.Path ?? ""; 
        if(path == "VETA")
        {
            if (action.ActionKind == "insert") VETA.AddRange(action.GetValues<Dasta4.Nclp.ncmpzzmVetaType>());
            else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.Nclp.ncmpzzmVetaType>(VETA.GetValue(action.Key, (x => x.klic ?? "")));
            else if (action.ActionKind == "delete") { var obj = VETA.GetValue(action.Key, (x => x.klic ?? "")); VETA.Remove(obj); }
            return;
        }
        if(path == "dat_gen") { dat_gen = action.Value._choice_0.DateValue.Value; return; }
        if(path == "uzivatel") { uzivatel = action.Value._choice_0.StringValue; return; }
        if(path == "cas_gen") { cas_gen = action.Value._choice_0.TimeValue.Value; return; }
        if(path == "ver_nclp") { ver_nclp = action.Value._choice_0.StringValue; return; }
        if(path == "ver_ds") { ver_ds = action.Value._choice_0.StringValue; return; }
        if(path == "cis_klic") { cis_klic = action.Value._choice_0.StringValue; return; }
        }

        /// <summary>
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="newVersion"></param>
        /// <returns></returns>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Casts the argument before delegating. A null argument stays null and leads to the
            // create branch, and an object of any other type makes the cast throw
            // InvalidCastException.
            return GetActions(ctx, (_ncmpzzmType)newVersion);
        }

        /// <summary>
        /// Treats this object as the old version and the argument as the new one, and lists the
        /// differences as actions.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _ncmpzzmType newVersion)
        {
            var actions = new List<https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this; var newParent = newVersion;
            // With no new version, this object counts as newly created. A create action is
            // followed by a comparison of a bare instance, whose values and VETA are null, against
            // this one. As a result, each non-null field appears as an update from null.
            if (newParent == null)
            {
                oldVersion = new _ncmpzzmType(false); newParent = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newParent));
                return actions;
            }
            // VETA items are matched between versions by klic, with a null klic treated as "".
            actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, (x => x.klic ?? ""));
            // Each field uses the != operator, so only fields whose values differ add an update,
            // each carrying the old and new value.
            if(oldVersion.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if(oldVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if(oldVersion.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if(oldVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if(oldVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if(oldVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            return actions;
        }

        [FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_ncmpzzmType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlElement(ElementName = "VETA")]
        [DataMember(Name = "VETA")]
        public BindingList<Dasta4.Nclp.ncmpzzmVetaType> VETA
        {
            get {
                return this._VETA;
            }
            set {
                if (value != this._VETA) {
                    this._VETA = value;
                    if (value != null) {
                        foreach (ncmpzzmVetaType item in value) { item.__Parent = this; }
                        VETA.ListChanged += (sender , e) =>
                           { // Ma smysl jen kdyz __Parent tvori objekt z value jehoz __Parent je this, ale my refreshujeme __Parent vzdy pro celou value
                               // For an ItemAdded change, NewIndex is the position of the new
                               // item, which gets this object as its parent unless it is null.
                               // Every change type, including removals, sends a "VETA"
                               // notification to the listener.
                               if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) { VETA[e.NewIndex].__Parent = this;
}                              this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                           };
                    }
                    NotifyPropertyChanged("VETA");
                }
            }
        }
        protected BindingList<Dasta4.Nclp.ncmpzzmVetaType> _VETA;

        [FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_ncmpzzmType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = "dat_gen")]
        public obvaRel.Xsd.AtomicTypes.Date? dat_gen
        {
            get { return _dat_gen; }
            // The notification fires only when the value actually changes, so assigning an equal
            // value raises no event. The other scalar setters below follow the same rule.
            set { if(value != _dat_gen) { _dat_gen = value; NotifyPropertyChanged("dat_gen"); } }
        }
        protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;

        [FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_ncmpzzmType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [DataMember(Name = "cas_gen")]
        public obvaRel.Xsd.AtomicTypes.Time? cas_gen
        {
            get { return _cas_gen; }
            set { if(value != _cas_gen) { _cas_gen = value; NotifyPropertyChanged("cas_gen"); } }
        }
        protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;

        /// <summary>
        /// The MinLength and MaxLength limits here match the 1 to 8 checks in ValidateVer_nclp.
        /// Changing one without the other lets the metadata and the validation drift apart.
        /// </summary>
        [FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ncmpzzmType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [DataMember(Name = "ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_nclp
        {
            get { return this._ver_nclp; }
            set { if(value != this._ver_nclp) { this._ver_nclp = value; NotifyPropertyChanged("ver_nclp"); } }
        }
        protected string _ver_nclp;

        [FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ncmpzzmType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = "ver_ds")]
        [DataMember(Name = "ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string ver_ds
        {
            get { return this._ver_ds; }
            set { if(value != this._ver_ds) { this._ver_ds = value; NotifyPropertyChanged("ver_ds"); } }
        }
        protected string _ver_ds;

        [FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ncmpzzmType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = "uzivatel")]
        [DataMember(Name = "uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string uzivatel
        {
            get { return this._uzivatel; }
            set { if(value != this._uzivatel) { this._uzivatel = value; NotifyPropertyChanged("uzivatel"); } }
        }
        protected string _uzivatel;

        [FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ncmpzzmType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = "cis_klic")]
        [DataMember(Name = "cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string cis_klic
        {
            get { return this._cis_klic; }
            set { if(value != this._cis_klic) { this._cis_klic = value; NotifyPropertyChanged("cis_klic"); } }
        }
        protected string _cis_klic;

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "_ncmpzzmType:__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        public object __Parent { get { return this.___Parent; } set { this.___Parent = value; } }

        /// <summary>
        /// Static check of the global NCMPZZM code list. It only writes to the trace, returns
        /// nothing and throws nothing on violations. Each block reuses one scratch instance of
        /// another type, assigns each list entry's klic to that type's field and runs its field
        /// validator. A fresh ValidationContext per entry keeps violations from one entry out of
        /// the next.
        /// </summary>
        public static void ValidateKeys()
        {
            { var ku_z_lab = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType(); foreach (var ncmpzzmVeta in Dasta4.DataProvider.CiselnikNclp.NCMPZZM.VETA) { var NCMPZZM = ncmpzzmVeta;
                ku_z_lab.ziskmat_klic = NCMPZZM.klic;
                var validationContext = new ValidationContext();
                ku_z_lab.ValidateZiskmat_klic(validationContext);
                if (validationContext.Violations.Any()) { Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ziskmat_klic: " + validationContext.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCMPZZM.klic: " + NCMPZZM.klic + ")"); }
            }
            }
            // Each value in this fixed list must appear as a klic in the code list. A value that
            // is missing is traced by name, and the loop carries on.
            foreach (var value in new string[] { "VYTER", "STER", "PUNKCE", "ODSATI", "LAVAZ", "PSB", "SESKRAB", "BIOPSIE", "EXCIZE", "PUNSUPRA", "CEVKOVAN", "STRPROUD", "ASPTRACH", "NATERMOP", "NATERPOD", "EXPEKTOR" }) { var vrk_ziskmat_kod = value; if (!Dasta4.DataProvider.CiselnikNclp.NCMPZZM.VETA.ContainsValue(vrk_ziskmat_kod, o => o.klic)) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ziskmat_kod: key '" + vrk_ziskmat_kod + "' from enumeration not found in NCMPZZM.klic"); }
            { var vrk = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType(); foreach (var ncmpzzmVeta in Dasta4.DataProvider.CiselnikNclp.NCMPZZM.VETA) { var NCMPZZM = ncmpzzmVeta;
                vrk.ziskmat_kod = NCMPZZM.klic;
                var validationContext = new ValidationContext();
                vrk.ValidateZiskmat_kod(validationContext);
                if (validationContext.Violations.Any()) { Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ziskmat_kod: " + validationContext.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCMPZZM.klic: " + NCMPZZM.klic + ")"); }
            }
            }
            { var lop = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType(); foreach (var ncmpzzmVeta in Dasta4.DataProvider.CiselnikNclp.NCMPZZM.VETA) { var NCMPZZM = ncmpzzmVeta;
                lop.ziskmat_klic = NCMPZZM.klic;
                var validationContext = new ValidationContext();
                lop.ValidateZiskmat_klic(validationContext);
                if (validationContext.Violations.Any()) { Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:ziskmat_klic: " + validationContext.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCMPZZM.klic: " + NCMPZZM.klic + ")"); }
            }
            }
            // The same membership check, here reported for the lopk type's field.
            foreach (var value in new string[] { "VYTER", "STER", "PUNKCE", "ODSATI", "LAVAZ", "PSB", "SESKRAB", "BIOPSIE", "EXCIZE", "PUNSUPRA", "CEVKOVAN", "STRPROUD", "ASPTRACH", "NATERMOP", "NATERPOD", "EXPEKTOR" }) { var lopk_ziskmat_kod = value; if (!Dasta4.DataProvider.CiselnikNclp.NCMPZZM.VETA.ContainsValue(lopk_ziskmat_kod, o => o.klic)) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:ziskmat_kod: key '" + lopk_ziskmat_kod + "' from enumeration not found in NCMPZZM.klic"); }
            { var lopk = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopkType(); foreach (var ncmpzzmVeta in Dasta4.DataProvider.CiselnikNclp.NCMPZZM.VETA) { var NCMPZZM = ncmpzzmVeta;
                lopk.ziskmat_kod = NCMPZZM.klic;
                var validationContext = new ValidationContext();
                lopk.ValidateZiskmat_kod(validationContext);
                if (validationContext.Violations.Any()) { Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:ziskmat_kod: " + validationContext.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCMPZZM.klic: " + NCMPZZM.klic + ")"); }
            }
            }
        }
        
        /// <summary>
        /// Joins the VETA items and the scalar values with ", ", dropping empty parts. For example,
        /// a null VETA with ver_nclp "a", ver_ds "b" and the other fields null gives "a, b", since
        /// a null value concatenated with "" becomes "".
        /// </summary>
        public override string ToString()
        {
            return new[] { VETA == null ? "" : VETA.Select(o => "" + o).Join(", "), "" + dat_gen, "" + cas_gen, "" + ver_nclp, "" + ver_ds, "" + uzivatel, "" + cis_klic }.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Builds a display tree, with a mapping context that remembers which objects have already
        /// been turned into nodes. An object reached a second time copies the children of its
        /// existing node instead of being mapped again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            ctx = ctx ?? new MappingContextBase();
            _n = _n ?? new Node { Name = "_ncmpzzmType" }; { Node ___n; if (ctx.TryGetNode(this, out ___n)) { _n.AddChildrenFromTypeNode(___n); return _n; } };
            // The object is registered before its children are built, so any path that leads back
            // to it finds the existing node.
            ctx.AddNode(this, _n);
            {
            // Required fields are always added, even when null, and then have an empty Value.
            // Optional fields below are added only when non-null.
            _n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            
            }
            {
            _n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            
            }
            {
            _n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = "" + ver_nclp, ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            
            }
            {
            _n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = "" + ver_ds, ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            
            }
            {
            if (this.uzivatel != null)
                _n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = "" + uzivatel, ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            
            }
            {
            if (this.cis_klic != null)
                _n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = "" + cis_klic, ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            
            }
            {
            if (this.VETA != null) {
                var i = 0;
                // OfType skips null items and anything that is not an ITree. The index counts only
                // the items actually added, starting at 0.
                foreach (ITree item in VETA.OfType<ITree>()) { // .OfType => filter null
                _n.Add(item.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); i++; }}
            
            }
            // Set last, so the returned node, whether new or passed in, refers to this object.
            _n.ValueObj = this;
            return _n;
        }

    }
}

#pragma warning restore 1591
