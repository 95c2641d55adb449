/*
 * Models a patient's standard payment relationship as an object tree that reads itself from XML
 * and writes itself back, checks schema rules, diffs two versions into change actions and applies
 * such actions, deep-copies itself or maps into the older _pvType shape, and renders a Node tree.
 * Deserialize fills the typ_pv and dat_ab attributes first, then the optional children _choice_0,
 * a and pv_pacAny in that order, and Serialize writes them in the same order. Child-object setters
 * link the child's __Parent to its owner and raise PropertyChanged. __choiceType_0 holds up to
 * four alternative payer blocks and acts as a single child of pv_pacType in every operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;







namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	/// <summary>
	/// The contract name and namespace match the element that SerializeAsElement writes for this
	/// type.
	/// </summary>
	[DataContract(Name="pv_pacType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label=@"*pv_pac - platební vztah (pouze pro DS4)", Description=@"Definice aktuálního standardního platebního vztahu pacienta (tj. ”kdo běžně hradí”).", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class pv_pacType : INativeSerializable, IValidatable, IVersioned<pv_pacType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors update it with a
        /// compare-and-swap loop rather than a lock.
        /// </summary>
        PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Read and written only through the Block property.
        /// </summary>
        https___ezprava_net_xsd.BlockType block;
		
		// 'choice' member _choice_0
		protected __choiceType_0 __choice_0;

		// 'sequence' member a
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a _a;

		// 'sequence' member pv_pacAny
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _pv_pacAny;

		/// <summary>
		/// Payment type code. Validate requires it and accepts only the seven codes listed in
		/// ValidateTyp_pv.
		/// </summary>
		protected string _typ_pv;

		/// <summary>
		/// Optional timestamp that is written and parsed as the dat_ab attribute.
		/// </summary>
		protected DateTime? _dat_ab;

		// custom properties
		https___ezprava_net_xsd.AccessControl _AccessControl;
		/// <summary>
		/// Both access-control objects are created lazily on the first read of their property, and
		/// nothing else in this class assigns them.
		/// </summary>
		https___ezprava_net_xsd.AccessControl _AccessControlPrev;


		public event PropertyChangedEventHandler PropertyChanged {
			add
			{
				PropertyChangedEventHandler original;
				PropertyChangedEventHandler curr;
				PropertyChangedEventHandler modif;
				do
				{
					original = propertyChanged;
					// The code takes a snapshot, builds the combined delegate and publishes it
					// only if the field still holds the snapshot. Example: if thread B adds a
					// handler between thread A's read and A's exchange, CompareExchange returns
					// B's delegate, which differs from A's original. A then loops and combines
					// with B's result, so B's handler is kept.
					modif = (PropertyChangedEventHandler)Delegate.Combine(original, value);
					curr = Interlocked.CompareExchange( ref propertyChanged, modif, original );
				} while ( curr != original );
			}
			
			remove
			{
				PropertyChangedEventHandler original;
				PropertyChangedEventHandler curr;
				PropertyChangedEventHandler modif;
				do
				{
					original = propertyChanged;
					// Delegate.Remove returns the original unchanged when value is not subscribed,
					// so the loop still ends after one exchange.
					modif = (PropertyChangedEventHandler)Delegate.Remove(original, value);
					curr = Interlocked.CompareExchange( ref propertyChanged, modif, original );
				} while ( curr != original );
			}
		}

		protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "" )
		{
			// A throwing handler is written to Trace and swallowed, so a setter never fails
			// because of a subscriber, and NotifyListener below still runs.
			try
			{
				if (propertyChanged != null)
					propertyChanged( this, new PropertyChangedEventArgs(propertyName) );
			}
			catch (Exception ex)			{ Trace.WriteLine( ex.ToString() );	}
			// Runs after the local handlers whether or not any handler is subscribed.
			this.NotifyListener( new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// InitDefaults sets nothing in this class, so both constructors give the same state unless
		/// a subclass overrides it.
		/// </summary>
		public pv_pacType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to build a blank baseline to diff
        /// against.
        /// </summary>
        public pv_pacType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }

		
        public virtual void InitDefaults() {
		}
	
	    /// <summary>
	    /// Attributes are written before any child element, because XmlWriter accepts attributes
	    /// only directly after a start element. The children follow in the order Deserialize reads
	    /// them: _choice_0, a, pv_pacAny.
	    /// </summary>
	    public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, typ_pv, "typ_pv", "");
            XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab", "");
            // Unlike a and pv_pacAny, the choice is written without an element name or namespace
            // being passed.
            XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
            XmlUtil.WriteSerializableElement(xw, _a, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteSerializableElement(xw, pv_pacAny, "pv_pacAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
	    /// <summary>
	    /// Wraps Serialize in a pv_pacType element. A caller that has already opened the element
	    /// should call Serialize instead.
	    /// </summary>
	    public virtual void SerializeAsElement(XmlWriter xw) {
	        xw.WriteStartElement("pv_pacType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	        Serialize(xw);
	        xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the pv_pacType start element and leaves it on the node after that
		/// element. Unknown attributes and leftover content are recorded with AddException rather
		/// than thrown, so parsing goes on and returns whatever was read.
		/// </summary>
		public static pv_pacType Deserialize(XmlReaderEx xr) {
            pv_pacType o;

            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace, colon, local name. Both allowed attributes have no
                // namespace, so each key starts with a bare colon. Example: typ_pv gives ':typ_pv'
                // and passes, while an attribute foo gives ':foo' and is reported.
                var attrHash = new HashSet<string> { ":typ_pv", ":dat_ab" };
                do {
                    // Namespace declarations and schema-instance attributes such as xsi:type are
                    // skipped, not reported.
                    if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" ||
                        xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")
                        continue;
                    if ( !attrHash.Contains(xr.NamespaceURI + ":" + xr.LocalName ) )
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=411 } );
                } while (xr.MoveToNextAttribute());
            }

            // The object is created after the scan, because the scan only reports attributes and
            // stores no values.
            o = new pv_pacType();
            if (xr.MoveToAttribute("typ_pv", "")) xr.Try(() => o.typ_pv = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 422);
            // If parsing throws inside xr.Try, the assignment never runs, so dat_ab keeps its null
            // default.
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = TypeParser.ParseDateTime(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 435);
            // Moves back from the attributes to the element so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                    // Depth of the pv_pacType element, used to skip to its end tag when unexpected
                    // content is found.
                    var __depth = xr.Depth;
                    xr.ObjectParsingStart(o);

                    // Steps onto the first child. Each optional child below is read only when the
                    // reader is on it, so children must arrive in schema order, and an
                    // out-of-order child is left for the leftover check.
                    xr.Read();
                    // The choice has no wrapper element: its CanDeserialize ignores both arguments
                    // and looks for pv_zp, pv_zpeu, pv_jp or pv_st at the current position.
                    if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.CanDeserialize(xr, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o._a = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.Deserialize(xr);
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "pv_pacAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_pacAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);

                    // Anything left before the end tag is reported once, then skipped by reading
                    // until the depth returns to the element's own. Example: for an element at
                    // depth 2 with a stray grandchild at depth 4, the loop passes the grandchild
                    // and stops on the end tag at depth 2.
                    if (xr.NodeType != XmlNodeType.EndElement)
                    {
                        xr.AddException(
                            new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 411 });
                        while (xr.Read() && xr.Depth != __depth) ;
                    }
            }
            else
              xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the caller continues from the
            // following node.
            xr.Read();
            // ObjectParsingStart and ObjectParsingEnd bracket the object on both the empty and the
            // non-empty path.
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // True only for an element node with exactly the given local name and namespace; text,
            // whitespace and end tags give false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

		/// <summary>
		/// Checks the children first, then the attributes, and collects violations in ctx instead
		/// of throwing.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived type passes calledFromDerived true and runs these hooks itself, so each
			// hook runs once per object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			Validate_choice_0(ctx, path);
			ValidateA(ctx, path);
			ValidatePv_pacAny(ctx, path);
			ValidateTyp_pv(ctx, path);
			ValidateDat_ab(ctx, path);

			// The object-level check runs after every member check.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		// Choice validation
		public void Validate_choice_0(ValidationContext ctx, string path = null)
		{
			// The choice gets the same path, not a child path, because it has no element of its
			// own; each alternative appends its own name.
			if ( _choice_0 != null)
			{			
                _choice_0.Validate(ctx, path);
			}
		}
		
		// Member, sequence member validation
		public void ValidateA(ValidationContext ctx, string path = null)
		{
		    if (a != null)
		    {
				// Child paths use the Q{namespace}local form joined by slashes. Example: path p
				// gives p/Q{ns}a, where ns is the ds_dasta namespace; a null path gives Q{ns}a
				// with no leading slash.
				a.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a", false);
            }
        }
		
		// Member, sequence member validation
		public void ValidatePv_pacAny(ValidationContext ctx, string path = null)
		{
		    if (pv_pacAny != null)
		    {
				pv_pacAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_pacAny", false);
            }
        }
        
		// Member, attribute validation
		public void ValidateTyp_pv(ValidationContext ctx, string path = null)
		{
		    // A missing typ_pv is a Required violation. A present value must match one of seven
		    // codes exactly and case-sensitively. Example: 'zp' fails the Enumeration check, while
		    // 'ZP' passes.
		    if ( typ_pv != null) {
                string[] items = new []{"ZP", "ZPEU", "JP", "ST", "SM", "N", "X"};
                // Attribute violations use the element path with [@typ_pv] appended.
                if (!items.Contains(this.typ_pv ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@typ_pv]", "Enumeration", "new []{\"ZP\", \"ZPEU\", \"JP\", \"ST\", \"SM\", \"N\", \"X\"}", typ_pv, typ_pv) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 422 });
            } else 
                ctx.AddViolation(new SchemaViolation(path + "[@typ_pv]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 422 });
        }
		
		// Member, attribute validation
		public void ValidateDat_ab(ValidationContext ctx, string path = null)
		{
		    if (dat_ab!=null)
		    {
		    }
        }
        
        #region // attribute properties

        // Block
        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.BlockType Block {
            // Simple pass-through to the block field; Serialize, Validate and GetActions do not
            // touch it.
            get { return block; }
            set { block = value; }
        }

        // AccessControl
        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControl {
            // Never returns null, but the first read allocates an AccessControl.
            get 
            { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); }
        }
        
        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get 
            { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
        }
        
		/// <summary>
		/// Applies one change to the member named by action.Path. Child members accept delete, set
		/// and update, where update merges the action's child blocks into the current child. Any
		/// other kind throws. An unrecognised path is ignored without error.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
		    // A null path becomes empty and so matches no member.
		    var path = action.Path ?? "";

		    // The length test followed by the character checks is an ordinal equality test against
		    // the member name.
		    if (path.Length == 9 && path[0]=='_'&&path[1]=='c'&&path[2]=='h'&&path[3]=='o'&&path[4]=='i'&&path[5]=='c'&&path[6]=='e'&&path[7]=='_'&&path[8]=='0') {
		        // Assignments go through the properties, so __Parent is linked and PropertyChanged
		        // fires.
		        if (action.ActionKind == "delete") _choice_0 = null;
		        else if (action.ActionKind == "set") _choice_0 = action.GetValue<__choiceType_0>();
		        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<__choiceType_0>(_choice_0);
 		        else throw new Exception("Invalid action kind: " + action.ActionKind);
		    }
		    else if (path.Length == 1 && path[0]=='a') {
		        if (action.ActionKind == "delete") a = null;
		        else if (action.ActionKind == "set") a = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>();
		        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(a);
 		        else throw new Exception("Invalid action kind: " + action.ActionKind);
		    }
		    else if (path.Length == 9 && path[0]=='p'&&path[1]=='v'&&path[2]=='_'&&path[3]=='p'&&path[4]=='a'&&path[5]=='c'&&path[6]=='A'&&path[7]=='n'&&path[8]=='y') {
		        if (action.ActionKind == "delete") pv_pacAny = null;
		        else if (action.ActionKind == "set") pv_pacAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
		        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(pv_pacAny);
 		        else throw new Exception("Invalid action kind: " + action.ActionKind);
		    }
		    else if (path.Length == 6 && path[0]=='t'&&path[1]=='y'&&path[2]=='p'&&path[3]=='_'&&path[4]=='p'&&path[5]=='v') {
				    // ActionKind is not checked here, so every kind assigns the action's
				    // StringValue.
				    typ_pv = action.Value._choice_0.StringValue;
		    }
		    else if (path.Length == 6 && path[0]=='d'&&path[1]=='a'&&path[2]=='t'&&path[3]=='_'&&path[4]=='a'&&path[5]=='b') {
				    // As with typ_pv, every kind assigns the action's DateTimeValue.
				    dat_ab = action.Value._choice_0.DateTimeValue;
		    }
		}

        /// <summary>
        /// Untyped entry point. A non-null newVersion of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (pv_pacType) newVersion);
        }
        
		// GetActions
		public List<DocumentAction> GetActions(ActionsContext ctx, pv_pacType newVersion) {
		    // Collects the actions that turn this object into newVersion.
		    var list = new List<DocumentAction>();
		    var orig = this;
		    
		    // A null newVersion means this object is new: a create action is emitted, then the
		    // recursive call diffs a blank pv_pacType against this object, so every member that is
		    // set shows up as an update.
		    if (newVersion == null) {
                // The baseline skips InitDefaults, so any default values show up as changes
                // instead of matching the baseline.
                orig = new pv_pacType(false);
                newVersion = this;
                
                list.AddCreateAction(this);
                list.AddRange( orig.GetActions(ctx, newVersion) );
                return list;
            }
            
            // A child goes to AddObjectUpdate only when at least one side is non-null, so two
            // absent children produce no action.
            if (orig._choice_0 != null || newVersion._choice_0 != null) list.AddObjectUpdate(ctx, "_choice_0", orig._choice_0, newVersion._choice_0);
            if (orig.a != null || newVersion.a != null) list.AddObjectUpdate(ctx, "a", orig.a, newVersion.a);
            if (orig.pv_pacAny != null || newVersion.pv_pacAny != null) list.AddObjectUpdate(ctx, "pv_pacAny", orig.pv_pacAny, newVersion.pv_pacAny);
            // typ_pv: typ_pv - typ platebního vztahu
            if (orig.typ_pv != newVersion.typ_pv) list.AddUpdate("typ_pv", orig.typ_pv, newVersion.typ_pv);
            // dat_ab: dat_ab - datum aktualizace bloku
            if (!Equals(orig.dat_ab, newVersion.dat_ab)) list.AddUpdate("dat_ab", orig.dat_ab, newVersion.dat_ab);

            return list;
        }
        
        // Choice
		[DataMember(Name="_choice_0")]
		[Field(Label=@"_choice_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:_choice_0", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="_choice_0")]
		public __choiceType_0 _choice_0 { 
			get { return __choice_0; } 
			set {
				// Assigning the same reference returns early, so no event fires and __Parent is
				// not rewritten.
				if (value == __choice_0) return;
	
				__choice_0 = value;
				// The parent link points the new child at its owner; the replaced child's __Parent
				// is left as it was.
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged();

			}
		}
		[DataMember(Name="a")]
		[Field(Label=@"adresa plátce", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#a_pok"">a - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:a", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		[XmlElement(ElementName="a")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a a { 
			get { return _a; } 
			set {
				if (value == _a) return;
	
				_a = value;
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged();

			}
		}
		[Field(Label=@"pv_pacAny", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:pv_pacAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="pv_pacAny")]
		[XmlElement(ElementName="pv_pacAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType pv_pacAny { 
			get { return _pv_pacAny; } 
			set {
				if (value == _pv_pacAny) return;
	
				_pv_pacAny = value;
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged();

			}
		}
		
		[DataMember(Name="typ_pv")]
		[XmlAttribute(AttributeName="typ_pv")]
		[Field(Label=@"typ platebního vztahu", Enumeration=new string[] {"ZP","ZPEU","JP","ST","SM","N","X"}, Description=@"podmínky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#typ_pv_podm"">typ_pv - podmínky</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:typ_pv", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		// typ_pv
		public string typ_pv { 
			get { return _typ_pv; } 
			set {
				if (value == _typ_pv) return;
                
				_typ_pv = value;
				NotifyPropertyChanged();
				// Also raises a change for typ_pv_RefResolver, because its value is computed from
				// _typ_pv and it has no setter.
				NotifyPropertyChanged("typ_pv_RefResolver");

			}
		}
		
		[DataMember(Name="dat_ab")]
		[XmlAttribute(AttributeName="dat_ab")]
		[Field(Label=@"datum aktualizace bloku", Description=@"", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:dat_ab", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		// dat_ab
		public DateTime? dat_ab { 
			get { return _dat_ab; } 
			set {
				// Nullable comparison: null equals null, so clearing an already empty date raises
				// nothing.
				if (value == _dat_ab) return;
				
				_dat_ab = value;
				NotifyPropertyChanged();
			}
		}

		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:typ_pv_RefResolver")]
		[DataMember(Name="typ_pv_RefResolver")]
		[XmlElement(ElementName="typ_pv_RefResolver")]
		[XmlIgnore]
		public string typ_pv_RefResolver { get {
				// Read-only label for the typ_pv code, shown by ToNode. The match is exact, so an
				// unknown or null code gives null. Example: 'SM' gives its label, while 'sm' gives
				// null.
				if (_typ_pv == "ZP") return "pacientova tuzemská zdravotní pojišťovna";
				if (_typ_pv == "ZPEU") return "pacientova zahraniční zdravotní pojišťovna v rámci EU";
				if (_typ_pv == "JP") return "jiný plátce";
				if (_typ_pv == "ST") return "studie";
				if (_typ_pv == "SM") return "samoplátce";
				if (_typ_pv == "N") return "neznámý plátce";
				if (_typ_pv == "X") return "bez úhrady";
				return null;		
		} }
        
        // __Parent
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [NotMapped]
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:__Parent")]
        public object __Parent { 
            // Owner link, assigned by the owning object's child setter; this class only stores it.
            get;
            set;
        }

        #endregion





#region // Mapping
        
        public Dasta4.http___tempuri_org_ds032002.pv CopyTo(Dasta4.http___tempuri_org_ds032002.pv dest, MappingContext ctx)
        {
            // The cast lets the _pvType overload fill dest in place, and the same dest is
            // returned.
            CopyTo((Dasta4.http___tempuri_org_ds032002._pvType)dest, ctx);
            return dest;
        }

        /// <summary>
        /// Maps the choice, typ_pv and dat_ab into the older _pvType shape; a and pv_pacAny are not
        /// carried over.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._pvType CopyTo(Dasta4.http___tempuri_org_ds032002._pvType dest, MappingContext ctx)
        {
            // Any exception is recorded on ctx, and dest is still returned with whatever was
            // filled in before the failure.
            try {
			    if (_choice_0 != null) {
			        dest._choice_0 = this._choice_0.CopyTo(new Dasta4.http___tempuri_org_ds032002._pvType.__choiceType_0(), ctx);
				}
			    // The code is copied unchanged first; CopyToPartial later rewrites some codes for
			    // the older format.
			    dest.typ_pv = this.typ_pv;
                if (dat_ab != null) {
			        // The older type stores the date as text, produced here by XmlConvert.
			        dest.dat_ab = dat_ab == null ? null : dat_ab.HasValue ? XmlConvert.ToString(this.dat_ab.Value) : null;
				}
				// Runs last so that its code translation overrides the direct copy above.
				this.CopyToPartial(dest, ctx);
            }
            catch (Exception ex) {
                 ctx.AddException(ex);
            }
            return dest;
        }
        
		private void CopyToPartial(Dasta4.http___tempuri_org_ds032002._pvType dest, MappingContext ctx) {
		   // Only ZP is translated; every other code reaches the older type unchanged. Example: ZP
		   // becomes Z, while SM stays SM.
		   if (typ_pv == "ZP")  dest.typ_pv="Z";

		}
		
		/// <summary>
		/// Deep copy into another pv_pacType. If dest is already in DestInstances, it was filled
		/// earlier in this copy and is returned untouched, which stops repeated and cyclic visits.
		/// </summary>
		public pv_pacType CopyTo(pv_pacType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Attributes are copied first. Each child is then copied into the instance that
            // ctx.GetInstance returns for that source child, and an absent child clears dest's
            // child.
            this.CopyToAtomic(dest);
			if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance(_choice_0), ctx);
			else dest._choice_0 = null;
			if (this.a != null) dest.a = this.a.CopyTo(ctx.GetInstance(a), ctx);
			else dest.a = null;
			if (this.pv_pacAny != null) dest.pv_pacAny = this.pv_pacAny.CopyTo(ctx.GetInstance(pv_pacAny), ctx);
			else dest.pv_pacAny = null;
			// Called once dest is fully filled.
			ctx.AfterCopy( this, dest );		
			return dest;
		}
		
        public object Clone() {
            // A fresh MappingContext starts with empty instance tracking, so this clone shares no
            // targets with an earlier copy.
            return CopyTo(new pv_pacType(), new MappingContext());
        }
        
		/// <summary>
		/// Copies only the two attributes and leaves child objects to CopyTo.
		/// </summary>
		public pv_pacType CopyToAtomic(pv_pacType dest)
		{
			dest.typ_pv = this.typ_pv;
			dest.dat_ab = this.dat_ab;
			return dest;
        }
		
		
#endregion Mapping		




        public override string ToString()
        {
            // Joins the non-empty parts with commas, in the order choice, a, pv_pacAny, typ_pv,
            // dat_ab. Example: with typ_pv SM, no date and no children, the result is just SM.
            return $"{string.Join(", ", new[] { $"{_choice_0}", $"{a}", $"{pv_pacAny}", $"{typ_pv ?? ""}", $"{dat_ab}" }.Where(o => o != ""))}";
        }
            
        // ITree
        public virtual Node ToNode(Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Builds a display Node tree. ctx maps objects already visited to their nodes; on a
            // repeat visit the stored node's children are added to _n and returned, so a shared
            // object is expanded only once.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node { Name = "pv_pacType" };

            Node node;
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // Registered before any child is visited, so a path leading back to this object takes
            // the repeat branch instead of recursing without end.
            ctx.AddNode(this, _n);

            // Attribute nodes come first, then child nodes, then the computed typ_pv label.
            if (typ_pv != null) {
                string valueTypPv = $"{typ_pv}";
                _n.Add(new Node { Name = "typ_pv", Label = @"typ platebního vztahu", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm", Description = @"podmínky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#typ_pv_podm"">typ_pv - podmínky</a>", Value = valueTypPv ?? "", ValueObj = valueTypPv ?? "", MinOccurs = 1, MaxOccurs = 1 });
            }
            if (dat_ab != null) _n.Add(new Node { Name = "dat_ab", Label = @"datum aktualizace bloku", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBIP.htm", Value =$"{dat_ab}", ValueObj = dat_ab, MinOccurs=0, MaxOccurs=1});
            
            if (_choice_0 != null) _n.Add(_choice_0.ToNode(new Node { Name = "_choice_0", Label = @"_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1 }, ctx)); // ref optional member @"_choice_0"
            if (a != null) _n.Add(a.ToNode(new Node { Name = "a", Label = @"adresa plátce", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#a_pok"">a - pokyny</a>", ValueObj = a, MinOccurs = 0, MaxOccurs = 1 }, ctx)); // ref optional member @"a"
            if (pv_pacAny != null) _n.Add(pv_pacAny.ToNode(new Node { Name = "pv_pacAny", Label = @"pv_pacAny", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", ValueObj = pv_pacAny, MinOccurs = 0, MaxOccurs = 1 }, ctx)); // ref optional member @"pv_pacAny"
            // Added even when typ_pv is null; its Value is then empty text and its ValueObj is
            // null.
            _n.Add(new Node { Name = "typ_pv_RefResolver", Label = @"typ_pv_RefResolver", Value =$"{typ_pv_RefResolver}", ValueObj = typ_pv_RefResolver, MinOccurs=1, MaxOccurs=1}); // ref hidden attr member

            _n.ValueObj = this;
            return _n;
        }
        
        // Serialization class
    	[DataContract(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:_choice_0", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice {

            /// <summary>
            /// Nested type holding one of four payer blocks, owned by pv_pacType as _choice_0. This
            /// event backing field uses the same compare-and-swap pattern as the outer class.
            /// </summary>
            PropertyChangedEventHandler propertyChanged;
            https___ezprava_net_xsd.BlockType block;
			
            public event PropertyChangedEventHandler PropertyChanged {
                add
                {
                    PropertyChangedEventHandler original;
                    PropertyChangedEventHandler curr;
                    PropertyChangedEventHandler modif;
                    do
                    {
                        original = propertyChanged;
                        modif = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                        curr = Interlocked.CompareExchange( ref propertyChanged, modif, original );
                    } while ( curr != original );
                }
                
                remove
                {
                    PropertyChangedEventHandler original;
                    PropertyChangedEventHandler curr;
                    PropertyChangedEventHandler modif;
                    do
                    {
                        original = propertyChanged;
                        modif = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                        curr = Interlocked.CompareExchange( ref propertyChanged, modif, original );
                    } while ( curr != original );
                }
            }
        
            /// <summary>
            /// Same notify pattern as the outer class: handler errors go to Trace, then
            /// NotifyListener runs.
            /// </summary>
            protected void NotifyPropertyChanged( [CallerMemberName] string propertyName = "" )
            {
                try
                {
                    if (propertyChanged != null)
                        propertyChanged( this, new PropertyChangedEventArgs(propertyName) );
                }
                catch (Exception ex)			{ Trace.WriteLine( ex.ToString() );	}
                this.NotifyListener( new PropertyChangedEventArgs(propertyName));
            }
            
			// 'choice' member pv_zp
			protected pv_zpType _pv_zp;

			// 'choice' member pv_zpeu
			protected pv_zpeuType _pv_zpeu;

			// 'choice' member pv_jp
			protected pv_jpType _pv_jp;

			// 'choice' member pv_st
			protected studieType _pv_st;


            // custom properties
            https___ezprava_net_xsd.AccessControl _AccessControl;
            https___ezprava_net_xsd.AccessControl _AccessControlPrev;

			/// <summary>pokyny: 1. viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_zp_pok">pv_zp - pokyny</a> 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01">01</a></summary>
			[Field(Label=@"pacientova tuzemská zdravotní pojišťovna", Description=@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_zp_pok"">pv_zp - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01"">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:_choice_0:pv_zp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[DataMember(Name="pv_zp")]
			[XmlElement(ElementName="pv_zp")]
			public pv_zpType pv_zp { 
				get { return _pv_zp; } 
				set {
					if (value == _pv_zp) return;
		
					_pv_zp = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();

				}
			}
			
			/// <summary>pokyny: 1. viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_zpeu_pok">pv_zpeu - pokyny</a> 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01">01</a></summary>
			[Field(Label=@"pacientova zahraniční zdravotní pojišťovna v rámci EU", Description=@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_zpeu_pok"">pv_zpeu - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01"">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:_choice_0:pv_zpeu", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			[DataMember(Name="pv_zpeu")]
			[XmlElement(ElementName="pv_zpeu")]
			public pv_zpeuType pv_zpeu { 
				get { return _pv_zpeu; } 
				set {
					if (value == _pv_zpeu) return;
		
					_pv_zpeu = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();

				}
			}
			
			/// <summary>pokyny: 1. viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_jp_pok">pv_jp - pokyny</a> 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01">01</a></summary>
			[XmlElement(ElementName="pv_jp")]
			[DataMember(Name="pv_jp")]
			[Field(Label=@"jiný plátce", Description=@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_jp_pok"">pv_jp - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01"">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:_choice_0:pv_jp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public pv_jpType pv_jp { 
				get { return _pv_jp; } 
				set {
					if (value == _pv_jp) return;
		
					_pv_jp = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();

				}
			}
			
			/// <summary>pokyny: 1. viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_st_pok">pv_st - pokyny</a> 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01">01</a></summary>
			[XmlElement(ElementName="pv_st")]
			[DataMember(Name="pv_st")]
			[Field(Label=@"studie", Description=@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_st_pok"">pv_st - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01"">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:_choice_0:pv_st", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
			public studieType pv_st { 
				get { return _pv_st; } 
				set {
					if (value == _pv_st) return;
		
					_pv_st = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();

				}
			}
			
            // __Parent
            [NotMapped]
            [DataMember(Name="__Parent")]
            [XmlElement(ElementName="__Parent")]
            [XmlIgnore]
            [Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_pacType:_choice_0:__Parent")]
            public object __Parent { 
                get;
                set;
            }




            /// <summary>
            /// Writes the alternatives in declaration order with no element of its own;
            /// SerializeAsElement adds a _choice_0 wrapper when that is wanted.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                XmlUtil.WriteSerializableElement(xw, _pv_zp, "pv_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, _pv_zpeu, "pv_zpeu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, _pv_jp, "pv_jp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, _pv_st, "pv_st", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            
	        public virtual void SerializeAsElement(XmlWriter xw) {
	            xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	            Serialize(xw);
	            xw.WriteEndElement();
    		}
            
            /// <summary>
            /// Reads at most one alternative, trying each only when the earlier ones came back
            /// null, in the order pv_zp, pv_zpeu, pv_jp, pv_st. When none matches, the reader is
            /// not advanced, so the caller is still on the same node.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr) {
                  __choiceType_0 o = new __choiceType_0();
                  // Leaves any attribute position so the name checks below look at the element.
                  xr.MoveToElement();
                  xr.ObjectParsingStart(o);

                  if (pv_zpType.CanDeserialize(xr, "pv_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_zp = pv_zpType.Deserialize(xr);
                  if (o.pv_zp == null) {
                  if (pv_zpeuType.CanDeserialize(xr, "pv_zpeu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_zpeu = pv_zpeuType.Deserialize(xr);
                  if (o.pv_zpeu == null) {
                  if (pv_jpType.CanDeserialize(xr, "pv_jp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_jp = pv_jpType.Deserialize(xr);
                  if (o.pv_jp == null) {
                  if (studieType.CanDeserialize(xr, "pv_st", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_st = studieType.Deserialize(xr);
                  }}}
                  xr.ObjectParsingEnd(o);
                  return o;
            }
            
            /// <summary>
            /// Ignores localName and ns, because the choice is recognised by any of its four
            /// alternative elements.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return pv_zpType.CanDeserialize(xr, "pv_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || pv_zpeuType.CanDeserialize(xr, "pv_zpeu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || pv_jpType.CanDeserialize(xr, "pv_jp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || studieType.CanDeserialize(xr, "pv_st", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

			
			// Sequence validation
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				// Validates only the first non-null alternative. When all four are null,
				// NonEmptyChoiceRequired is recorded at the choice's own path. Child paths carry
				// the one-based position index+1, so the default index 0 gives [1] and a null
				// index omits the bracket.
				if (!calledFromDerived)
					ctx.OnBeforeValidate(this, path, anonymous); // enables schema validation to check additional doc rules
	
				// 'choice' 'pv_zp'
				if (this.pv_zp != null)				
					this.pv_zp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_zp" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false);
				else
				// 'choice' 'pv_zpeu'
				if (this.pv_zpeu != null)				
					this.pv_zpeu.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_zpeu" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false);
				else
				// 'choice' 'pv_jp'
				if (this.pv_jp != null)				
					this.pv_jp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_jp" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false);
				else
				// 'choice' 'pv_st'
				if (this.pv_st != null)				
					this.pv_st.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_st" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false);
				else
				    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 417 });

				if (!calledFromDerived)
					ctx.Validate(this, path, anonymous);
			}
			
			/// <summary>
			/// Per-alternative validators that add no position suffix, unlike Validate.
			/// </summary>
			public void ValidatePv_zp(ValidationContext ctx, string path = null)
			{
				if (this.pv_zp != null)				
					this.pv_zp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_zp", false);
			}
			
			public void ValidatePv_zpeu(ValidationContext ctx, string path = null)
			{
				if (this.pv_zpeu != null)				
					this.pv_zpeu.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_zpeu", false);
			}
			
			public void ValidatePv_jp(ValidationContext ctx, string path = null)
			{
				if (this.pv_jp != null)				
					this.pv_jp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_jp", false);
			}
			
			public void ValidatePv_st(ValidationContext ctx, string path = null)
			{
				if (this.pv_st != null)				
					this.pv_st.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_st", false);
			}		
		    
		    #region // attribute properties

            // Block
            [NotMapped]
            [XmlIgnore]
            public https___ezprava_net_xsd.BlockType Block {
                get { return block; }
                set { block = value; }
            }
            
            // AccessControl
            [NotMapped]
            [XmlIgnore]
            public https___ezprava_net_xsd.AccessControl AccessControl {
                get 
                { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); }
            }
            
            [NotMapped]
            [XmlIgnore]
            public https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get 
                { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
            }
            
		    /// <summary>
		    /// Same dispatch as the outer ProcessDocumentAction, over the four alternatives, and an
		    /// unrecognised path is ignored. Setting one alternative does not clear the others.
		    /// </summary>
		    public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		    {
		        var path = action.Path ?? "";
    
		        // pv_zp, pv_jp and pv_st all have length 5, so the character tests, not the
		        // length, pick the branch.
		        if (path.Length == 5 && path[0]=='p'&&path[1]=='v'&&path[2]=='_'&&path[3]=='z'&&path[4]=='p') {
		            if (action.ActionKind == "delete") pv_zp = null;
		            else if (action.ActionKind == "set") pv_zp = action.GetValue<pv_zpType>();
		            else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<pv_zpType>(pv_zp);
   		            else throw new Exception("Invalid action kind: " + action.ActionKind);
		        }
		        else if (path.Length == 7 && path[0]=='p'&&path[1]=='v'&&path[2]=='_'&&path[3]=='z'&&path[4]=='p'&&path[5]=='e'&&path[6]=='u') {
		            if (action.ActionKind == "delete") pv_zpeu = null;
		            else if (action.ActionKind == "set") pv_zpeu = action.GetValue<pv_zpeuType>();
		            else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<pv_zpeuType>(pv_zpeu);
   		            else throw new Exception("Invalid action kind: " + action.ActionKind);
		        }
		        else if (path.Length == 5 && path[0]=='p'&&path[1]=='v'&&path[2]=='_'&&path[3]=='j'&&path[4]=='p') {
		            if (action.ActionKind == "delete") pv_jp = null;
		            else if (action.ActionKind == "set") pv_jp = action.GetValue<pv_jpType>();
		            else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<pv_jpType>(pv_jp);
   		            else throw new Exception("Invalid action kind: " + action.ActionKind);
		        }
		        else if (path.Length == 5 && path[0]=='p'&&path[1]=='v'&&path[2]=='_'&&path[3]=='s'&&path[4]=='t') {
		            if (action.ActionKind == "delete") pv_st = null;
		            else if (action.ActionKind == "set") pv_st = action.GetValue<studieType>();
		            else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<studieType>(pv_st);
   		            else throw new Exception("Invalid action kind: " + action.ActionKind);
		        }
		    }
            
            #endregion
            
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
                return GetActions(ctx, (__choiceType_0) newVersion);
            }

			// GetActions
			public List<DocumentAction> GetActions(ActionsContext ctx, __choiceType_0 newVersion) {
                // Same scheme as the outer GetActions. A null newVersion yields a create action
                // plus a diff from a blank choice; otherwise each alternative present on either
                // side goes to AddObjectUpdate.
                var list = new List<DocumentAction>();
                var orig = this;
                
                if (newVersion == null) {
                    orig = new __choiceType_0();
                    newVersion = this;

                    list.AddCreateAction(this);
                    list.AddRange( orig.GetActions(ctx, newVersion) );
                    return list;
                }                
                
                if (orig.pv_zp != null || newVersion.pv_zp != null) list.AddObjectUpdate(ctx, "pv_zp", orig.pv_zp, newVersion.pv_zp);
                if (orig.pv_zpeu != null || newVersion.pv_zpeu != null) list.AddObjectUpdate(ctx, "pv_zpeu", orig.pv_zpeu, newVersion.pv_zpeu);
                if (orig.pv_jp != null || newVersion.pv_jp != null) list.AddObjectUpdate(ctx, "pv_jp", orig.pv_jp, newVersion.pv_jp);
                if (orig.pv_st != null || newVersion.pv_st != null) list.AddObjectUpdate(ctx, "pv_st", orig.pv_st, newVersion.pv_st);


                return list;
            }
                        
            /// <summary>
            /// Returns the selected alternative using the same priority as Deserialize and
            /// Validate, or null when none is set.
            /// </summary>
            public object GetValue() {
                if (this.pv_zp != null) return this.pv_zp;
                if (this.pv_zpeu != null) return this.pv_zpeu;
                if (this.pv_jp != null) return this.pv_jp;
                if (this.pv_st != null) return this.pv_st;
                return null;
            }			    
			
			/// <summary>
			/// Maps into the older choice type. Only a pv_zp value is carried over, into its p
			/// member, and exceptions are recorded on ctx.
			/// </summary>
			public Dasta4.http___tempuri_org_ds032002._pvType.__choiceType_0 CopyTo(Dasta4.http___tempuri_org_ds032002._pvType.__choiceType_0 dest, MappingContext ctx) {
                try {
			        if (this.pv_zp != null) {
			            dest.p = this.pv_zp.CopyTo(new Dasta4.http___tempuri_org_ds032002.p(), ctx);
					}
                }
                catch (Exception ex) {
                     ctx.AddException(ex);
                }
                return dest;
            }
            
			public pv_pacType.__choiceType_0 CopyTo(pv_pacType.__choiceType_0 dest, MappingContext ctx) {
                // Same re-entry guard as the outer CopyTo. All four alternatives are copied or
                // cleared, so dest mirrors this choice.
                if (!ctx.DestInstances.Add(dest)) return dest;
				if (this.pv_zp != null) dest.pv_zp = this.pv_zp.CopyTo(ctx.GetInstance(pv_zp), ctx);
				else dest.pv_zp = null;
				if (this.pv_zpeu != null) dest.pv_zpeu = this.pv_zpeu.CopyTo(ctx.GetInstance(pv_zpeu), ctx);
				else dest.pv_zpeu = null;
				if (this.pv_jp != null) dest.pv_jp = this.pv_jp.CopyTo(ctx.GetInstance(pv_jp), ctx);
				else dest.pv_jp = null;
				if (this.pv_st != null) dest.pv_st = this.pv_st.CopyTo(ctx.GetInstance(pv_st), ctx);
				else dest.pv_st = null;
				ctx.AfterCopy( this, dest );		
				return dest;
			}
			
			public object Clone() {
				return CopyTo(new __choiceType_0(), new MappingContext());
			}
			
			/// <summary>
			/// The choice has no value members, so dest is returned as given.
			/// </summary>
			public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
			{
				return dest;
			}		
	        /// <summary>
	        /// Text of the selected alternative, or null when none is set; the outer ToString turns
	        /// that null into an empty part and drops it.
	        /// </summary>
	        public override string ToString()
            {
                if (pv_zp != null)
                    return pv_zp.ToString();
                if (pv_zpeu != null)
                    return pv_zpeu.ToString();
                if (pv_jp != null)
                    return pv_jp.ToString();
                if (pv_st != null)
                    return pv_st.ToString();
                return null;
            }
            
            // ITree
            public virtual Node ToNode(Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                if (_n == null) _n = new Node { Name = "_choice_0" };
    
                Node node;
                if (ctx.TryGetNode(this, out node)) {
                    _n.AddChildrenFromTypeNode(node);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                
                // The selected alternative's own node is returned in place of _n, so the tree
                // shows the alternative directly; _n is returned only when nothing is selected.
                if (pv_zp != null) {
                    return pv_zp.ToNode(new Node { Name = "pv_zp", Label = @"pacientova tuzemská zdravotní pojišťovna", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBIR.htm", Description = @"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_zp_pok"">pv_zp - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01"">01</a>", ValueObj = this.pv_zp, MinOccurs = 0, MaxOccurs = 1 }, ctx);
                }
                if (pv_zpeu != null) {
                    return pv_zpeu.ToNode(new Node { Name = "pv_zpeu", Label = @"pacientova zahraniční zdravotní pojišťovna v rámci EU", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBIS.htm", Description = @"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_zpeu_pok"">pv_zpeu - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01"">01</a>", ValueObj = this.pv_zpeu, MinOccurs = 0, MaxOccurs = 1 }, ctx);
                }
                if (pv_jp != null) {
                    return pv_jp.ToNode(new Node { Name = "pv_jp", Label = @"jiný plátce", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBIT.htm", Description = @"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_jp_pok"">pv_jp - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01"">01</a>", ValueObj = this.pv_jp, MinOccurs = 0, MaxOccurs = 1 }, ctx);
                }
                if (pv_st != null) {
                    return pv_st.ToNode(new Node { Name = "pv_st", Label = @"studie", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBIU.htm", Description = @"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#pv_st_pok"">pv_st - pokyny</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#spok01"">01</a>", ValueObj = this.pv_st, MinOccurs = 0, MaxOccurs = 1 }, ctx);
                }
                return _n;
            }
        }
    }
}
