/*
 * Holds one record made of a list of VETA child items and six attributes, and moves it between
 * XML, validation, change tracking and a display tree. Two of the attributes are a required date
 * and time, two are required short strings and two are optional strings. Deserialize reads the
 * attributes first and then the VETA child elements, and Serialize writes them back in the same
 * order. Setters raise change notifications, and the VETA setter also makes each item point back
 * to this object through __Parent. GetActions diffs two instances into field-level actions,
 * ProcessDocumentAction applies such actions by matching the action path, and Validate reports
 * length and presence rules to a shared context.
 */
#pragma warning disable 1591 // disable warning for missing comments

namespace Dasta4.Nclp {


    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Diagnostics;
    using System.Linq;
    using System.ComponentModel;
    
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
	using System.Runtime.Serialization;
	
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	
    using obvaRel.Util;
    using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using Dasta4;
	
    // path: _nclpnduvType
    [Field(NodeUri = "_nclpnduvType", XsdFile = xsd_file)]
    [DataContract(Name="_nclpnduvType", Namespace="")]
    public class _nclpnduvType : INativeSerializable, IValidatable, IVersioned<_nclpnduvType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
	
		/// <summary>
		/// Schema reference stamped into every Field attribute, every xr.Try parse call and every
		/// SchemaViolation, so that errors can point back to the schema.
		/// </summary>
		private const string xsd_file = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd";
	
        /// <summary>
        /// Backing delegate for PropertyChanged, changed only through the compare-and-swap loops in
        /// the add and remove accessors.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedEvent;
		
		/// <summary>
		/// Both AccessControl fields stay null until their getters first run.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		
        /// <summary>
        /// Deserialize uses this constructor, so an object read from an empty element keeps this
        /// empty VETA list instead of null.
        /// </summary>
        public _nclpnduvType() {
			// Assigning through the property, not the field, hooks ListChanged on the new list and
			// raises PropertyChanged for VETA.
			VETA = new BindingList<nclpnduvVetaType>();
            
			InitDefaults();
        }
        /// <summary>
        /// With this constructor VETA stays null; GetActions builds a blank previous version this
        /// way, so every field set on the other instance counts as a change.
        /// </summary>
        public _nclpnduvType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Empty hook for derived types; the parameterless constructor always calls it, the other
        /// only when initDefaults is true.
        /// </summary>
        public virtual void InitDefaults() {
		}
		// field: VETA
		protected BindingList<nclpnduvVetaType> _VETA;

		// field: dat_gen
		protected Date? _dat_gen;

		// field: cas_gen
		protected Time? _cas_gen;

		// field: ver_nclp
		protected string _ver_nclp;

		// field: ver_ds
		protected string _ver_ds;

		// field: uzivatel
		protected string _uzivatel;

		// field: cis_klic
		protected string _cis_klic;


