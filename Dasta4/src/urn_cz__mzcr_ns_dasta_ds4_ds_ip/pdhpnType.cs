/*
 * Models one XML element type that has a required one-character stav attribute and a list of
 * chyba_pd child elements. It carries that data between XML, schema validation, change-action
 * lists, copies and a display tree. Deserialize reads the attributes first and then the child
 * elements up to the end tag, and it records problems on the reader instead of throwing; Serialize
 * writes the same shape back. The property setters raise change notifications and set each child's
 * __Parent. GetActions compares this instance with a newer one to build actions, and
 * ProcessDocumentAction applies actions by path, finding children by their kod value.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {

    using System.Diagnostics;
    using System.Xml;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Util = obvaRel.Util;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

    /// <summary>
    /// *pdhpn – potvrzení doručení souboru (ČSSZ)
    /// </summary>
    [Util.Field(Label = "*pdhpn – potvrzení doručení souboru (ČSSZ)", Description = "Potvrzení příjemce, že zasílaný soubor obdržel.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pdhpnType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="pdhpnType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class pdhpnType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<pdhpnType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
		
        
		/// <summary>
		/// Backing delegate for the PropertyChanged event; the attribute keeps it out of
		/// serialization.
		/// </summary>
		[global::System.NonSerializedAttribute()]
	    private PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// The NonSerialized attribute here applies to _AccessControl below, which the
		/// AccessControl getter creates on first use.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Created on first read of AccessControlPrev; unlike _AccessControl it carries no
        /// NonSerialized attribute.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Stays null when the object is built with the bool constructor; the other constructor
        /// fills it through the setter.
        /// </summary>
        protected BindingList<chyba_pdType> _chyba_pd;

        /// <summary>
        /// Backing value for the stav attribute; ValidateStav accepts only "A" or "N".
        /// </summary>
        protected string _stav;
        
        /// <summary>
        /// Assigns the list through the setter, so the ListChanged handler is attached before any
        /// items arrive.
        /// </summary>
        public pdhpnType() {
            this.chyba_pd = new BindingList<chyba_pdType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Leaves chyba_pd and stav null; GetActions uses such an instance as an empty baseline to
        /// compare against.
        /// </summary>
        public pdhpnType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        virtual public void InitDefaults() {
        }

        public event PropertyChangedEventHandler PropertyChanged {
			
			// Lock-free subscribe: CompareExchange writes the combined delegate only if no other
			// thread changed the field since it was read, and otherwise the loop retries with the
			// newer value.
			add { PropertyChangedEventHandler a = _propertyChanged; PropertyChangedEventHandler b; do { b = a;PropertyChangedEventHandler c = (PropertyChangedEventHandler)System.Delegate.Combine(b, value); a = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, c, b); } while (a != b); } 
			
			remove { PropertyChangedEventHandler a = _propertyChanged; PropertyChangedEventHandler b; do { b = a;PropertyChangedEventHandler c = (PropertyChangedEventHandler)System.Delegate.Remove(b, value); a = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, c, b); } while (a != b); } 
        }
				
		/// <summary>
		/// Exceptions thrown by subscribers are traced and swallowed, so NotifyListener below still
		/// runs.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "") {
            try {
                if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) { Trace.WriteLine(ex); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

        /// <summary>
        /// Writes only the content of the element, not its start or end tag, so the caller must
        /// already have opened the element; stav is written before the children because attributes
        /// must come before child content.
        /// </summary>
        virtual public void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.stav, "stav", "");
            if (this.chyba_pd != null) foreach (INativeSerializable o in this.chyba_pd) {
			    XmlUtil.WriteSerializableElement(xw, o, "chyba_pd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		    }
        }

        /// <summary>
        /// Wraps Serialize in an element named pdhpnType in the ds_ip namespace.
        /// </summary>
        virtual public void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("pdhpnType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. Each attribute key is built as namespace
        /// + ":" + local name, so an unqualified stav becomes ":stav"; an unqualified attribute foo
        /// gives ":foo", which is recorded as unexpected while parsing goes on.
        /// </summary>
        public static pdhpnType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                HashSet<string> expected = new HashSet<string>(new string[] {
                    ":stav"
                });
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2304 });
                } while (xr.MoveToNextAttribute());
            }

            pdhpnType o = new pdhpnType();
            // Read failures are recorded through Try together with the schema line, not thrown.
            if (xr.MoveToAttribute("stav", "")) xr.Try(delegate {
			    o.stav = xr.ReadContentAsString();
            }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2308);
            // Returns from the attributes to the element, so IsEmptyElement and Depth refer to the
            // element itself.
            xr.MoveToElement();

            if (!xr.IsEmptyElement) {
                // The depth is recorded so that recovery can skip forward to this element's own
                // end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

            	// Collects consecutive chyba_pd elements and stops at the first node that is not
            	// one. Assigning the list through the setter sets each item's __Parent.
            	var c0l = new BindingList<chyba_pdType>();
           		while (chyba_pdType.CanDeserialize(xr, "chyba_pd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { 
                    c0l.Add(chyba_pdType.Deserialize(xr));
                }
                o.chyba_pd = c0l;

                // Any other node here is recorded, and then the reader skips forward until it is
                // back at this element's depth, which is its end tag.
                if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2304 }); while (xr.Read() && xr.Depth != depth) ; }
            } else xr.ObjectParsingStart(o);

            // Consumes the end tag or the empty element, leaving the reader on the next sibling
            // for the caller's loop.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Matches only element nodes with the exact local name and namespace; attributes and text
        /// never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// calledFromDerived suppresses the before and after hooks, so a derived Validate can call
        /// this one without running them twice.
        /// </summary>
        virtual public void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateChyba_pd(ctx, path);
            ValidateStav(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateChyba_pd(ValidationContext ctx, string path = null) {
            if (this.chyba_pd != null && this.chyba_pd.Count() > 0) { int s = 0;
                // Path example: with path "a", the second item gets
                // "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}chyba_pd[2]". The path position is 1-based,
                // while the index argument is 0-based (here 1).
                foreach (var o in this.chyba_pd) { o.Validate(ctx, $"{((path==null) ? "" : path+"/")}Q{{urn:cz-mzcr:ns:dasta:ds4:ds_ip}}chyba_pd[{s + 1}]", false, false, s++); }
            }
        }

        public void ValidateStav(ValidationContext ctx, string path = null) {
            if (this.stav != null) {
                // A null stav produces only a Required violation. A non-null value is checked for
                // the enumeration and for length separately, so "AB" or "" each produce two
                // violations.
                if (!(new [] { "A", "N" }).Contains(this.stav ?? "" )) ctx.AddViolation(new SchemaViolation(path + "[@stav]", "Enumeration", "new []{\"A\", \"N\"}", this.stav, this.stav) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2308 });
                if (!(this.stav.Length == 1)) ctx.AddViolation(new SchemaViolation(path + "[@stav]", "Length", "1", this.stav.Length, this.stav) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2308 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@stav]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2308 });
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public https___ezprava_net_xsd.BlockType Block { get; set; }

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControl {
            get { 
                // Creates the object on first access and caches it, so the getter never returns
                // null.
                return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// A null Path is treated as "", and the path must equal "chyba_pd" or "stav" exactly; any
        /// other path or ActionKind leaves the object unchanged. Update and delete find the child
        /// whose kod equals action.Key, with a null kod treated as "".
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            string path = action.Path ?? "";

            if (path.Length == 8 && path[0] == 'c' && path[1] == 'h' && path[2] == 'y' && path[3] == 'b' && path[4] == 'a' && path[5] == '_' && path[6] == 'p' && path[7] == 'd') {
                if (action.ActionKind=="insert") {
                    chyba_pd.AddRange(action.GetValues<chyba_pdType>());
                }
                else if (action.ActionKind=="update") {
                    action.ChildBlocks.ApplyChanges<chyba_pdType>(chyba_pd.GetValue(action.Key, x => x.kod ?? "" ));
                }
                else if (action.ActionKind=="delete") {
                    chyba_pdType o = chyba_pd.GetValue(action.Key, x => x.kod ?? "" );
                    chyba_pd.Remove(o);
                }
            }

            else if (path.Length == 4 && path[0] == 's' && path[1] == 't' && path[2] == 'a' && path[3] == 'v') {
                // Assigns through the setter, so stav and stav_RefResolver notifications fire.
                stav=action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        /// The cast throws for an argument of another type, while null passes through to the
        /// creation branch.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (pdhpnType)newVersion);
        }

        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, pdhpnType newVersion) {
            List<https___ezprava_net_xsd.DocumentAction> list = new List<https___ezprava_net_xsd.DocumentAction>();
     
            pdhpnType old = this;
            // A null newVersion means creation: a create action is emitted, and then the current
            // values are emitted as changes from an empty instance built with the bool
            // constructor.
            if (newVersion == null) {
                old = new pdhpnType(false);
                newVersion = this;
                list.AddCreateAction(this);
                list.AddRange(old.GetActions(ctx, newVersion));
                return list;
            }
            
            // Children in the old and new lists are paired by kod, with a null kod treated as "".
            list.AddObjectCollectionUpdate<chyba_pdType, string>(ctx, "chyba_pd", old.chyba_pd, newVersion.chyba_pd, x => x.kod ?? "" );
            // String != compares values, so a change from null to "A" gives one update and equal
            // strings give none.
            if (old.stav != newVersion.stav) list.AddUpdate("stav", old.stav, newVersion.stav);
            return list;
        }
		
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="chyba_pd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="chyba_pd")]
        [Util.Field(Label = "specifikace chyby", Description = "pokyny: určení a lokalizace chyby v souboru", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pdhpnType:chyba_pd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BindingList<chyba_pdType> chyba_pd {
            get {
				return this._chyba_pd;
			}
			set {
				// Assigning the same list instance does nothing. A new list has each existing item
				// parented to this object and gets its own ListChanged handler.
				if (value != this._chyba_pd)
				{
					this._chyba_pd = value;
					if (value != null) {
						foreach (chyba_pdType o in value) { o.__Parent = this; }
						
						this.chyba_pd.ListChanged += new ListChangedEventHandler((sender, e) => {
                            // Newly added items are parented, and every list change, including
                            // removals, notifies the listener under "chyba_pd".
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) value[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("chyba_pd"));
						});
					}

                    // Also raised when the list is set to null.
                    this.NotifyPropertyChanged("chyba_pd");
				}
			}
		}
		
		[global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="stav")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(1)]
        [Util.Field(Label="indikace bezchybného přijetí souboru", Enumeration = new string[] { "A", "N" }, Length = 1, Description="", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pdhpnType:stav", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="stav")]
		public string stav {
			get
			{
				return this._stav;
			}
			set
			{
				// Unchanged values raise nothing; a real change also notifies stav_RefResolver
				// because that property is derived from stav.
				if (value != this._stav)
				{
					this._stav = value;
                    this.NotifyPropertyChanged("stav");
                    this.NotifyPropertyChanged("stav_RefResolver");
				}
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="stav_RefResolver")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="stav_RefResolver")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pdhpnType:stav_RefResolver")]
        public string stav_RefResolver {
				// Returns a fixed description for "A" or "N"; any other value, including null,
				// gives null.
				get { 
					if (this._stav == "A") return "soubor přijat bez chyby";
					if (this._stav == "N") return "soubor přijat, ale je chybný (syntaktická nebo sémantická chyba); výčet chyb může být uveden v\u00A0elementu chyba_pd";
					return null;
				}
			}
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pdhpnType:__Parent")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent { get; set; }
		    
        /// <summary>
        /// Forwards to the overload for the base type through a cast, then returns the same dest.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.pdhpn CopyTo(Dasta4.http___tempuri_org_ds032002.pdhpn dest, MappingContext ctx) {
            CopyTo((Dasta4.http___tempuri_org_ds032002._pdhpnType)dest, ctx);
            return dest;
        }

        public Dasta4.http___tempuri_org_ds032002._pdhpnType CopyTo(Dasta4.http___tempuri_org_ds032002._pdhpnType dest, MappingContext ctx) {
            // Exceptions are collected in ctx rather than thrown, so dest may be only partly
            // filled. A null or empty source list leaves dest.chyba_pd as it was.
            try {
                if (this.chyba_pd != null && this.chyba_pd.Any()) { dest.chyba_pd = this.chyba_pd.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.chyba_pd(), ctx)).ToBindingList(); }
			    dest.stav=this.stav;
            } catch (Exception ex) { ctx.AddException(ex); }
            return dest;
        }

		public pdhpnType CopyTo(pdhpnType dest, MappingContext ctx) {
            // If dest is already recorded in the context, the method returns at once, so an object
            // reached twice is copied only once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // An empty source list leaves dest's list untouched; in Clone that is the empty list
            // made by the constructor.
            if (this.chyba_pd != null && this.chyba_pd.Any()) dest.chyba_pd = this.chyba_pd.Select(o => o.CopyTo(ctx.GetInstance<chyba_pdType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
            
        /// <summary>
        /// Uses a new context on every call, so no instances are shared between separate clones.
        /// </summary>
        public object Clone() {
            return CopyTo(new pdhpnType(), new MappingContext());
        }

		/// <summary>
		/// Copies only the scalar stav and leaves the child list alone.
		/// </summary>
		public pdhpnType CopyToAtomic(pdhpnType dest) {
			dest.stav=this.stav; 
			return dest;
		}
		
        public override string ToString() {
            // Example: two children shown as "x" and "y" with stav "A" give "x, y, A". Empty parts
            // are dropped, so no children and a null stav give "".
            string[] arr = new string[] { chyba_pd == null ? "" : chyba_pd.Select(o => $"{o}").Join(", "), stav ?? "" };
            return arr.Where(o => o != "").Join(", ");
        }

		/// <summary>
		/// If this object is already mapped, the method copies the existing node's children instead
		/// of recursing, which keeps repeated references finite. The node is registered before the
		/// children are added, so a back-reference from a child finds it.
		/// </summary>
		virtual public Node ToNode(Node _n=null, INodeMap ctx = null) {
		    if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "pdhpnType" };
            if (ctx.TryGetNode(this, out Node existing)) { _n.AddChildrenFromTypeNode(existing); return _n; }
            ctx.AddNode(this, _n);
            // The stav node is added only when stav is non-null, whereas the stav_RefResolver node
            // is always added, with Value "" when the description is null.
            if (this.stav != null) { object value_stav = stav; _n.Add(new Node() { Name = "stav", Label = "indikace bezchybného přijetí souboru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEB.htm", Value = "" + value_stav, ValueObj = value_stav ?? "", MinOccurs = 1, MaxOccurs = 1 });
            }
            // Only items that implement ITree are added, and the index counts only those items.
            if (this.chyba_pd != null) { var index_chyba_pd = 0; foreach (var o in this.chyba_pd.OfType<ITree>()) { _n.Add(o.ToNode(new Node() { Name = "chyba_pd", Label = "specifikace chyby", Description = "pokyny: určení a lokalizace chyby v souboru", ValueObj=o, Index = index_chyba_pd++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
			    } }
            { object value_stav_RefResolver = this.stav_RefResolver; _n.Add(new Node() { Name = "stav_RefResolver", Label = "stav_RefResolver", Value = "" + value_stav_RefResolver, ValueObj=value_stav_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
            }
            // Links the finished node back to this object.
            _n.ValueObj = this;
			return _n;
		}
		
    }
}
