/*
 * Holds one XML element that has a list of VETA child records plus generation date and time, two
 * required version strings and two optional strings, with change notification on every property.
 * Serialize writes the attributes and then each VETA element, and Deserialize reads them back in
 * the same order before skipping to the closing tag. Validate checks the children first and then
 * the attribute rules, reporting problems to a ValidationContext. GetActions diffs this instance
 * against a newer one into a list of actions, which ProcessDocumentAction can later apply by path.
 * ToNode builds a generic tree, using a context map so an object already visited is not expanded
 * twice.
 */
namespace Dasta4.Nclp {
    #pragma warning disable 1591

    #pragma warning disable 660, 661
    using System;
    using System.Text;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Diagnostics;
    using System.ComponentModel;
	using System.Runtime.CompilerServices;
	
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using AT = obvaRel.Xsd.AtomicTypes;
	using CD = System.ComponentModel.DataAnnotations;
	using Sch = System.ComponentModel.DataAnnotations.Schema;
	[DataContract(Name = "_nclppolrType", Namespace = "")]
	[global::obvaRel.Util.FieldAttribute(NodeUri = "_nclppolrType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public partial class _nclppolrType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_nclppolrType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged {
        /// <summary>
        /// Backing delegate for PropertyChanged; the accessors below update it without a lock, and
        /// NotifyPropertyChanged invokes it directly.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChangedHandler;
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler h;
				var d = _PropertyChangedHandler;
                // Lock-free add: combine against a snapshot and store it only if the field still
                // holds that snapshot; if another thread changed it in between, CompareExchange
                // returns the newer value and the loop retries with it, so no concurrent
                // subscription is lost.
                do {
                    h = d;
                    var n = (PropertyChangedEventHandler)Delegate.Combine(h, value);
                    d = System.Threading.Interlocked.CompareExchange(ref _PropertyChangedHandler, n, h);
                } while (d != (object)h);
            } 
            remove {
                PropertyChangedEventHandler h;
				var x = _PropertyChangedHandler;
                // Same compare-and-retry loop as add, but with Delegate.Remove.
                do {
                    h = x;
                    var d = (PropertyChangedEventHandler)Delegate.Remove(h, value);
                    x = System.Threading.Interlocked.CompareExchange(ref _PropertyChangedHandler, d, h);
                } while (x != (object)h);
            } 
        }
		/// <summary>
		/// Backing list for VETA; each item in it gets __Parent set to this instance by the setter
		/// and the ListChanged handler.
		/// </summary>
		protected BindingList<nclppolrVetaType> _VETA;