		// property changed
		
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                // Reads the current delegate, combines it with the new handler and swaps it in
                // only if the field still holds what was read, retrying otherwise so that
                // concurrent subscriptions are not lost.
                var handler2 = PropertyChangedEvent;
                PropertyChangedEventHandler handler3;
                do {
                    handler3 = handler2;
                    var newHandler = (PropertyChangedEventHandler)Delegate.Combine(handler3, value);
                    handler2 = Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, handler3);
                } while (handler2 != handler3);
            }
            remove {
                // Same retry loop as add, removing the handler instead of combining it.
                var handler2 = PropertyChangedEvent;
                PropertyChangedEventHandler handler3;
                do {
                    handler3 = handler2;
                    var newHandler = (PropertyChangedEventHandler)Delegate.Remove(handler3, value);
                    handler2 = Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, handler3);
                } while (handler2 != handler3);
            }
        }        
       
        
        /// <summary>
        /// Exceptions thrown by subscribers are written to Trace and swallowed, so NotifyListener
        /// still runs with the same property name after a failing handler.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
			try
			{
				if (PropertyChangedEvent != null)
					PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Attributes are written before any VETA element because XmlWriter accepts attributes only
        /// before element content; a null VETA writes no children.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            if (VETA != null)
                foreach(var v in VETA) XmlUtil.WriteSerializableElement(xw, v, "VETA", "");
        }
        
        /// <summary>
        /// Opens an element named after the type in the empty namespace; Serialize on its own
        /// expects the caller to have opened the element already.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_nclpnduvType", ""); 
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start element. Each attribute that is present is parsed inside
        /// xr.Try with its schema line number, and the reader ends just past this element's end tag
        /// or past the empty element. ObjectParsingStart runs in both branches before
        /// ObjectParsingEnd.
        /// </summary>
        public static _nclpnduvType Deserialize(XmlReaderEx xr) {
            var o = new _nclpnduvType();
            if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => {o.dat_gen = Date.Parse(xr.ReadContentAsString());}, xsd_file, 428);
            if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => {o.cas_gen = Time.Parse(xr.ReadContentAsString());}, xsd_file, 429);
            if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => {o.ver_nclp = xr.ReadContentAsString();}, xsd_file, 430);
            if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => {o.ver_ds = xr.ReadContentAsString();}, xsd_file, 431);
            if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => {o.uzivatel = xr.ReadContentAsString();}, xsd_file, 432);
            if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => {o.cis_klic = xr.ReadContentAsString();}, xsd_file, 433);
            // MoveToAttribute leaves the reader on an attribute, so it must go back to the element
            // before IsEmptyElement and Depth are read.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
				BindingList<nclpnduvVetaType> col1 = new BindingList<nclpnduvVetaType>();
                // Collects only a consecutive run of VETA elements in the empty namespace, so a
                // VETA that comes after any other child element is not collected.
                while(nclpnduvVetaType.CanDeserialize(xr, "VETA", "")) {
                    col1.Add(nclpnduvVetaType.Deserialize(xr));
                }
                // Replaces the constructor's list even when it has zero items, so the setter
                // parents every item and subscribes to the new list.
                o.VETA = col1;
                // If an unknown child element follows the VETA run, the reader skips forward until
                // it is back at the starting depth, which is this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != depth) {}
                }
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }        
				
		// open class scope is '_nclpnduvType'
		public static _nclpnduvType Deserialize(Stream sr, string path = null) {
			// Errors are gathered on the reader rather than raised one at a time: a parse failure,
			// or leftover content after the root, is added and then passed to ThrowExceptionsIfAny
			// before o is returned.
			using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _nclpnduvType o = null;
				try {
					o = _nclpnduvType.Deserialize(xr);
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static _nclpnduvType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return _nclpnduvType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static _nclpnduvType DeserializeFromFile(string path) {
			using(var fs = File.OpenRead(path)) {
				return _nclpnduvType.Deserialize(fs);
			}
		}
		
		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses synchronously from that
		/// buffer.
		/// </summary>
		public async static Task<_nclpnduvType> DeserializeFromFileAsync(string path) {
			using(var fs = new MemoryStream()) {
				using(var fr = File.OpenRead(path)) {
					await fr.CopyToAsync(fs);
				}
				// Without this rewind the reader would start at the end of the copied data and
				// find nothing.
				fs.Position = 0;
				return _nclpnduvType.Deserialize(fs);
			}
		}
        /// <summary>
        /// True only when the reader sits on a start element with exactly this local name and
        /// namespace; a text node or end tag always gives false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
		// close class scope '_nclpnduvType'

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("nclpnduv");
				path = $"{(path == null ? "" : path + "/")}{@"nclpnduv"}{(index.HasValue ? "["+(index+1)+"]" : "")}";
			}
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
		/// Each item is validated as non-anonymous with its own 1-based path, so the third item
		/// gets ".../VETA[3]" and index 2.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null) {
			if (VETA != null && VETA.Count() > 0) {
				int i = 0;
				foreach(var v in VETA) {
					v.Validate(ctx, $"{(path == null ? "" : path + "/")}{@"VETA"}[{i + 1}]", false, false, index: i);
					++i;
				}
			}
		}
		/// <summary>
		/// Only a missing value is reported; there is no range check on the date or the time.
		/// </summary>
		public void ValidateDat_gen(ValidationContext ctx, string path = null) {
			if (dat_gen != null) {
			} else ctx.AddViolation(new SchemaViolation(path + @"[@dat_gen]", "Required", null, null, null) {XsdPath = xsd_file, XsdLineNr = 428});
		}
		public void ValidateCas_gen(ValidationContext ctx, string path = null) {
			if (cas_gen != null) {
			} else ctx.AddViolation(new SchemaViolation(path + @"[@cas_gen]", "Required", null, null, null) {XsdPath = xsd_file, XsdLineNr = 429});
		}
		/// <summary>
		/// Accepts lengths from 1 to 8: an empty string gives MinLength, nine characters give
		/// MaxLength, and null gives Required.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
			if (ver_nclp != null) {
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) {XsdPath = xsd_file, XsdLineNr = 430});
				if (ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) {XsdPath = xsd_file, XsdLineNr = 430});
			} else ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", "Required", null, null, null) {XsdPath = xsd_file, XsdLineNr = 430});
		}
		public void ValidateVer_ds(ValidationContext ctx, string path = null) {
			if (ver_ds != null) {
				if (ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) {XsdPath = xsd_file, XsdLineNr = 431});
				if (ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) {XsdPath = xsd_file, XsdLineNr = 431});
			} else ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", "Required", null, null, null) {XsdPath = xsd_file, XsdLineNr = 431});
		}
		/// <summary>
		/// Optional, so null passes, but an empty string still violates MinLength; the upper limit
		/// is 50.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null) {
			if (uzivatel != null) {
				if (uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) {XsdPath = xsd_file, XsdLineNr = 432});
				if (uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + @"[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) {XsdPath = xsd_file, XsdLineNr = 432});
			}
		}
		/// <summary>
		/// Same rules as uzivatel: null passes, and an empty string or more than 50 characters is
		/// reported.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null) {
			if (cis_klic != null) {
				if (cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) {XsdPath = xsd_file, XsdLineNr = 433});
				if (cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + @"[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) {XsdPath = xsd_file, XsdLineNr = 433});
			}
		}
		
		// == IVersioned ==
		
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }
		
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl 
        {
            // Created on first read so callers never get null.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }

		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev 
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }

        // open method scope
        public void ProcessDocumentAction(DocumentActionType action) {
            // A null path becomes empty, which matches no branch and leaves the object unchanged.
            var actionPath = action.Path ?? "";

			#region VETA, index 
			// The character comparisons amount to string equality, and the else chain ensures at
			// most one branch runs per action.
			if(actionPath.Length==4 && actionPath[0]=='V' && actionPath[1]=='E' && actionPath[2]=='T' && actionPath[3]=='A') {
			// Insert appends the action's values. Delete removes the one item whose diff against
			// the previous value yields no actions, and Single throws if zero or several items
			// match. Other action kinds on VETA do nothing.
			if(action.ActionKind == "insert") {
        		VETA.AddRange(action.GetValues<nclpnduvVetaType>());
			} else if(action.ActionKind == "delete") {
				var val = (nclpnduvVetaType)((BindingList<object>)action.PrevValue._choice_0.AnyValue)[0];
				var col = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
				VETA.Remove(col);
			}
			} else
			#endregion VETA

			#region dat_gen, index 
			if(actionPath.Length==7 && actionPath[0]=='d' && actionPath[1]=='a' && actionPath[2]=='t' && actionPath[3]=='_' && actionPath[4]=='g' && actionPath[5]=='e' && actionPath[6]=='n') {
			// Nullable.Value throws if the action carries no date.
			dat_gen = action.Value._choice_0.DateValue.Value;
			} else
			#endregion dat_gen

			#region cas_gen, cis_klic, index 
			if(actionPath.Length>=1 && actionPath[0]=='c') {
			if(actionPath.Length==7 && actionPath[1]=='a' && actionPath[2]=='s' && actionPath[3]=='_' && actionPath[4]=='g' && actionPath[5]=='e' && actionPath[6]=='n') {
			cas_gen = action.Value._choice_0.TimeValue.Value;
			} else
			if(actionPath.Length==8 && actionPath[1]=='i' && actionPath[2]=='s' && actionPath[3]=='_' && actionPath[4]=='k' && actionPath[5]=='l' && actionPath[6]=='i' && actionPath[7]=='c') {
			cis_klic = action.Value._choice_0.StringValue;
			}
			} else
			#endregion cis_klic

			#region ver_nclp, ver_ds, index
			if(actionPath.Length>=4 && actionPath[0]=='v' && actionPath[1]=='e' && actionPath[2]=='r' && actionPath[3]=='_') {
			if(actionPath.Length==8 && actionPath[4]=='n' && actionPath[5]=='c' && actionPath[6]=='l' && actionPath[7]=='p') {
			ver_nclp = action.Value._choice_0.StringValue;
			} else
			if(actionPath.Length==6 && actionPath[4]=='d' && actionPath[5]=='s') {
			ver_ds = action.Value._choice_0.StringValue;
			}
			} else
			#endregion ver_ds

			#region uzivatel, index 
			if(actionPath.Length==8 && actionPath[0]=='u' && actionPath[1]=='z' && actionPath[2]=='i' && actionPath[3]=='v' && actionPath[4]=='a' && actionPath[5]=='t' && actionPath[6]=='e' && actionPath[7]=='l') {
			uzivatel = action.Value._choice_0.StringValue;
			}
			#endregion uzivatel
		}
		// close method scope

		// open method scope
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (_nclpnduvType)newVersion);
		}
		/// <summary>
		/// A null newVersion treats this object as newly created: a create action, then a diff
		/// against a blank instance, so every non-null field comes out as an update from null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _nclpnduvType newVersion) {
			List<DocumentAction> actions = new List<DocumentAction>();
			var prevVersion = this;
			if (newVersion == null) {
				prevVersion = new _nclpnduvType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(prevVersion.GetActions(ctx, newVersion));
				return actions;
			}

			// The collection diff is delegated; the scalar fields below are compared with !=,
			// which compares strings by value and nullable values by lifted equality.
			actions.AddObjectCollectionUpdate(ctx, "VETA", prevVersion.VETA, newVersion.VETA);

			// For example, a null dat_gen in the previous version and a set one in the new version
			// yields one update whose old value is null.
			if (prevVersion.dat_gen !=  newVersion.dat_gen) {
				actions.AddUpdate("dat_gen", prevVersion.dat_gen, newVersion.dat_gen);
			}
			if (prevVersion.cas_gen !=  newVersion.cas_gen) {
				actions.AddUpdate("cas_gen", prevVersion.cas_gen, newVersion.cas_gen);
			}
			if (prevVersion.ver_nclp !=  newVersion.ver_nclp) {
				actions.AddUpdate("ver_nclp", prevVersion.ver_nclp, newVersion.ver_nclp);
			}
			if (prevVersion.ver_ds !=  newVersion.ver_ds) {
				actions.AddUpdate("ver_ds", prevVersion.ver_ds, newVersion.ver_ds);
			}
			if (prevVersion.uzivatel !=  newVersion.uzivatel) {
				actions.AddUpdate("uzivatel", prevVersion.uzivatel, newVersion.uzivatel);
			}
			if (prevVersion.cis_klic !=  newVersion.cis_klic) {
				actions.AddUpdate("cis_klic", prevVersion.cis_klic, newVersion.cis_klic);
			}
			return actions;
		}
		// close method scope


		

		[DataMember(Name = "VETA")]
		[XmlElement(ElementName="VETA")]
		[Field(Label="VETA", Optional=true, NodeUri = "_nclpnduvType:VETA", XsdFile = xsd_file)]
		public BindingList<nclpnduvVetaType> VETA {
			get {
				return _VETA;
			}
			// Acts only when a different list reference is assigned. Every existing item gets this
			// as parent, and a handler parents later added items and forwards every list change to
			// the listener.
			set	{
				if (value != _VETA) {
					_VETA = value;
					if (_VETA != null)
					{
						foreach (var v in _VETA)
							v.__Parent = this;
						VETA.ListChanged += (sender, e) =>
                        {
                            // Only additions are re-parented; removed items keep their __Parent.
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                            {
                                VETA[e.NewIndex].__Parent = this;
                            }
                            // Any list change reaches the listener, while PropertyChanged for VETA
                            // fires only when the list reference itself is replaced.
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
					}           
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name = "dat_gen")]
        [Field(Label="dat_gen", Required = true, Optional=false, NodeUri = "_nclpnduvType:dat_gen", XsdFile = xsd_file)]			
		public Date? dat_gen {
			get { return _dat_gen; }
			set { 
				// Assigning an equal value raises no notification.
				if (value != _dat_gen) {
					_dat_gen = value;
                    NotifyPropertyChanged();					
				}
			}
		}

		
		[DataMember(Name = "cas_gen")]
        [Field(Label="cas_gen", Required = true, Optional=false, NodeUri = "_nclpnduvType:cas_gen", XsdFile = xsd_file)]			
		public Time? cas_gen {
			get { return _cas_gen; }
			set { 
				// Lifted comparison, so changing null to a value or a value to null counts as a
				// change.
				if (value != _cas_gen) {
					_cas_gen = value;
                    NotifyPropertyChanged();					
				}
			}
		}

		
		[DataMember(Name = "ver_nclp")]
        [Field(Label="ver_nclp", Required = true, Optional=false, MinLength = 1, MaxLength = 8, NodeUri = "_nclpnduvType:ver_nclp", XsdFile = xsd_file)]			
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "ver_nclp")]			
		public string ver_nclp {
			get { return _ver_nclp; }
			set { 
				// Strings compare by value, so assigning an equal copy raises nothing.
				if (value != _ver_nclp) {
					_ver_nclp = value;
                    NotifyPropertyChanged();					
				}
			}
		}

		
		[DataMember(Name = "ver_ds")]
        [Field(Label="ver_ds", Required = true, Optional=false, MinLength = 1, MaxLength = 8, NodeUri = "_nclpnduvType:ver_ds", XsdFile = xsd_file)]			
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "ver_ds")]			
		public string ver_ds {
			get { return _ver_ds; }
			set { 
				if (value != _ver_ds) {
					_ver_ds = value;
                    NotifyPropertyChanged();					
				}
			}
		}

		
		[DataMember(Name = "uzivatel")]
        [Field(Label="uzivatel", Optional=true, MinLength = 1, MaxLength = 50, NodeUri = "_nclpnduvType:uzivatel", XsdFile = xsd_file)]			
        [MaxLength(50)]
        [XmlAttribute(AttributeName = "uzivatel")]			
		public string uzivatel {
			get { return _uzivatel; }
			set { 
				if (value != _uzivatel) {
					_uzivatel = value;
                    NotifyPropertyChanged();					
				}
			}
		}

		
		[DataMember(Name = "cis_klic")]
        [Field(Label="cis_klic", Optional=true, MinLength = 1, MaxLength = 50, NodeUri = "_nclpnduvType:cis_klic", XsdFile = xsd_file)]			
        [MaxLength(50)]
        [XmlAttribute(AttributeName = "cis_klic")]			
		public string cis_klic {
			get { return _cis_klic; }
			set { 
				if (value != _cis_klic) {
					_cis_klic = value;
                    NotifyPropertyChanged();					
				}
			}
		}

		/// <summary>
		/// Set by the parent's VETA setter and list handler; Serialize never writes it.
		/// </summary>
		[DataMember(Name = "__Parent")]
        [XmlElement(ElementName="__Parent")]
		[NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional=false, NodeUri = "_nclpnduvType:__Parent")]	
		public object __Parent { get; set; }

		/// <summary>
		/// Parts that are empty after conversion are dropped before joining with ", ", so null
		/// fields leave no gaps; VETA items use their own ToString.
		/// </summary>
		public override string ToString() {
			var strings = new[] {
				VETA==null?"":VETA.Select(o => o+"").Join(", "),
				dat_gen+"",
				cas_gen+"",
				ver_nclp??"",
				ver_ds??"",
				uzivatel??"",
				cis_klic??""
			};
			return strings.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// Required fields are always added, with empty text for null, while optional strings are
		/// added only when non-null. If ctx already holds a node for this object, its children are
		/// copied instead of being rebuilt.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node{ Name="_nclpnduvType" };
			Node typeNode;
			if(ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// Registering before the children are built means a reference back to this object from
			// inside VETA takes the TryGetNode branch instead of recursing again.
			ctx.AddNode(this, _n);
            _n.Add(new Node{ Name="dat_gen", Label="dat_gen", Value = dat_gen+"", ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node{ Name="cas_gen", Label="cas_gen", Value = cas_gen+"", ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node{ Name="ver_nclp", Label="ver_nclp", Value = ver_nclp ?? "", ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node{ Name="ver_ds", Label="ver_ds", Value = ver_ds ?? "", ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1});
            if(uzivatel != null) _n.Add(new Node{ Name="uzivatel", Label="uzivatel", Value = uzivatel ?? "", ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1});
            if(cis_klic != null) _n.Add(new Node{ Name="cis_klic", Label="cis_klic", Value = cis_klic ?? "", ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1});
            if(VETA != null) {
			int i=0;
			// OfType skips null items, and i counts only yielded items, so indices stay
			// consecutive from 0.
			foreach(var v in VETA.OfType<ITree>()) {
	                _n.Add(v.ToNode(new Node{ Name="VETA", Label="VETA", ValueObj=v, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
				i++;
            }}
 			_n.ValueObj = this;
			return _n;
		}
    }
}

#pragma warning restore 1591 // enable warning for missing comments
