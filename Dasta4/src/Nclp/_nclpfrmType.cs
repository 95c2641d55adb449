/*
 * Models an NCLPFRM-style record set as a bindable object: six scalar attributes plus a list of
 * VETA child rows, each row linked back to this object through `__Parent`. The static
 * `Deserialize` overloads build an instance from XML, and `Serialize` writes it out again.
 * `Validate` reports schema violations into a `ValidationContext`. `GetActions` diffs two versions
 * into document actions, and `ProcessDocumentAction` replays such actions onto an instance.
 * `ToNode` turns the instance into a mapping-node tree. Every property setter raises
 * `PropertyChanged` and forwards to `NotifyListener`, so views and listeners track edits made by
 * any of these paths.
 */
namespace Dasta4.Nclp
{
    using System;
	using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;	
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using System.Xml;
    
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using urn_cz__mzcr_ns_dasta_ds4_ds_ip;
	
	/// <summary>_nclpfrmType</summary>
	[FieldAttribute(NodeUri = "_nclpfrmType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	[DataContract(Name = "_nclpfrmType", Namespace = "")]
        
	public partial class _nclpfrmType : INativeSerializable, IValidatable, IVersioned<_nclpfrmType>, INotifyPropertyChanged, IProcessActions, ITree
	{

        #region Constructors 
        /// constructor 
        public _nclpfrmType()
        {
            // Going through the `VETA` setter, not the field, gives the empty list its
            // `ListChanged` hook, so rows added later get `__Parent` set and raise notifications.
            this.VETA = new BindingList<nclpfrmVetaType>();
            InitDefaults();
        }

        /// constructor method called by derived classes 
        public _nclpfrmType(bool initDefaults)
        {
            // Unlike the parameterless constructor, this one leaves `VETA` null. `GetActions`
            // relies on that when it builds a blank baseline to diff against.
            if (initDefaults) InitDefaults();
        }

        #endregion Constructors

        #region InitDefaults
        /// <summary>
        /// Empty here; this is the hook that derived classes override to preset values, and both
        /// constructors can call it.
        /// </summary>
        public virtual void InitDefaults()
		{
		}
        #endregion InitDefaults		
        #region Properties

        /// <summary>
        /// Handlers are kept out of serialization, so a serialized copy does not carry its
        /// subscribers along.
        /// </summary>
        [field:NonSerialized]
        private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
        
		[NotMapped]
        [XmlIgnore()]
        public BlockType Block
        {
            get;
            set;
        }
        
		[XmlIgnore()]
        AccessControl _AccessControl;
        [NotMapped]
        [XmlIgnore()]
        public AccessControl AccessControl
        {
            // Created lazily on first read, so callers never see null even on instances that were
            // deserialized or built without a constructor call.
            get
            {
				if (_AccessControl == null)
					_AccessControl = new AccessControl();			
                return _AccessControl;
            }
        }
        
        [XmlIgnore()]
        AccessControl _AccessControlPrev;
        [NotMapped]
        [XmlIgnore()]
        public AccessControl AccessControlPrev
        {
            get
            {
				if (_AccessControlPrev == null)
					_AccessControlPrev = new AccessControl();			
                return _AccessControlPrev;
            }
        }
        
        #region _nclpfrmType
		#region VETA
		
        /// <summary>
        /// Holds the child rows; it stays null only after the `(false)` constructor or after an
        /// explicit null assignment.
        /// </summary>
        protected BindingList<nclpfrmVetaType> _VETA;        
		
		/// <summary>VETA</summary>
		[FieldAttribute(NodeUri="_nclpfrmType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="VETA", Optional=true)]
		[XmlElement(ElementName="VETA")]
		[DataMember(Name="VETA")]
		public BindingList<nclpfrmVetaType> VETA
		{
			get
			{
				return _VETA;
			}
			set
			{
			    // Assigning the same list again returns early, so there is no duplicate
			    // reparenting and no second notification.
			    if (value == _VETA)
			        return;
				_VETA = value;
				// A null list is accepted; it simply clears the rows, and `Serialize`,
				// `ValidateVETA` and `ToNode` all check for null before they iterate.
				if (value != null)
				{
					// Rows already in the incoming list are adopted now, because `ListChanged`
					// fires only for later additions.
					foreach (nclpfrmVetaType xitem in value)
					{
					    xitem.__Parent = this;
                    }
                    // Reparents each newly added non-null row and reports every list change (add,
                    // remove, reset) as a `VETA` change to the listener. Note that it reads
                    // `VETA`, the current list, inside the handler.
                    VETA.ListChanged += (sender, e) => { if ((e.ListChangedType == ListChangedType.ItemAdded) && (VETA[e.NewIndex] != null)) { VETA[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("VETA")); }; 					
				}				
				NotifyPropertyChanged("VETA");
			}
		}						
		#endregion VETA		
		
		#region Dat_gen
		
        protected Nullable<Date> _dat_gen;        
		
		/// <summary>dat_gen</summary>
		[FieldAttribute(NodeUri="_nclpfrmType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="dat_gen", Required=true, Optional=false)]
		[DataMember(Name="dat_gen")]
		public Nullable<Date> dat_gen
		{
			get
			{
				return _dat_gen;
			}
			set
			{
                // Nullable struct comparison lifts equality, so null-to-null raises nothing and
                // null-to-value raises a change.
                if (value != _dat_gen)
                {
				    _dat_gen = value;
				    NotifyPropertyChanged("dat_gen");
                }
			}
		}						
		#endregion Dat_gen		
		
		#region Cas_gen
		
        protected Nullable<Time> _cas_gen;        
		
		/// <summary>cas_gen</summary>
		[FieldAttribute(NodeUri="_nclpfrmType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="cas_gen", Required=true, Optional=false)]
		[DataMember(Name="cas_gen")]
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
				    NotifyPropertyChanged("cas_gen");
                }
			}
		}						
		#endregion Cas_gen		
		
		#region Ver_nclp
		
        protected string _ver_nclp;        
		
		/// <summary>ver_nclp</summary>
		[FieldAttribute(NodeUri="_nclpfrmType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="ver_nclp", Required=true, MinLength=1, MaxLength=8, Optional=false)]
		[XmlAttribute(AttributeName="ver_nclp")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[DataMember(Name="ver_nclp")]
		public string ver_nclp
		{
			get
			{
				return _ver_nclp;
			}
			set
			{
                // String `!=` compares by value, so assigning an equal string copy raises no
                // notification.
                if (value != _ver_nclp)
                {
				    _ver_nclp = value;
				    NotifyPropertyChanged("ver_nclp");
                }
			}
		}						
		#endregion Ver_nclp		
		
		#region Ver_ds
		
        protected string _ver_ds;        
		
		/// <summary>ver_ds</summary>
		[FieldAttribute(NodeUri="_nclpfrmType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="ver_ds", Required=true, MinLength=1, MaxLength=8, Optional=false)]
		[XmlAttribute(AttributeName="ver_ds")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[DataMember(Name="ver_ds")]
		public string ver_ds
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
				    NotifyPropertyChanged("ver_ds");
                }
			}
		}						
		#endregion Ver_ds		
		
		#region Uzivatel
		
        protected string _uzivatel;        
		
		/// <summary>uzivatel</summary>
		[FieldAttribute(NodeUri="_nclpfrmType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="uzivatel", Optional=true, MinLength=1, MaxLength=50)]
		[XmlAttribute(AttributeName="uzivatel")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[DataMember(Name="uzivatel")]
		public string uzivatel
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
				    NotifyPropertyChanged("uzivatel");
                }
			}
		}						
		#endregion Uzivatel		
		
		#region Cis_klic
		
        protected string _cis_klic;        
		
		/// <summary>cis_klic</summary>
		[FieldAttribute(NodeUri="_nclpfrmType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Label="cis_klic", Optional=true, MinLength=1, MaxLength=50)]
		[XmlAttribute(AttributeName="cis_klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[DataMember(Name="cis_klic")]
		public string cis_klic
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
				    NotifyPropertyChanged("cis_klic");
                }
			}
		}						
		#endregion Cis_klic		
		
        /// <summary>
        /// Back-reference to the owner, filled in by a parent's `VETA`-style setter. It is ignored
        /// by `XmlSerializer`, and `ToNode` does not emit it.
        /// </summary>
        [FieldAttribute(NodeUri="_nclpfrmType:__Parent", Required=true, Optional=false)]
        [NotMapped()]
		[XmlIgnore()]
        [XmlElement(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        public object __Parent
        {
            get; set;
        }

        #endregion _nclpfrmType

        #endregion Properties

        #region PropertyChanged

        /// PropertyChanged event attachable handlers
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free subscribe: it combines the handler with a snapshot and publishes only
                // if the field still holds that snapshot, retrying when another thread changed it
                // in between.
                System.ComponentModel.PropertyChangedEventHandler handler =
                    this.__PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler xhandler;
                do
                {
                    xhandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler zhandler =
                        (System.ComponentModel.PropertyChangedEventHandler)
                        Delegate.Combine(xhandler, value);
                    handler =
                        System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged,
                            zhandler, xhandler);
                }
                while (handler != (object)xhandler);
            }

            remove
            {
                // Same compare-and-swap loop as `add`, so concurrent subscribe and unsubscribe
                // calls cannot lose each other's updates.
                System.ComponentModel.PropertyChangedEventHandler handler =
                    this.__PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler xhandler2;
                do
                {
                    xhandler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler zhandler =
                        (PropertyChangedEventHandler) Delegate.
                            Remove(xhandler2, value);
                    handler =
                        System.Threading.Interlocked.CompareExchange(
                            ref this.__PropertyChanged, zhandler, xhandler2);
                }
                while (handler != (object)xhandler2);
            }
        }

        /// <summary>Notify PropertyChanged</summary>
        /// <param name="propertyName">name of property</param>
        protected void NotifyPropertyChanged(
            [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // A failing subscriber is written to trace and swallowed, so the setter that raised
            // the event still completes.
            try
            {
                if (this.__PropertyChanged != null)
                    this.__PropertyChanged(this,
                        new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            // Runs even when a handler threw, because it sits outside the try block; the listener
            // therefore sees every property change.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion PropertyChanged
		
        #region Serialization
        #region Serialize

        /// <summary>
        /// Serialize element
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Attributes are written first, as XML requires, before any child element. Null
            // nullable values are converted by `XmlConvertAtomic.ToString`.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            // Each row is written as its own `VETA` element in list order; a null list writes no
            // children.
            if (VETA != null)
                foreach (INativeSerializable xitem in VETA)
                    XmlUtil.WriteSerializableElement(xw, xitem, "VETA", "");
        }

        /// <summary>
        /// Serialize object as enclosed element
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Wraps the attributes and children from `Serialize` in an `_nclpfrmType` element.
            // Callers writing into a parent element use `Serialize` directly instead.
            xw.WriteStartElement("_nclpfrmType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        #endregion Serialize

        #region Deserialize

        /// <summary>
        /// Deserialize element
        /// </summary>
        public static _nclpfrmType Deserialize(XmlReaderEx xr)
        {
            // The new instance starts with an empty `VETA` list, so an empty element still yields
            // a non-null list.
            _nclpfrmType o = new _nclpfrmType();
            // A missing attribute leaves its property null; `Validate` reports the required ones
            // later. Each parse runs inside `xr.Try` along with schema location data.
            if (xr.MoveToAttribute("dat_gen",""))
                xr.Try(() =>
                {
                    o.dat_gen = Date.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen",""))
                xr.Try(() =>
                {
                    o.cas_gen = Time.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp",""))
                xr.Try(() =>
                {
                    o.ver_nclp = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds",""))
                xr.Try(() =>
                {
                    o.ver_ds = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			if (xr.MoveToAttribute("uzivatel",""))
				xr.Try(() =>
				{
				    o.uzivatel = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			if (xr.MoveToAttribute("cis_klic",""))
				xr.Try(() =>
				{
				    o.cis_klic = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            // The reader must return from the attribute to the element itself, or `IsEmptyElement`
            // and `Read` would act on the attribute.
            xr.MoveToElement(); //Moves the reader back to the element node.
            if (!xr.IsEmptyElement)
            {
                // The element's depth is saved so that unknown trailing content can be skipped
                // until the reader is back at this element's end tag.
                int xd = xr.Depth;
                xr.ObjectParsingStart(o);                
                xr.Read();

                #region VETA
                // Consumes consecutive `VETA` siblings. The first non-matching node ends the loop,
                // so rows must be contiguous.
                BindingList<nclpfrmVetaType> _vETA = new BindingList<nclpfrmVetaType>();
                while (nclpfrmVetaType.CanDeserialize(xr,"VETA",""))
                    _vETA.Add(
                        nclpfrmVetaType.Deserialize(xr));
                // Assigning through the setter sets each row's `__Parent` and attaches the list's
                // change hook.
                o.VETA = _vETA;
                #endregion VETA
                // Any unexpected content after the rows is read past until the reader comes back
                // to the starting depth, which is the closing tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && (xr.Depth != xd)) ;
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserialize object as enclosed element from stream
        /// </summary>
        public static _nclpfrmType Deserialize(System.IO.Stream sr, string path = null)
        {
            // Parse errors are collected on the reader instead of thrown at once.
            // `ThrowExceptionsIfAny` then reports them together, including the not-fully-parsed
            // case.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null,path))
            {
                _nclpfrmType o = null;
                try
                {
                    o = Deserialize(xr);
                    // Trailing content after the root element counts as an error even when the
                    // root itself parsed without problems.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException(
                            "XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex_)
                {
                    xr.AddException(ex_);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Deserialize object from xml string
        /// </summary>
        public static _nclpfrmType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes for the stream reader; with no path, nothing
            // names the source.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)),null);
        }

        /// <summary>
        /// Deserialize from file path.
        /// </summary>
        public static _nclpfrmType DeserializeFromFile(string path)
        {
            // The file stays open only while parsing and is closed by `using` even when parsing
            // throws.
            using (var s = File.OpenRead(path))
                return Deserialize(s);
        }

        /// <summary>
        /// Deserialize from file path. asynchronously
        /// </summary>
        public static async System.Threading.Tasks.Task<_nclpfrmType> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous. The whole file is buffered in memory, rewound to
            // position 0, and then parsed synchronously.
            using (var ms = new MemoryStream())
            using (var s = File.OpenRead(path))
            {
                await s.CopyToAsync(ms);
                ms.Position = 0;
                return _nclpfrmType.Deserialize(ms);
            }
        }

        #endregion Deserialize

        /// <summary>
        /// Validates if the empty element can be deserialized
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three checks must hold; for example, a `VETA` end tag has the right name but
            // fails the element-type check, which ends the row loop.
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
        }

		#endregion Serialization
		
        #region ValidateMethod

        /// <summary>
        /// Validates instance of _nclpfrmType. 
        /// </summary>
        public virtual void Validate(ValidationContext ctx, 
			string path = null,	bool anonymous = true,
			bool calledFromDerived = false, int? index = 0)
        {
			// The before and after hooks fire only for the outermost call, so a derived class that
			// calls this base method does not trigger them twice.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			#region Element _nclpfrmType.nanonymous 
			if (anonymous)
			{
				// Each anonymous validation takes the next per-context ordinal, so the path is
				// indexed: with no path and count 0 it becomes `nclpfrm[1]`. A second call on the
				// same context gives `nclpfrm[2]`.
				index = ctx.GetCountOfElementAndIncrement("nclpfrm");
				path = (path == null ? "" : path + "/") + "nclpfrm" + (index != null ? "[" + (index + 1) + "]" : "");
			} 
			#endregion nanonymous
			#region child Property _nclpfrmType.VETA : nclpfrmVetaType
            ValidateVETA(ctx, path);
			#endregion VETA
			
			#region Property _nclpfrmType.Dat_gen : Date
            ValidateDat_gen(ctx, path);
			#endregion Dat_gen
			
			#region Property _nclpfrmType.Cas_gen : Time
            ValidateCas_gen(ctx, path);
			#endregion Cas_gen
			
			#region Property _nclpfrmType.Ver_nclp : string (Length)
            ValidateVer_nclp(ctx, path);
			#endregion Ver_nclp
			
			#region Property _nclpfrmType.Ver_ds : string (Length)
            ValidateVer_ds(ctx, path);
			#endregion Ver_ds
			
			#region Property _nclpfrmType.Uzivatel : string (Length)
            ValidateUzivatel(ctx, path);
			#endregion Uzivatel
			
			#region Property _nclpfrmType.Cis_klic : string (Length)
            ValidateCis_klic(ctx, path);
			#endregion Cis_klic
			// The final context check runs after all property checks have added their violations.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
		
        #region _nclpfrmType
		#region VETA
		/// <summary>VETA</summary>
        public void ValidateVETA(ValidationContext ctx, string path = null) 
		{
			// A null or empty list produces no violations; the rows themselves are optional.
			if (VETA != null && VETA.Count() > 0)
			{
	            int index = 0;
				foreach(IValidatable node in VETA)
				{
					// Row paths are 1-based, for example `nclpfrm[1]/VETA[2]` for the second row.
					// With a null path the result is just `VETA[2]`. Rows are validated as
					// non-anonymous and are given their 0-based index.
					node.Validate(ctx, path + (path == null ? "" : "/") + "VETA[" + (index + 1) + "]", false, false, index);
					index++;
				}
			}			
		}						
		#endregion VETA
		
		#region Dat_gen
		/// <summary>dat_gen</summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			// Both date and time are required, and null is the only state they can fail on here.
			if (this.dat_gen == null)
			{
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428});
			}
		}						
		#endregion Dat_gen
		
		#region Cas_gen
		/// <summary>cas_gen</summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (this.cas_gen == null)
			{
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429});
			}
		}						
		#endregion Cas_gen
		
		#region Ver_nclp
		/// <summary>ver_nclp</summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			// Required string: null gives `Required`, and otherwise the length must be 1 to 8. For
			// example, `""` gives a `MinLength` violation and a 9-character value gives
			// `MaxLength`.
			if (this.ver_nclp != null)
			{
				if (this.ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430});
				if (this.ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430});
			}			
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430});
			}
		}						
		#endregion Ver_nclp
		
		#region Ver_ds
		/// <summary>ver_ds</summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (this.ver_ds != null)
			{
				if (this.ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431});
				if (this.ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431});
			}			
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431});
			}
		}						
		#endregion Ver_ds
		
		#region Uzivatel
		/// <summary>uzivatel</summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			// Optional string: null is fine, and only a present value is held to a length of 1 to
			// 50.
			if (this.uzivatel != null)
			{
				if (this.uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432});
				if (this.uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432});
			}			
		}						
		#endregion Uzivatel
		
		#region Cis_klic
		/// <summary>cis_klic</summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (this.cis_klic != null)
			{
				if (this.cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433});
				if (this.cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433});
			}			
		}						
		#endregion Cis_klic		
        #endregion _nclpfrmType
        #endregion ValidateMethod

        #region AccessControlDocumentActions
        /// <summary>
        /// Applies one action addressed by property name. It branches on the first character, then
        /// matches the exact name; any unknown path is ignored silently.
        /// </summary>
        public void ProcessDocumentAction(
            obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = action.Path ?? "";
            if (path == "VETA" && path.Length == 4)
            {
                if (action.ActionKind == "insert")
                {
                    // `insert` appends the action's values; the list's change hook reparents them.
                    this.VETA.AddRange(action.GetValues<nclpfrmVetaType>());
                }
                else if (action.ActionKind == "update")
                {
                    // Rows are matched by `klic`, with null keys treated as `""`, so the action
                    // key for a row with no key is the empty string.
                    action.ChildBlocks.ApplyChanges<nclpfrmVetaType>(this.VETA.GetValue(action.Key, s => s.klic ?? ""));
                }
                else if (action.ActionKind == "delete")
                {
                    // `delete` removes whatever `GetValue` returns for the key from the list.
                    var x = this.VETA.GetValue(action.Key, s => s.klic ?? "");
                    this.VETA.Remove(x);
                }
            }
            else if (path.Length > 0 && path[0] == 'd')
            {
                if (path == "dat_gen" && path.Length == 7)
                {
                    // `.Value` on an empty nullable throws `InvalidOperationException`, so a date
                    // action without a value fails here instead of clearing the field.
                    this.dat_gen = action.Value._choice_0.DateValue.Value;
                }
            }
            else if (path.Length > 0 && path[0] == 'c')
            {
                if (path == "cas_gen" && path.Length == 7)
                {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (path == "cis_klic" && path.Length == 8)
                {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length > 0 && path[0] == 'v')
            {
                if (path == "ver_nclp" && path.Length == 8)
                {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (path == "ver_ds" && path.Length == 6)
                {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (path == "uzivatel" && path.Length == 8)
            {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
        } // ProcessDocumentAction
        #endregion AccessControlDocumentActions

        #region GetActionMethod

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws `InvalidCastException` for a non-null object of any other type; null
            // passes through and takes the create branch.
            return GetActions(ctx, (_nclpfrmType) newVersion);
        }        

        public List<DocumentAction> GetActions(ActionsContext ctx,
			_nclpfrmType newVersion)
        {
            List<DocumentAction> a = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			_nclpfrmType oldVersion = this;

            // A null new version means the object is being created. It emits a create action, then
            // diffs this instance against a blank one whose `VETA` is null, so every set value and
            // row appears as an update.
            if (newVersion == null)
            {
                oldVersion = new _nclpfrmType(false);
                newVersion = this;
                a.AddCreateAction(this);
                a.AddRange(oldVersion.GetActions(ctx, newVersion));
                return a;
			}
			// Rows are paired between the versions by `klic`, with null mapped to `""`, so rows
			// without keys share one key.
			a.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
            // One update is emitted per changed scalar, carrying old and new values; unchanged
            // fields produce nothing, so identical versions give an empty list.
            if (oldVersion.dat_gen !=
                newVersion.dat_gen)
                a.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen !=
                newVersion.cas_gen)
                a.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp !=
                newVersion.ver_nclp)
                a.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds !=
                newVersion.ver_ds)
                a.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel !=
                newVersion.uzivatel)
                a.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic !=
                newVersion.cis_klic)
                a.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            return a;
        }

        #endregion GetActionMethod		

        /// <summary>
        /// Checks that every key in the NCLPFRM code list passes three other types' form-field
        /// validators, and writes any failure to trace instead of throwing.
        /// </summary>
        public static void ValidateKeys()
        {
            var n = new vrnType();
            foreach (nclpfrmVetaType x in DataProvider.CiselnikNclp.NCLPFRM.VETA)
            {
                n.formrm = x.klic;
				// A fresh context for each key keeps one key's violations out of the next key's
				// report, even though the same instance is reused for every key.
				ValidationContext vctx = new ValidationContext();
                n.ValidateFormrm(vctx);
                if (vctx.Violations.Any())
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:formrm: " +
                        vctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")
                       + " (NCLPFRM.klic: " + x.klic + ")");
            }
            var n1 = new nclppolVetaType();
            foreach (nclpfrmVetaType x in DataProvider.CiselnikNclp.NCLPFRM.VETA)
            {
                n1.formrm = x.klic;
                ValidationContext vctx = new ValidationContext();
                n1.ValidateFormrm(vctx);
				if (vctx.Violations.Any())
                    Trace.WriteLine("nclppolVetaType:formrm: " +
                        vctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")
                       + " (NCLPFRM.klic: " + x.klic + ")");
            }
            var n2 = new nclpskalVetaType();
            foreach (nclpfrmVetaType x in DataProvider.CiselnikNclp.NCLPFRM.VETA)
            {
                n2.frml = x.klic;
                ValidationContext vctx = new ValidationContext();
                n2.ValidateFrml(vctx);
                if (vctx.Violations.Any())
                    Trace.WriteLine("nclpskalVetaType:frml: " +
                        vctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")
                       + " (NCLPFRM.klic: " + x.klic + ")");
            }
        }

        public override string ToString()
        {
            // Null fields become empty strings and are then filtered out. For example, `ver_nclp`
            // `1`, `ver_ds` `2`, no rows and everything else null gives `1, 2`.
            string[] as_ = 
            {
                this.VETA == null ? "" : this.VETA.Select(o => o + "").Join(", "),
				dat_gen+"",
				cas_gen+"",
				(ver_nclp + ""),
				(ver_ds + ""),
				(uzivatel + ""),
				(cis_klic + "")
            };
            return as_.Where(o => o != "").Join(", ");
        }
        #region ConvertMethod		
        #region ToNode

        /// <summary>
        /// Converts object to mapping node element
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a shared context, each call maps in isolation, so repeated references are
            // not detected across calls.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_nclpfrmType" };
            Node _c;
            // An object already mapped in this context gets its children copied from the earlier
            // node instead of being walked again. This stops cycles and duplicate work on shared
            // rows.
            if (ctx.TryGetNode(this, out _c))
            {
                _n.AddChildrenFromTypeNode(_c);
                return _n;
            }
            else
            {
                // The object is registered before its children are walked, so a child that refers
                // back to it hits the branch above.
                ctx.AddNode(this, _n);                
                _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen+"", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen+"", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
                // Optional attributes get a node only when present, while required ones always get
                // one, with null shown as `""`.
                if (uzivatel != null)
                    _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
                if (cis_klic != null)
                    _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
                if (VETA != null)
                {
                    int _i = 0;
                    // Rows that do not implement `ITree` are skipped, and the index `_i` counts
                    // only the rows that are mapped, starting at 0.
                    foreach (ITree _o in VETA.OfType<ITree>())
                    {
                        _n.Add(_o.ToNode(new Node() {Name = "VETA", Label = "VETA", ValueObj = _o, Index = _i, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
                        _i++;
                    }
                }
                _n.ValueObj = this;
                return _n;
            }
        } // ToNode
		#endregion ToNode		
        #endregion ConvertMethod
	}
    
}
