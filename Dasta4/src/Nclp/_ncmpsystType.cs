/*
 * Holds one ncmpsyst record, which has the required dat_gen, cas_gen, ver_nclp and ver_ds values,
 * the optional uzivatel and cis_klic strings, and a list of VETA child rows. Data comes in through
 * the Deserialize overloads or ProcessDocumentAction. It goes out through Serialize, ToNode and
 * the GetActions diff. Every property setter raises PropertyChanged and then NotifyListener. The
 * VETA setter also sets each row's __Parent to this object and forwards later list changes.
 * Validate checks the VETA rows first, then each scalar field, and adds schema violations to a
 * shared ValidationContext.
 */
namespace Dasta4.Nclp
{
    #pragma warning disable 1591
    using System.Xml;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Text;
    using System.Runtime.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Threading.Tasks;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.IO;
    using System.ComponentModel.DataAnnotations.Schema;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

    /// <summary>
    /// Binds the class to the schema node "_ncmpsystType" and to a data contract with an empty
    /// namespace.
    /// </summary>
    [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="_ncmpsystType")]    [DataContract(Name="_ncmpsystType", Namespace="")]
    public class _ncmpsystType : INativeSerializable, IValidatable, IVersioned<_ncmpsystType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    
    {
        /// <summary>
        /// Backing delegate for PropertyChanged, read directly by NotifyPropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged
        {
            // The add accessor combines the handler with a snapshot of the field and swaps the
            // result in only if the field still equals that snapshot; otherwise it retries with
            // the newer value. This way two concurrent subscribers cannot overwrite each other,
            // and no lock is needed.
            add
            {
                PropertyChangedEventHandler a=_propertyChanged;
                PropertyChangedEventHandler b;
                do {
                    b=a;
                    PropertyChangedEventHandler d=(PropertyChangedEventHandler)global::System.Delegate.Combine(b, value);
                    a=global::System.Threading.Interlocked.CompareExchange(ref _propertyChanged, d, b);
                } while (a!=b);
            }
            // The remove accessor mirrors add with Delegate.Remove; removing a handler that was
            // never added leaves the invocation list as it was.
            remove
            {
                PropertyChangedEventHandler a=_propertyChanged;
                PropertyChangedEventHandler b;
                do {
                    b=a;
                    PropertyChangedEventHandler d=(PropertyChangedEventHandler)global::System.Delegate.Remove(b, value);
                    a=global::System.Threading.Interlocked.CompareExchange(ref _propertyChanged, d, b);
                } while (a!=b);
            }
        }
        /// <summary>
        /// When called without an argument, CallerMemberName supplies the calling member's name;
        /// the setters here pass the property name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A subscriber's exception is traced and swallowed, so the setter that raised the
            // event still completes.
            try
            {
                if (this._propertyChanged != null)
                    this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) { Trace.WriteLine(e); }
            // Runs even when there are no PropertyChanged subscribers and even after a handler has
            // thrown.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Created lazily on first read, so the getter never returns null; it is kept out of XML
        /// serialization and data mapping.
        /// </summary>
        [field: NonSerialized]
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return (_AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl())); } }
        /// <summary>
        /// A separate lazily created instance, independent of AccessControl.
        /// </summary>
        [field: NonSerialized]
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return (_AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl())); } }

        /// <summary>
        /// Null only when the object was built with the bool constructor; the default constructor
        /// assigns an empty list.
        /// </summary>
        protected BindingList<ncmpsystVetaType> _VETA;
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="_ncmpsystType:VETA", Label="VETA", Optional=true)]
        [XmlElement(ElementName="VETA")]        [DataMember(Name="VETA")]
        public BindingList<ncmpsystVetaType> VETA
        {
            get
            {
                return this._VETA;
            }
            set
            {
                // Compares by reference, so assigning the same list again does nothing and does
                // not attach a second ListChanged handler.
                if (value != this._VETA)
                {
                    this._VETA = value;    if (value != null)
                    {
                        // Rows that are already in the new list get this object as their parent.
                        foreach (var i in value) i.__Parent = this;
                         ListChangedEventHandler __handler = null;
                        // Rows added later get their parent set here, looked up through
                        // e.NewIndex. Every list change is forwarded to NotifyListener as "VETA",
                        // but it does not raise PropertyChanged.
                        __handler = (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                                VETA[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                        this.VETA.ListChanged += __handler;
                    }                    
                    // Raised after reparenting, and also when the list is set to null.
                    NotifyPropertyChanged("VETA");
                }
            }
        }
        /// <summary>
        /// Null means the value is absent; ValidateDat_gen reports that as a Required violation.
        /// </summary>
        protected global::System.Nullable<Date> _dat_gen;
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="_ncmpsystType:dat_gen", Label="dat_gen", Optional=false, Required=true)]
        [DataMember(Name="dat_gen")]
        public global::System.Nullable<Date> dat_gen
        {
            get
            {
                return this._dat_gen;
            }
            set
            {
                // Notification is skipped when the new value compares equal to the stored one; the
                // same pattern applies to every scalar setter below.
                if (value != this._dat_gen)
                {
                    this._dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        protected global::System.Nullable<Time> _cas_gen;
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="_ncmpsystType:cas_gen", Label="cas_gen", Optional=false, Required=true)]
        [DataMember(Name="cas_gen")]
        public global::System.Nullable<Time> cas_gen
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
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        /// <summary>
        /// The setter enforces no length limit; the 1–8 range is checked only in ValidateVer_nclp.
        /// </summary>
        protected string _ver_nclp;
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="_ncmpsystType:ver_nclp", Label="ver_nclp", MinLength=1, MaxLength=8, Optional=false, Required=true)]
        [XmlAttribute(AttributeName="ver_nclp")]        [DataMember(Name="ver_nclp")]
        [MaxLength(8)]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }
            set
            {
                // String == compares contents, so assigning an equal string raises no
                // notification.
                if (value != this._ver_nclp)
                {
                    this._ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        protected string _ver_ds;
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="_ncmpsystType:ver_ds", Label="ver_ds", MinLength=1, MaxLength=8, Optional=false, Required=true)]
        [XmlAttribute(AttributeName="ver_ds")]        [DataMember(Name="ver_ds")]
        [MaxLength(8)]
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
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
        /// <summary>
        /// Optional: null passes validation, but an empty string fails the MinLength of 1, and more
        /// than 50 characters fails MaxLength.
        /// </summary>
        protected string _uzivatel;
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="_ncmpsystType:uzivatel", Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, Required=false)]
        [XmlAttribute(AttributeName="uzivatel")]        [DataMember(Name="uzivatel")]
        [MaxLength(50)]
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
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
        /// <summary>
        /// Same rules as uzivatel: null is allowed, otherwise the length must be 1 to 50.
        /// </summary>
        protected string _cis_klic;
        [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="_ncmpsystType:cis_klic", Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, Required=false)]
        [XmlAttribute(AttributeName="cis_klic")]        [DataMember(Name="cis_klic")]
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
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }

        /// <summary>
        /// Not written to XML and not mapped; no method in this class reads it.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Set by the owning object; for each VETA row it is this instance.
        /// </summary>
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [Field(NodeUri="_ncmpsystType:__Parent", Optional=false, Required=true)]
        [XmlIgnore]
        [NotMapped]
        public object __Parent { get; set; }
        /// <summary>
        /// Joins the parts that are not empty with ", ". For example, with VETA null, dat_gen and
        /// cas_gen null (Nullable ToString gives ""), ver_nclp "4" and ver_ds "x", the result is
        /// "4, x".
        /// </summary>
        public override string ToString()
        {
            var s= new[]{
                (VETA == null?"":VETA.Select(o => $"{o}").Join(", ")),
                (dat_gen.ToString()),
                (cas_gen.ToString()),
                (ver_nclp??""),
                (ver_ds??""),
                (uzivatel??""),
                (cis_klic??""),
            }.Where(o => o != "").Join(", ");
            return s;
        }

        /// <summary>
        /// Assigns VETA through the setter so the ListChanged handler is attached, then runs
        /// InitDefaults.
        /// </summary>
        public _ncmpsystType()
        {    VETA=new BindingList<ncmpsystVetaType>();InitDefaults(); }
        /// <summary>
        /// Leaves VETA null; GetActions uses this form for its blank baseline.
        /// </summary>
        public _ncmpsystType(bool initDefaults) { if (initDefaults) InitDefaults(); }
        /// <summary>
        /// Empty hook that derived types can override.
        /// </summary>
        public virtual void InitDefaults() { }

        /// <summary>
        /// Writes the six attributes first and the VETA elements after them, because an XmlWriter
        /// needs attributes before child content; the caller must already have opened the start
        /// element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), name: "dat_gen");
            xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), name: "cas_gen");
            xw.WriteAttribute(ver_nclp, name: "ver_nclp");
            xw.WriteAttribute(ver_ds, name: "ver_ds");
            xw.WriteAttribute(uzivatel, name: "uzivatel");
            xw.WriteAttribute(cis_klic, name: "cis_klic");
            if (VETA != null)
            {
                foreach (var i in VETA)
                {
                    xw.WriteSerializableElement(i, "VETA");
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in an element named "_ncmpsystType" with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_ncmpsystType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag. Each attribute is converted inside
        /// xr.Try, which is tagged with a schema location.
        /// </summary>
        public static _ncmpsystType Deserialize(XmlReaderEx xr)
        {
            var o = new _ncmpsystType();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() =>o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() =>o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() =>o.ver_nclp = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() =>o.ver_ds = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() =>o.uzivatel = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() =>o.cis_klic = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            // Moves from the last attribute back to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {    var d=xr.Depth; xr.ObjectParsingStart(o);
            // Steps onto the first child node.
            xr.Read();
            
                // Reads consecutive VETA elements until the first node that does not match. The
                // list is assigned once through the setter, so the rows are reparented and the
                // handler is attached.
                var a = new BindingList<ncmpsystVetaType>(); while (ncmpsystVetaType.CanDeserialize(xr, "VETA", "")) { a.Add(ncmpsystVetaType.Deserialize(xr)); }; o.VETA = a;

                // If parsing has not reached the end tag, the remaining children are read and
                // discarded until the reader is back at the element's depth.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) ;
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element.
            xr.Read();
            // Signalled only after the element has been fully consumed.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Exceptions are collected on the reader instead of escaping directly, and
        /// ThrowExceptionsIfAny raises anything collected before rv is returned.
        /// </summary>
        public static _ncmpsystType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, path: path)) {
                _ncmpsystType rv = null;
                try
                {
                        rv = Deserialize(xr);
                        // Content left after the root element counts as an error, even though the
                        // object itself was read.
                        if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                        xr.AddException(e);
                }
                    xr.ThrowExceptionsIfAny();

                return rv;
            }
        }

        public static _ncmpsystType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static _ncmpsystType DeserializeFromFile(string path)
        {
            // The file stream is disposed as soon as parsing finishes.
            using (var stm = File.OpenRead(path))
            {
                var doc = _ncmpsystType.Deserialize(stm);
                return doc;
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public async static Task<_ncmpsystType> DeserializeFromFileAsync(string path)
        {
            using (var stm = new MemoryStream())
            {
                using (var stmf = File.OpenRead(path))
                    await stmf.CopyToAsync(stm);
                // CopyToAsync leaves the buffer positioned at its end, so it must be rewound or
                // the parser would see no data.
                stm.Position = 0;
                var doc = _ncmpsystType.Deserialize(stm);
                return doc;
            }
        }

        /// <summary>
        /// Matches only a start tag with the given local name and namespace; text and end tags
        /// return false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// When calledFromDerived is true, OnBeforeValidate and ctx.Validate are skipped so that a
        /// derived type's Validate can make those calls itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            {
            	if (anonymous) {
                        // Anonymous elements are numbered by a counter in the context shared
                        // across calls.
                        index = ctx.GetCountOfElementAndIncrement("ncmpsyst");
                        // For example, with path "root" and index 0 the path becomes
                        // "root/ncmpsyst[1]"; a null index adds no brackets.
                        path = (path == null ? "" : path + "/") + $"ncmpsyst" + (index == null ? "" : "["+(index+1)+"]");
                }
                // The VETA rows are validated before the scalar fields, so their violations are
                // added first.
                ValidateVETA(ctx, path);
                ValidateDat_gen(ctx, path);
                ValidateCas_gen(ctx, path);
                ValidateVer_nclp(ctx, path);
                ValidateVer_ds(ctx, path);
                ValidateUzivatel(ctx, path);
                ValidateCis_klic(ctx, path);
            }
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Each row is validated as a named element with a 1-based path; the third row under "p"
        /// gets "p/VETA[3]" and index 2.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count() > 0)
            {
                var i = 0;
                foreach (var s in VETA)
                {
                    (s as IValidatable).Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "["+(i+1)+"]", false, false, i);
                    i++;
                }
            }
        }
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (dat_gen != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=428 });
        }

        /// <summary>
        /// Same check as dat_gen: a null value adds a Required violation.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (cas_gen != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=429 });
        }

        /// <summary>
        /// Null adds Required. Otherwise an empty string adds MinLength, and a 9-character value
        /// such as "123456789" adds MaxLength.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (ver_nclp != null)
            {
                if (ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430 });
                if (ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430 });
                }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430 });
        }

        /// <summary>
        /// Same rules as ver_nclp: required, length 1 to 8.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (ver_ds != null)
            {
                if (ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431 });
                if (ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431 });
                }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431 });
        }

        /// <summary>
        /// No Required check, so a null value passes.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (uzivatel != null)
            {
                if (uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432 });
                if (uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432 });
                }
        }

        /// <summary>
        /// Same rules as uzivatel: optional, length 1 to 50.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (cis_klic != null)
            {
                if (cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433 });
                if (cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433 });
                }
        }

        /// <summary>
        /// Applies one change chosen by action.Path. A null path becomes "", and any path that is
        /// not listed is ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            var path = action.Path ?? "";
            if (path == "VETA")
            {
                // An insert appends the action's rows to the end of the list.
                if (action.ActionKind == "insert")
                {   this.VETA.AddRange(action.GetValues<ncmpsystVetaType>());}
                else 
                if (action.ActionKind == "update")
                {    action.ChildBlocks.ApplyChanges<ncmpsystVetaType>(this.VETA.GetValue(action.Key, (x) => x.kod??"")); }
                else 
                if (action.ActionKind == "delete")
                {
                    // A delete looks up the row by the same kod key and removes it.
                    var obj = this.VETA.GetValue(action.Key, (x) => x.kod??"");
                    this.VETA.Remove(obj);
                }
            }
            else 
            if (path == "dat_gen")
            {
                // The scalar paths read the matching typed value from _choice_0 and assign it
                // through the setter, so change notification fires.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else 
            if (path == "cas_gen")
            {
                this.cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else 
            if (path == "ver_nclp")
            {
                this.ver_nclp = action.Value._choice_0.StringValue;
            }
            else 
            if (path == "ver_ds")
            {
                this.ver_ds = action.Value._choice_0.StringValue;
            }
            else 
            if (path == "uzivatel")
            {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
            else 
            if (path == "cis_klic")
            {
                this.cis_klic = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// Compares this object (the old version) with newVersion and lists the changes.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _ncmpsystType newVersion)
        {
            var actions = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means "create": this object is treated as the new version and
            // compared against a blank instance whose fields and VETA are all null.
            if (newVersion == null)
            {
                oldVersion = new _ncmpsystType(false); newVersion = this;
                // The create action comes first, followed by an update for each field that differs
                // from the blank instance. For example, an object with only ver_nclp set to "4"
                // gets one create plus a ver_nclp update, along with whatever the VETA comparison
                // against a null list produces.
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else
            {
            
                // VETA rows are matched between the two versions by kod, with null treated as "".
                actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, (x) => x.kod??"");
                // Fields are compared with ==, so two nulls produce no action.
                if (!(oldVersion.dat_gen == newVersion.dat_gen)) actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
                if (!(oldVersion.cas_gen == newVersion.cas_gen)) actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
                if (!(oldVersion.ver_nclp == newVersion.ver_nclp)) actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
                if (!(oldVersion.ver_ds == newVersion.ver_ds)) actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
                if (!(oldVersion.uzivatel == newVersion.uzivatel)) actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
                if (!(oldVersion.cis_klic == newVersion.cis_klic)) actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            }
            return actions;
        }
        /// <summary>
        /// Casts newVersion; a null argument takes the create path, and an object of another type
        /// throws InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_ncmpsystType) newVersion); }

        /// <summary>
        /// Builds a display tree of this object and its VETA rows.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_ncmpsystType" };
            obvaRel.Xsd.Node n;
            
            // If the context has already mapped this object, the existing node's children are
            // copied instead of being rebuilt.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // Registered before the children are built, so a reference back to this object reaches
            // the already-mapped branch instead of recursing without end.
            ctx.AddNode(this, _n);
            // The required fields are always added, with "" as the text for null; uzivatel and
            // cis_klic are added only when they are not null.
            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen.ToString(), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen.ToString(), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp??"", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds??"", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (uzivatel != null)
                _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel??"", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null)
                _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic??"", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (VETA != null)
            {
                var i = 0;
                // OfType skips null rows and rows that do not implement ITree, and Index counts
                // only the rows that are included.
                foreach (var s in VETA.OfType<ITree>())
                {
                    _n.Add(s.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = s, Index=i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    i++;
                }
            }
            
            
            // ValueObj is set last, including on a node the caller passed in.
            _n.ValueObj = this;
            return _n;
        }
    }
}

#pragma warning restore 1591