        [DataMemberAttribute(Name = "VETA")]
        [global::obvaRel.Util.FieldAttribute(Optional = true, NodeUri = "_nclppolrType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "VETA")]
        [XmlElement(ElementName = "VETA")]
        public BindingList<nclppolrVetaType> VETA {
            get {
				return _VETA;
            }
            set {
                // Reference comparison, so assigning the list that is already held does nothing
                // and no second ListChanged handler is attached.
                if (value != _VETA) {
					_VETA = value;
					// Items already in the assigned list are reparented here; items added later
					// are handled by the ListChanged handler below.
					if (value != null) foreach (var item in value) item.__Parent = this;
					// The handler goes on the newly assigned list: an added item gets this as its
					// parent, and every list change is passed on as a "VETA" property change.
					if (_VETA != null) _VETA.ListChanged += (sender, e) => {
						// The null check lets a null entry be added without throwing.
						if(e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
							VETA[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("VETA"));
					};
					// CallerMemberName supplies "VETA" as the property name.
					NotifyPropertyChanged();
				}
            }
        }
        /// <summary>
        /// Nullable, so a missing dat_gen attribute stays null; ValidateDat_gen reports null as a
        /// Required violation.
        /// </summary>
        protected AT.Date? _dat_gen;
        [DataMemberAttribute(Name = "dat_gen")]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "_nclppolrType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "dat_gen")]
		public AT.Date? dat_gen {
            get {
				return _dat_gen;
            }
            // Notifies only when the value actually changes; the same pattern is used by every
            // scalar setter below.
            set {if (value != _dat_gen) {
					_dat_gen = value;
					NotifyPropertyChanged();
				}}
        }
        protected AT.Time? _cas_gen;
        [DataMemberAttribute(Name = "cas_gen")]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "_nclppolrType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "cas_gen")]
		public AT.Time? cas_gen {
            get {
				return _cas_gen;
            }
            set {if (value != _cas_gen) {
					_cas_gen = value;
					NotifyPropertyChanged();
				}}
        }
        /// <summary>
        /// The setter accepts any string; the 1 to 8 length rule is enforced only by
        /// ValidateVer_nclp.
        /// </summary>
        protected string _ver_nclp;
        [DataMemberAttribute(Name = "ver_nclp")]
		[XmlAttribute(AttributeName = "ver_nclp")]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "_nclppolrType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "ver_nclp", MinLength = 1, MaxLength = 8)]
		[CD.MaxLength(8)]
		public string ver_nclp {
            get {
				return _ver_nclp;
            }
            set {if (value != _ver_nclp) {
					_ver_nclp = value;
					NotifyPropertyChanged();
				}}
        }
        protected string _ver_ds;
        [DataMemberAttribute(Name = "ver_ds")]
		[XmlAttribute(AttributeName = "ver_ds")]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "_nclppolrType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "ver_ds", MinLength = 1, MaxLength = 8)]
		[CD.MaxLength(8)]
		public string ver_ds {
            get {
				return _ver_ds;
            }
            set {if (value != _ver_ds) {
					_ver_ds = value;
					NotifyPropertyChanged();
				}}
        }
        /// <summary>
        /// Optional attribute: null means absent and passes validation, while a non-null value must
        /// be 1 to 50 characters long.
        /// </summary>
        protected string _uzivatel;
        [DataMemberAttribute(Name = "uzivatel")]
		[XmlAttribute(AttributeName = "uzivatel")]
        [global::obvaRel.Util.FieldAttribute(Optional = true, NodeUri = "_nclppolrType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "uzivatel", MinLength = 1, MaxLength = 50)]
		[CD.MaxLength(50)]
		public string uzivatel {
            get {
				return _uzivatel;
            }
            set {if (value != _uzivatel) {
					_uzivatel = value;
					NotifyPropertyChanged();
				}}
        }
        protected string _cis_klic;
        [DataMemberAttribute(Name = "cis_klic")]
		[XmlAttribute(AttributeName = "cis_klic")]
        [global::obvaRel.Util.FieldAttribute(Optional = true, NodeUri = "_nclppolrType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", Label = "cis_klic", MinLength = 1, MaxLength = 50)]
		[CD.MaxLength(50)]
		public string cis_klic {
            get {
				return _cis_klic;
            }
            set {if (value != _cis_klic) {
					_cis_klic = value;
					NotifyPropertyChanged();
				}}
        }
		
		/// <summary>
		/// Excluded from both XML serialization and database mapping, so it is never written or
		/// read by Serialize and Deserialize.
		/// </summary>
		[XmlIgnore]
		[Sch.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set;}
		
		private AccessControl _AccessControl;
        /// <summary>
        /// XmlIgnore wins over XmlElement, so XmlSerializer skips this back-reference and does not
        /// recurse from a child into its parent.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "_nclppolrType:__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [Sch.NotMapped]
        public Object __Parent { get; set; }

        /// <summary>
        /// Created lazily on first read, so callers never receive null.
        /// </summary>
        [Sch.NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl { get { return _AccessControl = _AccessControl ?? new AccessControl();} }

		private AccessControl _AccessControlPrev;
        [Sch.NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev = _AccessControlPrev ?? new AccessControl();} }
		
        /// <summary>
        /// Hook for subclasses; the parameterless constructor calls it after the VETA list is
        /// created.
        /// </summary>
        public virtual void InitDefaults() {}

        /// <summary>
        /// Exceptions thrown by subscribers are caught and traced, so a failing handler cannot
        /// abort the setter that raised the event; NotifyListener is called either way.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
            try {
                if (_PropertyChangedHandler != null) _PropertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            } catch(Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes onto an element the caller has already opened (see SerializeAsElement).
        /// Attributes must come before the VETA child elements, because XmlWriter cannot add
        /// attributes once content has been written.
        /// </summary>
        virtual public void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, AT.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, AT.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            // A null or empty VETA list produces no child elements.
            if (VETA != null) foreach (var obj in VETA) obvaRel.Util.XmlUtil.WriteSerializableElement(xw, obj, "VETA", "");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_nclppolrType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag and leaves it on the node after the
        /// end tag. Each attribute parse runs inside xr.Try together with its schema file and line.
        /// </summary>
        public static _nclppolrType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var o = new _nclppolrType();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = AT.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = AT.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            // Moves back from the last attribute visited to the element node, so IsEmptyElement
            // and Depth below describe the element itself.
            xr.MoveToElement();
            
            // For a non-empty element the depth is recorded, the reader steps to the first child,
            // and consecutive VETA elements are read; each nested Deserialize ends past its own
            // element, as this one does.
            if (!xr.IsEmptyElement) {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                
                xr.Read();
                var veta = new BindingList<nclppolrVetaType>();
                // Stops at the first node that is not a VETA element in the empty namespace.
                while (nclppolrVetaType.CanDeserialize(xr, "VETA", "")) {
                veta.Add(nclppolrVetaType.Deserialize(xr));
                }
                // Assigning through the setter sets __Parent on every parsed item and hooks
                // ListChanged.
                o.VETA = veta;

                // Any remaining content, such as unknown children or text, is skipped by reading
                // until the reader returns to the element's depth, which is its end tag.
                if(xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth);
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing element, so the caller's loop sees
            // the next sibling.
            xr.Read();xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parse errors and leftover input are collected on the reader rather than thrown at once.
        /// Content still unread after the root produces a NotFullyParsedException, and
        /// ThrowExceptionsIfAny then reports them all together.
        /// </summary>
        public static _nclppolrType Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _nclppolrType o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }catch(Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static _nclppolrType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static _nclppolrType DeserializeFromFile(string path) {
            using (var sr = System.IO.File.OpenRead(path)) {
               return Deserialize(sr);
            }
        }
        
        /// <summary>
        /// The file is copied into memory asynchronously, then parsed synchronously from that
        /// memory stream after rewinding it to position 0.
        /// </summary>
        public static async System.Threading.Tasks.Task<_nclppolrType> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (var sr = System.IO.File.OpenRead(path)) {
                    await sr.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// Matches only an element node with exactly this local name and namespace; attributes,
        /// text and end tags return false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }



        /// <summary>
        /// calledFromDerived skips the OnBeforeValidate and Validate hooks, so a subclass that
        /// calls this base runs them only once. For an anonymous call the element is numbered from
        /// a context counter: with path "doc" and a counter value of 0, the path becomes
        /// "doc/nclppolr[1]".
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, Boolean anonymous = true, Boolean calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous) {
                index = ctx.GetCountOfElementAndIncrement("nclppolr");
                path = (path == null ? "" : path + "/") + "nclppolr" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // Children are validated before this element's own attributes, so their violations are
            // reported first.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
			
            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }


        /// <summary>
        /// Each item is validated with anonymous false under a one-based path such as
        /// ".../VETA[1]", while the zero-based position is passed as index.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.VETA != null && this.VETA.Count() > 0) {
                var i=0;
                foreach(var obj in this.VETA) {
                    obj.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i+1) + "]" , false, false, i);
					i++;
                }
            }
        }

        /// <summary>
        /// Only presence is checked here; the value itself is not inspected.
        /// </summary>
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.dat_gen == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 428});
        }

        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.cas_gen == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 429});
        }

        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.ver_nclp == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 430});
            else {
                if(this.ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 430});
                if(this.ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 430});
            }
        }

        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.ver_ds == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 431});
            else {
                if(this.ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 431});
                if(this.ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 431});
            }
        }

        /// <summary>
        /// Null is allowed for this optional attribute, so only a non-null value is length-checked.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.uzivatel != null) {
                if(this.uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 432});
                if(this.uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 432});
            }
        }

        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if(this.cis_klic != null) {
                if(this.cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 433});
                if(this.cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr = 433});
            }
        }




        /// <summary>
        /// Applies one action chosen by its path, with a null path treated as ""; unknown paths are
        /// ignored. Insert appends the action's values to VETA. Delete removes the single item for
        /// which GetActions against the previous value yields no actions, meaning their contents
        /// are equal; Single throws if zero or several items match.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			string p = action.Path ?? "";
			switch(p) {
				case "VETA": {
					if(action.ActionKind == "insert") obvaRel.Util.LinqUtil.AddRange(VETA, action.GetValues<nclppolrVetaType>());
					else if(action.ActionKind == "delete")
						VETA.Remove(
							VETA.Where(o => o.GetActions(new ActionsContext(), ((nclppolrVetaType)action.PrevValue._choice_0.AnyValue[0])).Count == 0)
							.Single()
						);
					break;
				}
				case "dat_gen": {
					// Reading .Value on the nullable throws if the action carries no date.
					dat_gen = action.Value._choice_0.DateValue.Value;
					break;
				}
				case "cas_gen": {
					cas_gen = action.Value._choice_0.TimeValue.Value;
					break;
				}
				case "ver_nclp": {
					ver_nclp = action.Value._choice_0.StringValue;
					break;
				}
				case "ver_ds": {
					ver_ds = action.Value._choice_0.StringValue;
					break;
				}
				case "uzivatel": {
					uzivatel = action.Value._choice_0.StringValue;
					break;
				}
				case "cis_klic": {
					cis_klic = action.Value._choice_0.StringValue;
					break;
				}
			}
        }
        /// <summary>
        /// Joins the non-empty parts with ", ", putting the VETA items first; null fields are
        /// omitted rather than printed as blanks.
        /// </summary>
        public override string ToString() {
            return String.Join(", ", new[] {
				VETA == null ? "" : obvaRel.Util.LinqUtil.Join(VETA.Select(o => o?.ToString() ?? ""), ", "),
                dat_gen?.ToString() ?? "",
                cas_gen?.ToString() ?? "",
                ver_nclp ?? "",
                ver_ds ?? "",
                uzivatel ?? "",
                cis_klic ?? ""
            }.Where(o => o != ""));
        }
        /// <summary>
        /// Untyped entry point; any object other than _nclppolrType makes the cast throw.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (_nclppolrType)newVersion);
        }
        /// <summary>
        /// With a null newVersion this instance is treated as newly created. A create action is
        /// emitted, followed by a diff from a blank instance built with initDefaults false, so VETA
        /// is null and every set field shows up as an update. Otherwise VETA is diffed as a
        /// collection and each scalar that differs adds one update holding both its old and new
        /// value.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _nclppolrType newVersion) {
            var res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var prevVersion = this;
            if(newVersion == null) {
                prevVersion = new _nclppolrType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(prevVersion.GetActions(ctx, newVersion));
                return res;
            } else {
                res.AddObjectCollectionUpdate(ctx, "VETA", prevVersion.VETA, newVersion.VETA);
                if(prevVersion.dat_gen != newVersion.dat_gen) res.AddUpdate("dat_gen", prevVersion.dat_gen, newVersion.dat_gen);
                if(prevVersion.cas_gen != newVersion.cas_gen) res.AddUpdate("cas_gen", prevVersion.cas_gen, newVersion.cas_gen);
                if(prevVersion.ver_nclp != newVersion.ver_nclp) res.AddUpdate("ver_nclp", prevVersion.ver_nclp, newVersion.ver_nclp);
                if(prevVersion.ver_ds != newVersion.ver_ds) res.AddUpdate("ver_ds", prevVersion.ver_ds, newVersion.ver_ds);
                if(prevVersion.uzivatel != newVersion.uzivatel) res.AddUpdate("uzivatel", prevVersion.uzivatel, newVersion.uzivatel);
                if(prevVersion.cis_klic != newVersion.cis_klic) res.AddUpdate("cis_klic", prevVersion.cis_klic, newVersion.cis_klic);

                return res;
            }
        }
        /// <summary>
        /// If ctx already maps this object, the children of the existing node are copied into _n
        /// instead of being rebuilt. The object is registered before its children are added, so a
        /// reference back to it hits the map rather than recursing.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_nclppolrType" };
            if (ctx.TryGetNode(this, out Node n)) { _n.AddChildrenFromTypeNode(n); return _n; }
            ctx.AddNode(this, _n);
            // Required attributes always get a node, with Value "" when null; the optional ones
            // below are added only when non-null.
            _n.Add(new obvaRel.Xsd.Node { Name = "dat_gen", Label = "dat_gen", Value = dat_gen?.ToString() ?? "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node { Name = "cas_gen", Label = "cas_gen", Value = cas_gen?.ToString() ?? "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
            if(uzivatel != null) _n.Add(new obvaRel.Xsd.Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
            if(cis_klic != null) _n.Add(new obvaRel.Xsd.Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
            // Only items implementing ITree get a node, and the index counts only those items,
            // starting at 0.
            if (VETA != null) { var index=0; foreach (var obj in VETA.OfType<obvaRel.Xsd.ITree>()) { _n.Add(obj.ToNode(new obvaRel.Xsd.Node { Name = "VETA", Label = "VETA", ValueObj = obj, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); index++; } }
			_n.ValueObj = this;
            return _n;
        }
    }
    #pragma warning restore 1591
}
