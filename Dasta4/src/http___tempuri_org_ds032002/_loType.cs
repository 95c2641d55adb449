using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
	/// <summary>_loType</summary>
	/// <remarks>
	/// Node Uri: http://tempuri.org/ds032002:_loType
	/// Dasta label: _loType
	/// Type: http://tempuri.org/ds032002:_loType
	/// Max occurence: 0
	/// Source: C:/hg/dasta4/ds032002.xsd
	/// Minimum source line: 1535
	/// </remarks>
	[Field(NodeUri = "http://tempuri.org/ds032002:_loType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _loType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
        /// <summary>
        /// Assigns three empty lists through their setters, so each list gets the ListChanged
        /// handler that sets parents, and then calls InitDefaults to supply a dat_du. _choice_0,
        /// _choice_1, dat_poc_hosp, los and the attribute strings stay null. Deserialize uses this
        /// constructor, so a parsed object whose XML has no dat_du element still carries this
        /// default dat_du.
        /// </summary>
        public _loType()
        {
			 lip = new BindingList<lip>();
			 dgz = new BindingList<dgz>();
			 loi = new BindingList<loi>();
			 InitDefaults();
        }
        
        /// <summary>
        /// Leaves lip, dgz and loi null whichever value is passed; with initDefaults true only
        /// dat_du is created. Serialize, the list validators, CopyTo, ToString and ToNode each test
        /// the lists for null before using them, so objects made this way can still pass through
        /// them.
        /// </summary>
        public _loType(bool initDefaults)
        {
           if(initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Virtual so a derived type can add or replace defaults. It assigns through the dat_du
        /// setter, so the new object gets this as __Parent and a change notification for dat_du is
        /// raised.
        /// </summary>
        public virtual void InitDefaults()
        {
			dat_du = new dat_du();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName supplies the calling member's name, so the urg setter reports "urg". A
        /// PropertyChanged handler that throws is caught and written to Trace, so the setter still
        /// finishes. NotifyListener is called afterwards whether or not any PropertyChanged handler
        /// is attached.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
                try
                {
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #region Children
		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:dat_poc_hosp
		/// Dasta label: dat_poc_hosp
		/// Type: http://tempuri.org/ds032002:dat_poc_hospType
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 540
		/// </remarks>
        [Field(Label="dat_poc_hosp", Optional=true, 
            NodeUri = "http://tempuri.org/ds032002:_loType:dat_poc_hosp", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public dat_poc_hosp dat_poc_hosp
		{
			get
			{
			    return _dat_poc_hosp;
			}
			set
			{
			    // Setting the object already held returns early with no notification; the ==
			    // comparison decides what counts as already held.
			    if(value == _dat_poc_hosp)
			        return;
                _dat_poc_hosp = value;
                // A null value clears the member without touching any parent link; the object
                // previously held keeps whatever __Parent it had.
                if(value != null) value.__Parent = this;
                NotifyPropertyChanged();
			}
		}

		protected dat_poc_hosp _dat_poc_hosp;



		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:los
		/// Dasta label: los
		/// Type: http://tempuri.org/ds032002:losType
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 506
		/// </remarks>
        [Field(Label="los", Optional=true, 
            NodeUri = "http://tempuri.org/ds032002:_loType:los", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public los los
		{
			get
			{
			    return _los;
			}
			set
			{
			    if(value == _los)
			        return;
                // Same order as the other object setters: store, link the parent, then notify, so
                // listeners already see the new value with its parent link in place.
                _los = value;
                if(value != null) value.__Parent = this;
                NotifyPropertyChanged();
			}
		}

		protected los _los;



		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_0
		/// Dasta label: _choice_0
		/// Type: (anonymous)
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1627
		/// </remarks>
        [Field(Label="_choice_0", Optional=true, 
            NodeUri = "http://tempuri.org/ds032002:_loType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public __choiceType_0 _choice_0
		{
			get
			{
			    return __choice_0;
			}
			set
			{
			    // The choice object itself becomes the child of this. Its zadatel or zadatel_sk in
			    // turn point their __Parent at the choice object, not at the _loType.
			    if(value == __choice_0)
			        return;
                __choice_0 = value;
                if(value != null) value.__Parent = this;
                NotifyPropertyChanged();
			}
		}

		protected __choiceType_0 __choice_0;

	    /// <summary>Minimum source line: 1633</summary>
		[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_loType:_choice_0", XsdFile = 
			"C:\\hg\\dasta4\\ds032002.xsd")]
		public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
		{
        	
        	/// <summary>
        	/// Starts with neither alternative set; Validate reports NonEmptyChoiceRequired until
        	/// zadatel or zadatel_sk is assigned.
        	/// </summary>
        	public __choiceType_0()
			{
			}
			
      		public event PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// PropertyChanged is raised with this choice object as sender, so a change inside the
            /// choice is reported for the choice and not for the owning _loType.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                try
                {
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
    	    #region Children
    		/// <remarks>
    		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_0:zadatel
    		/// Dasta label: zadatel
    		/// Type: http://tempuri.org/ds032002:zadatelType
    		/// Max occurence: 0
    		/// Source: C:/hg/dasta4/ds032002.xsd
    		/// Minimum source line: 1666
    		/// </remarks>
            [Field(Label="zadatel", Optional=false, 
                NodeUri = "http://tempuri.org/ds032002:_loType:_choice_0:zadatel", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    		public zadatel zadatel
    		{
    			get
    			{
    			    return _zadatel;
    			}
    			set
    			{
    			    if(value == _zadatel)
    			        return;
                    // Setting zadatel does not clear zadatel_sk, so both alternatives can be held
                    // at once. GetValue, ToString, Validate and ToNode then each prefer zadatel.
                    _zadatel = value;
                    if(value != null) value.__Parent = this;
                    NotifyPropertyChanged();
    			}
    		}

    		protected zadatel _zadatel;



    		/// <remarks>
    		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_0:zadatel_sk
    		/// Dasta label: zadatel_sk
    		/// Type: http://tempuri.org/ds032002:zadatel_skType
    		/// Max occurence: 0
    		/// Source: C:/hg/dasta4/ds032002.xsd
    		/// Minimum source line: 1741
    		/// </remarks>
            [Field(Label="zadatel_sk", Optional=false, 
                NodeUri = "http://tempuri.org/ds032002:_loType:_choice_0:zadatel_sk", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    		public zadatel_sk zadatel_sk
    		{
    			get
    			{
    			    return _zadatel_sk;
    			}
    			set
    			{
    			    if(value == _zadatel_sk)
    			        return;
                    _zadatel_sk = value;
                    if(value != null) value.__Parent = this;
                    NotifyPropertyChanged();
    			}
    		}

    		protected zadatel_sk _zadatel_sk;

    		#endregion
    	    
            /// <summary>
            /// Writes the alternatives as sibling elements with no wrapper, zadatel before
            /// zadatel_sk, so they sit directly inside the parent's element. What a null
            /// alternative produces is left to XmlUtil.WriteSerializableElement.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                 XmlUtil.WriteSerializableElement(xw, zadatel, "zadatel", "http://tempuri.org/ds032002");
                 XmlUtil.WriteSerializableElement(xw, zadatel_sk, "zadatel_sk", "http://tempuri.org/ds032002");
            }
            
            /// <summary>
            /// Wraps the same content in a _choice_0 element of the ds032002 namespace.
            /// _loType.Serialize does not call this; it passes the choice to
            /// WriteOpaqueSerializableElement instead.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "http://tempuri.org/ds032002");
                Serialize(xw);
                xw.WriteEndElement();
            }

 		    /// <remarks>Assumed that xr is positioned on "_loType:_choice_0" node</remarks>
    		public static __choiceType_0 Deserialize(XmlReaderEx xr)
    		{
    			// The choice has no element of its own in the XML, so the reader must already
    			// stand on an alternative's element. MoveToElement brings it back from an
    			// attribute position if needed.
    			var o = new __choiceType_0();
                xr.MoveToElement();
 
                // ObjectParsingStart and ObjectParsingEnd bracket the child reads. They are called
                // even when neither alternative matches, and an empty choice object is then
                // returned.
                xr.ObjectParsingStart(o);
                
                // Element _loType:_choice_0:zadatel
                if(zadatel.CanDeserialize(xr, "zadatel", "http://tempuri.org/ds032002")) 
                    o.zadatel = zadatel.Deserialize(xr);
                
                // The empty branch means a parsed zadatel ends the choice and zadatel_sk is not
                // looked for after it. For input zadatel followed by zadatel_sk, this method
                // leaves zadatel_sk unread.
                if(o.zadatel != null)
                {
                }
                else
            	// Choice _loType:_choice_0[zadatel]/zadatel_sk
            	{
                // Element _loType:_choice_0:zadatel_sk
                if(zadatel_sk.CanDeserialize(xr, "zadatel_sk", "http://tempuri.org/ds032002")) 
                    o.zadatel_sk = zadatel_sk.Deserialize(xr);
                
                if(o.zadatel_sk != null)
                {
                }
                }

                xr.ObjectParsingEnd(o);

    		    return o;
            }

            /// <summary>
            /// Ignores localName and ns and only asks whether the reader stands on either
            /// alternative. This is why _loType passes null for both, and why the test succeeds
            /// without any _choice_0 element in the XML.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                return 
                    zadatel.CanDeserialize(xr, "zadatel", "http://tempuri.org/ds032002") ||
                    zadatel_sk.CanDeserialize(xr, "zadatel_sk", "http://tempuri.org/ds032002");
             }
           
    	    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    	    {
                // OnBeforeValidate and the closing ctx.Validate run only when a derived type is
                // not already making these calls, so each object gets one pair of them.
                if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

                if (zadatel != null)
                {
                    zadatel.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}zadatel" + (index != null ? ("[" + (index+1) + "]") : ""), false, false, 0);
                }
                
 
                else if(zadatel_sk != null)
                {
                    zadatel_sk.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}zadatel_sk" + (index != null ? ("[" + (index+1) + "]") : ""), false, false, 0);
                }
                else
                    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1777 });

                if(!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_0/zadatel
		/// Dasta label: zadatel
		/// Type: http://tempuri.org/ds032002:zadatelType
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1666
		/// </remarks>
            public void ValidateZadatel(ValidationContext ctx, string path = null)
            {
                // Unlike Validate, adds no [n] index to the path and reports nothing when zadatel
                // is null. Validate in this class does not call it.
                if (zadatel != null)
                    zadatel.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}zadatel", false, false, 0);
            }
            
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_0/zadatel_sk
		/// Dasta label: zadatel_sk
		/// Type: http://tempuri.org/ds032002:zadatel_skType
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1741
		/// </remarks>
            public void ValidateZadatel_sk(ValidationContext ctx, string path = null)
            {
                if (zadatel_sk != null)
                    zadatel_sk.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}zadatel_sk", false, false, 0);
            }
            

            /// <summary>
            /// Set by the owning _loType's _choice_0 setter. NotMapped and XmlIgnore keep this
            /// back-reference out of Entity Framework mapping and XmlSerializer output.
            /// </summary>
            [FieldAttribute(Optional=false, 
                NodeUri = "http://tempuri.org/ds032002:_loType:_choice_0:__Parent")]
            [NotMapped, System.Xml.Serialization.XmlIgnore]
            public object __Parent
            {
                get;set;
            }            
            /// <summary>
            /// DestInstances.Add returns false when dest is already registered, and the method then
            /// returns dest as it is, which stops repeated or cyclic copying. Each alternative is
            /// copied into the instance ctx.GetInstance yields for the source child. A null source
            /// alternative sets the destination's one to null, so the destination mirrors this
            /// choice exactly.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
            {
                if(!ctx.DestInstances.Add(dest))
                    return dest;
                if(this.zadatel != null)
                    dest.zadatel = this.zadatel.CopyTo(ctx.GetInstance(this.zadatel), ctx);
                else
                    dest.zadatel = null;

                if(this.zadatel_sk != null)
                    dest.zadatel_sk = this.zadatel_sk.CopyTo(ctx.GetInstance(this.zadatel_sk), ctx);
                else
                    dest.zadatel_sk = null;

                // AfterCopy runs once every member is copied and receives the source and
                // destination as a pair.
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <summary>
            /// A fresh MappingContext makes each clone independent of the DestInstances of earlier
            /// copies; the result is typed object, as ICloneable requires.
            /// </summary>
            public object Clone()
            {
                return CopyTo(new __choiceType_0(), new MappingContext());
            }

            /// <summary>
            /// The choice has no attribute or text values, so there is nothing to copy and dest is
            /// returned as given.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
            {
                return dest;
            }           
            /// <summary>
            /// Returns the first non-null alternative in declaration order, or null when the choice
            /// is empty.
            /// </summary>
            public object GetValue()
            {
                if(zadatel != null)
                    return zadatel;
                else
                if(zadatel_sk != null)
                    return zadatel_sk;
            
               return null;
            }
            
            /// <summary>
            /// Returns null, not an empty string, when neither alternative is set.
            /// </summary>
            public override string ToString()
            {
                if(zadatel != null)
                    return zadatel.ToString();
                else
                if(zadatel_sk != null)
                    return zadatel_sk.ToString();
            
               return null;
            }
            
            /// <summary>
            /// A set alternative replaces the choice's node: the Node returned is the one built for
            /// zadatel or zadatel_sk, named after it, so the choice level does not appear in the
            /// tree. _n itself is returned only when this object was already mapped or the choice
            /// is empty.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if(ctx == null)
                    ctx = new MappingContextBase();

                if(_n == null)
                    _n = new Node { Name = "_choice_0" };

                Node nStub;
                // When this object was already reached elsewhere in the tree, the existing node's
                // children are copied into _n instead of being built again.
                if(ctx.TryGetNode(this, out nStub))
                {
                    _n.AddChildrenFromTypeNode(nStub);
                    return _n;
                }

                // Registering _n before recursing into a child means a path that leads back to
                // this object stops at the TryGetNode check above.
                ctx.AddNode(this, _n);
                _n.ValueObj = this;

                // direct collections
                // direct fields

                // child fields
                if(zadatel != null)
                    return ((ITree)zadatel).ToNode(new Node { Name = "zadatel", Label = "zadatel", ValueObj = zadatel, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                else

                if(zadatel_sk != null)
                    return ((ITree)zadatel_sk).ToNode(new Node { Name = "zadatel_sk", Label = "zadatel_sk", ValueObj = zadatel_sk, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                else
                

                return _n;
            }
		}	

		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:dat_du
		/// Dasta label: dat_du
		/// Type: http://tempuri.org/ds032002:dat_duType
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 556
		/// </remarks>
        [Field(Label="dat_du", Required = true, Optional=false, 
            NodeUri = "http://tempuri.org/ds032002:_loType:dat_du", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public dat_du dat_du
		{
			get
			{
			    return _dat_du;
			}
			set
			{
			    if(value == _dat_du)
			        return;
                _dat_du = value;
                if(value != null) value.__Parent = this;
                NotifyPropertyChanged();
			}
		}

		protected dat_du _dat_du;



		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:lip
		/// Dasta label: lip
		/// Type: http://tempuri.org/ds032002:lipType
		/// Max occurence: 999
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1875
		/// </remarks>
        [Field(Label="lip", Optional=true, 
            NodeUri = "http://tempuri.org/ds032002:_loType:lip", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public BindingList<lip> lip
		{
			get
			{
			    return _lip;
			}
			set
			{
			    if(value == _lip)
			        return;
                _lip = value;
       			// Each item already in the new list gets this as __Parent, and a ListChanged
       			// handler is then attached so that items added later get it too. Items already in
       			// the list must be non-null, because each one is dereferenced.
       			if(value != null)
       			{
       			    foreach(var o in value)
       			    {
						o.__Parent = this;
		   			}
					// The handler captures this particular list instance (value) and stays
					// attached to it. Besides the parent linking on ItemAdded, it forwards every
					// list change, including removals and resets, to NotifyListener under the name
					// lip.
					this.lip.ListChanged += (sender, e) =>
					{
						// NewIndex gives the added item's position; a null item may sit in the
						// list and is simply not linked.
						if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
						{
							value[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("lip"));
 					};
   				}
                // PropertyChanged for lip fires once for the swap of the whole list, separately
                // from the per-change notifications the handler sends afterwards.
                NotifyPropertyChanged();
			}
		}

		protected BindingList<lip> _lip;



		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:dgz
		/// Dasta label: dgz
		/// Type: http://tempuri.org/ds032002:dgzType
		/// Max occurence: 1
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1927
		/// </remarks>
        [Field(Label="dgz", Optional=true, 
            NodeUri = "http://tempuri.org/ds032002:_loType:dgz", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public BindingList<dgz> dgz
		{
			get
			{
			    return _dgz;
			}
			set
			{
			    if(value == _dgz)
			        return;
                // Same linking as lip: current items get this as parent now, and items added later
                // get it through the handler.
                _dgz = value;
       			if(value != null)
       			{
       			    foreach(var o in value)
       			    {
						o.__Parent = this;
		   			}
					this.dgz.ListChanged += (sender, e) =>
					{
						if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
						{
							value[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("dgz"));
 					};
   				}
                NotifyPropertyChanged();
			}
		}

		protected BindingList<dgz> _dgz;



		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:loi
		/// Dasta label: loi
		/// Type: http://tempuri.org/ds032002:loiType
		/// Max occurence: 20
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1778
		/// </remarks>
        [Field(Label="loi", Optional=true, 
            NodeUri = "http://tempuri.org/ds032002:_loType:loi", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public BindingList<loi> loi
		{
			get
			{
			    return _loi;
			}
			set
			{
			    if(value == _loi)
			        return;
                // Same pattern as lip, with list changes reported under the name loi.
                _loi = value;
       			if(value != null)
       			{
       			    foreach(var o in value)
       			    {
						o.__Parent = this;
		   			}
					this.loi.ListChanged += (sender, e) =>
					{
						if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
						{
							value[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("loi"));
 					};
   				}
                NotifyPropertyChanged();
			}
		}

		protected BindingList<loi> _loi;



		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_1
		/// Dasta label: _choice_1
		/// Type: (anonymous)
		/// Max occurence: 1
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 2089
		/// </remarks>
        [Field(Label="_choice_1", Optional=true, 
            NodeUri = "http://tempuri.org/ds032002:_loType:_choice_1", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public __choiceType_1 _choice_1
		{
			get
			{
			    return __choice_1;
			}
			set
			{
			    if(value == __choice_1)
			        return;
                // As with _choice_0, the choice object is linked to this, and its lists link their
                // items to the choice.
                __choice_1 = value;
                if(value != null) value.__Parent = this;
                NotifyPropertyChanged();
			}
		}

		protected __choiceType_1 __choice_1;

	    /// <summary>Minimum source line: 2090</summary>
		[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_loType:_choice_1", XsdFile = 
			"C:\\hg\\dasta4\\ds032002.xsd")]
		public class __choiceType_1 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
		{
        	
        	/// <summary>
        	/// Starts with all four lists null; Validate is satisfied once any one of them holds
        	/// items.
        	/// </summary>
        	public __choiceType_1()
			{
			}
			
      		public event PropertyChangedEventHandler PropertyChanged;
            
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                try
                {
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
    	    #region Children
    		/// <remarks>
    		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_1:lop
    		/// Dasta label: lop
    		/// Type: http://tempuri.org/ds032002:lopType
    		/// Max occurence: 999
    		/// Source: C:/hg/dasta4/ds032002.xsd
    		/// Minimum source line: 2121
    		/// </remarks>
            [Field(Label="lop", Optional=true, 
                NodeUri = "http://tempuri.org/ds032002:_loType:_choice_1:lop", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    		public BindingList<lop> lop
    		{
    			get
    			{
    			    return _lop;
    			}
    			set
    			{
    			    if(value == _lop)
    			        return;
                    // Items already present get this choice as parent, and the handler attached to
                    // the new list links items added later. Setting one list does not clear the
                    // other three.
                    _lop = value;
           			if(value != null)
           			{
           			    foreach(var o in value)
           			    {
							o.__Parent = this;
			   			}
						this.lop.ListChanged += (sender, e) =>
						{
							if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
							{
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("lop"));
      					};
      				}
                    NotifyPropertyChanged();
    			}
    		}

    		protected BindingList<lop> _lop;



    		/// <remarks>
    		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_1:lopk
    		/// Dasta label: lopk
    		/// Type: http://tempuri.org/ds032002:lopkType
    		/// Max occurence: 999
    		/// Source: C:/hg/dasta4/ds032002.xsd
    		/// Minimum source line: 2195
    		/// </remarks>
            [Field(Label="lopk", Optional=true, 
                NodeUri = "http://tempuri.org/ds032002:_loType:_choice_1:lopk", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    		public BindingList<lopk> lopk
    		{
    			get
    			{
    			    return _lopk;
    			}
    			set
    			{
    			    if(value == _lopk)
    			        return;
                    _lopk = value;
           			if(value != null)
           			{
           			    foreach(var o in value)
           			    {
							o.__Parent = this;
			   			}
						this.lopk.ListChanged += (sender, e) =>
						{
							if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
							{
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("lopk"));
      					};
      				}
                    NotifyPropertyChanged();
    			}
    		}

    		protected BindingList<lopk> _lopk;



    		/// <remarks>
    		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_1:lopz
    		/// Dasta label: lopz
    		/// Type: http://tempuri.org/ds032002:lopzType
    		/// Max occurence: 999
    		/// Source: C:/hg/dasta4/ds032002.xsd
    		/// Minimum source line: 2288
    		/// </remarks>
            [Field(Label="lopz", Optional=true, 
                NodeUri = "http://tempuri.org/ds032002:_loType:_choice_1:lopz", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    		public BindingList<lopz> lopz
    		{
    			get
    			{
    			    return _lopz;
    			}
    			set
    			{
    			    if(value == _lopz)
    			        return;
                    _lopz = value;
           			if(value != null)
           			{
           			    foreach(var o in value)
           			    {
							o.__Parent = this;
			   			}
						this.lopz.ListChanged += (sender, e) =>
						{
							if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
							{
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("lopz"));
      					};
      				}
                    NotifyPropertyChanged();
    			}
    		}

    		protected BindingList<lopz> _lopz;



    		/// <remarks>
    		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_1:lopr
    		/// Dasta label: lopr
    		/// Type: http://tempuri.org/ds032002:loprType
    		/// Max occurence: 999
    		/// Source: C:/hg/dasta4/ds032002.xsd
    		/// Minimum source line: 2382
    		/// </remarks>
            [Field(Label="lopr", Optional=true, 
                NodeUri = "http://tempuri.org/ds032002:_loType:_choice_1:lopr", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    		public BindingList<lopr> lopr
    		{
    			get
    			{
    			    return _lopr;
    			}
    			set
    			{
    			    if(value == _lopr)
    			        return;
                    _lopr = value;
           			if(value != null)
           			{
           			    foreach(var o in value)
           			    {
							o.__Parent = this;
			   			}
						this.lopr.ListChanged += (sender, e) =>
						{
							if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
							{
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("lopr"));
      					};
      				}
                    NotifyPropertyChanged();
    			}
    		}

    		protected BindingList<lopr> _lopr;

    		#endregion
    	    
            /// <summary>
            /// Writes every non-null list in the order lop, lopk, lopz, lopr with no wrapper
            /// element. If more than one list holds items, all of them reach the output, although
            /// Deserialize reads back only one kind.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                 if(lop != null) foreach(INativeSerializable o in lop) 
                     XmlUtil.WriteSerializableElement(xw, o, "lop", "http://tempuri.org/ds032002");
                 if(lopk != null) foreach(INativeSerializable o in lopk) 
                     XmlUtil.WriteSerializableElement(xw, o, "lopk", "http://tempuri.org/ds032002");
                 if(lopz != null) foreach(INativeSerializable o in lopz) 
                     XmlUtil.WriteSerializableElement(xw, o, "lopz", "http://tempuri.org/ds032002");
                 if(lopr != null) foreach(INativeSerializable o in lopr) 
                     XmlUtil.WriteSerializableElement(xw, o, "lopr", "http://tempuri.org/ds032002");
            }
            
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("_choice_1", "http://tempuri.org/ds032002");
                Serialize(xw);
                xw.WriteEndElement();
            }

 		    /// <remarks>Assumed that xr is positioned on "_loType:_choice_1" node</remarks>
    		public static __choiceType_1 Deserialize(XmlReaderEx xr)
    		{
    			// Reads a run of consecutive lop elements. Only when none is found does it try
    			// lopk, then lopz, then lopr, each block nested in the previous else. For input
    			// lopk, lopk, the lop loop collects nothing, the lopk loop collects two items, and
    			// lopz and lopr are not tried.
    			var o = new __choiceType_1();
                xr.MoveToElement();
 
                xr.ObjectParsingStart(o);
                

            	// Choice _loType:_choice_1[lop]/lop

                {
                	var dLop = new BindingList<lop>();
				    // Repeating element _loType:_choice_1:lop
				    while(global::Dasta4.http___tempuri_org_ds032002.lop.CanDeserialize(xr, "lop", "http://tempuri.org/ds032002"))
				    {
                    	dLop.Add(global::Dasta4.http___tempuri_org_ds032002.lop.Deserialize(xr));
            	    }
                 
                	// Only the first kind that has items is read. If lop items are followed by a
                	// lopk, this method returns after the lop run and the lopk stays unread.
                	// _loType then finds it at its end-tag check and records an
                	// UnexpectedNodeException.
                	if(dLop.Count > 0)
                		o.lop = dLop.ToBindingList();
                	else

            	// Choice _loType:_choice_1[lop/lopk]/lopk

                {
					var dLopk = new BindingList<lopk>();
				    // Repeating element _loType:_choice_1:lopk
				    while(global::Dasta4.http___tempuri_org_ds032002.lopk.CanDeserialize(xr, "lopk", "http://tempuri.org/ds032002"))
				    {
                    	dLopk.Add(global::Dasta4.http___tempuri_org_ds032002.lopk.Deserialize(xr));
            	    }
                 
                	if(dLopk.Count > 0)
                		o.lopk = dLopk.ToBindingList();
                	else

            	// Choice _loType:_choice_1[lop/lopk/lopz]/lopz

                {
					var dLopz = new BindingList<lopz>();
				    // Repeating element _loType:_choice_1:lopz
				    while(global::Dasta4.http___tempuri_org_ds032002.lopz.CanDeserialize(xr, "lopz", "http://tempuri.org/ds032002"))
				    {
                    	dLopz.Add(global::Dasta4.http___tempuri_org_ds032002.lopz.Deserialize(xr));
            	    }
                 
                	if(dLopz.Count > 0)
                		o.lopz = dLopz.ToBindingList();
                	else

            	// Choice _loType:_choice_1[lop/lopk/lopz/lopr]/lopr

                {
					var dLopr = new BindingList<lopr>();
				    // Repeating element _loType:_choice_1:lopr
				    while(global::Dasta4.http___tempuri_org_ds032002.lopr.CanDeserialize(xr, "lopr", "http://tempuri.org/ds032002"))
				    {
                    	dLopr.Add(global::Dasta4.http___tempuri_org_ds032002.lopr.Deserialize(xr));
            	    }
                 
                	if(dLopr.Count > 0)
                		o.lopr = dLopr.ToBindingList();
                	}}}}
                // _loType calls this only after CanDeserialize matched one of the four kinds, so
                // on that path at least one list gets items. A direct call at a non-matching node
                // returns an empty choice.
                xr.ObjectParsingEnd(o);

    		    return o;
            }

            /// <summary>
            /// Like the other choice, ignores localName and ns and asks whether the reader stands
            /// on any of the four kinds of element.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                return 
                    global::Dasta4.http___tempuri_org_ds032002.lop.CanDeserialize(xr, "lop", "http://tempuri.org/ds032002") ||
                    global::Dasta4.http___tempuri_org_ds032002.lopk.CanDeserialize(xr, "lopk", "http://tempuri.org/ds032002") ||
                    global::Dasta4.http___tempuri_org_ds032002.lopz.CanDeserialize(xr, "lopz", "http://tempuri.org/ds032002") ||
                    global::Dasta4.http___tempuri_org_ds032002.lopr.CanDeserialize(xr, "lopr", "http://tempuri.org/ds032002");
             }
           
    	    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    	    {
                if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

                if(lop != null && lop.Count() > 0)
                {
                    int i = 0;
                    foreach(var o in lop)
                    {
                        o.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}lop" + "[" + (i+1) + "]", false, false, i);
                        i++;
                    }
                }
                
                else if(lopk != null && lopk.Count() > 0)
                {
                    int i = 0;
                    foreach(var o in lopk)
                    {
                        o.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}lopk" + "[" + (i+1) + "]", false, false, i);
                        i++;
                    }
                }
                
                else if(lopz != null && lopz.Count() > 0)
                {
                    int i = 0;
                    foreach(var o in lopz)
                    {
                        o.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}lopz" + "[" + (i+1) + "]", false, false, i);
                        i++;
                    }
                }
                
                else if(lopr != null && lopr.Count() > 0)
                {
                    int i = 0;
                    foreach(var o in lopr)
                    {
                        o.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}lopr" + "[" + (i+1) + "]", false, false, i);
                        i++;
                    }
                }
                else
                    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2016 });

                if(!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_1/lop
		/// Dasta label: lop
		/// Type: http://tempuri.org/ds032002:lopType
		/// Max occurence: 999
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 2121
		/// </remarks>
            public void ValidateLop(ValidationContext ctx, string path = null)
            {
                // Validates lop items as Validate does, but without the choice rule, so a null or
                // empty list reports nothing.
                if(lop != null && lop.Count() > 0)
                {
                    int i = 0;
                    foreach(var o in lop)
                    {
                        o.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}lop" + "[" + (i+1) + "]", false, false, i);
                        i++;
                    }
                }
            }
            
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_1/lopk
		/// Dasta label: lopk
		/// Type: http://tempuri.org/ds032002:lopkType
		/// Max occurence: 999
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 2195
		/// </remarks>
            public void ValidateLopk(ValidationContext ctx, string path = null)
            {
                if(lopk != null && lopk.Count() > 0)
                {
                    int i = 0;
                    foreach(var o in lopk)
                    {
                        o.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}lopk" + "[" + (i+1) + "]", false, false, i);
                        i++;
                    }
                }
            }
            
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_1/lopz
		/// Dasta label: lopz
		/// Type: http://tempuri.org/ds032002:lopzType
		/// Max occurence: 999
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 2288
		/// </remarks>
            public void ValidateLopz(ValidationContext ctx, string path = null)
            {
                if(lopz != null && lopz.Count() > 0)
                {
                    int i = 0;
                    foreach(var o in lopz)
                    {
                        o.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}lopz" + "[" + (i+1) + "]", false, false, i);
                        i++;
                    }
                }
            }
            
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:_choice_1/lopr
		/// Dasta label: lopr
		/// Type: http://tempuri.org/ds032002:loprType
		/// Max occurence: 999
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 2382
		/// </remarks>
            public void ValidateLopr(ValidationContext ctx, string path = null)
            {
                if(lopr != null && lopr.Count() > 0)
                {
                    int i = 0;
                    foreach(var o in lopr)
                    {
                        o.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}lopr" + "[" + (i+1) + "]", false, false, i);
                        i++;
                    }
                }
            }
            

            [FieldAttribute(Optional=false, 
                NodeUri = "http://tempuri.org/ds032002:_loType:_choice_1:__Parent")]
            [NotMapped, System.Xml.Serialization.XmlIgnore]
            public object __Parent
            {
                get;set;
            }            
            /// <summary>
            /// Copies only non-empty lists, each item into the instance ctx.GetInstance gives for
            /// it. A null or empty source list leaves the destination's list as it was.
            /// </summary>
            public __choiceType_1 CopyTo(__choiceType_1 dest, MappingContext ctx)
            {
                if(!ctx.DestInstances.Add(dest))
                    return dest;
                if(this.lop != null && this.lop.Any())
                    dest.lop = this.lop.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
                if(this.lopk != null && this.lopk.Any())
                    dest.lopk = this.lopk.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
                if(this.lopz != null && this.lopz.Any())
                    dest.lopz = this.lopz.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
                if(this.lopr != null && this.lopr.Any())
                    dest.lopr = this.lopr.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();

                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            public object Clone()
            {
                return CopyTo(new __choiceType_1(), new MappingContext());
            }

            public __choiceType_1 CopyToAtomic(__choiceType_1 dest)
            {
                return dest;
            }           
            /// <summary>
            /// Chooses by null test alone, so an empty but non-null lop is returned ahead of a
            /// filled lopk; Validate instead chooses by item count.
            /// </summary>
            public object GetValue()
            {
                if(lop != null)
                    return lop;
                else
                if(lopk != null)
                    return lopk;
                else
                if(lopz != null)
                    return lopz;
                else
                if(lopr != null)
                    return lopr;
            
               return null;
            }
            
            /// <summary>
            /// BindingList does not override ToString, so this yields the chosen list's type name
            /// rather than its items.
            /// </summary>
            public override string ToString()
            {
                if(lop != null)
                    return lop.ToString();
                else
                if(lopk != null)
                    return lopk.ToString();
                else
                if(lopz != null)
                    return lopz.ToString();
                else
                if(lopr != null)
                    return lopr.ToString();
            
               return null;
            }
            
            /// <summary>
            /// Unlike _choice_0, the choice keeps its own node and gets one child node for each
            /// item of the first non-null list. Each child node gets its 0-based Index, MinOccurs 0
            /// and MaxOccurs Int32.MaxValue.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if(ctx == null)
                    ctx = new MappingContextBase();

                if(_n == null)
                    _n = new Node { Name = "_choice_1" };

                Node nStub;
                if(ctx.TryGetNode(this, out nStub))
                {
                    _n.AddChildrenFromTypeNode(nStub);
                    return _n;
                }

                ctx.AddNode(this, _n);
                _n.ValueObj = this;

                // direct collections
                if(lop != null)
                {
        			int i = 0;
        			foreach(var o in lop)
        			{
						// The item is reached through ITree, so its own ToNode builds the subtree
						// under the node created here.
						var c = o as ITree;
                        _n.Add(c.ToNode(new Node { Name = "lop", Label = "lop", ValueObj = c, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
						i++;
				    }
                }
                else
                if(lopk != null)
                {
        			int i = 0;
        			foreach(var o in lopk)
        			{
						var c = o as ITree;
                        _n.Add(c.ToNode(new Node { Name = "lopk", Label = "lopk", ValueObj = c, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
						i++;
				    }
                }
                else
                if(lopz != null)
                {
        			int i = 0;
        			foreach(var o in lopz)
        			{
						var c = o as ITree;
                        _n.Add(c.ToNode(new Node { Name = "lopz", Label = "lopz", ValueObj = c, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
						i++;
				    }
                }
                else
                if(lopr != null)
                {
        			int i = 0;
        			foreach(var o in lopr)
        			{
						var c = o as ITree;
                        _n.Add(c.ToNode(new Node { Name = "lopr", Label = "lopr", ValueObj = c, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
						i++;
				    }
                }

                // direct fields

                // child fields

                return _n;
            }
		}	

		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:id_lo_is
		/// Dasta label: id_lo_is
		/// Type: http://www.w3.org/2001/XMLSchema:string
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1535
		/// </remarks>
        [Field(Label="id_lo_is", Required = true, Optional=false, 
            NodeUri = "http://tempuri.org/ds032002:_loType:id_lo_is", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string id_lo_is
		{
			get
			{
			    return _id_lo_is;
			}
			set
			{
			    // Strings compare by value, so setting an equal string raises no notification. No
			    // parent link applies to attribute values.
			    if(value == _id_lo_is)
			        return;
                _id_lo_is = value;
                NotifyPropertyChanged();
			}
		}

		protected string _id_lo_is;


		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:indikace
		/// Dasta label: indikace
		/// Type: http://www.w3.org/2001/XMLSchema:string
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1535
		/// </remarks>
        [Field(Label="indikace", Enumeration=new string[] { "N","Z" }, Optional=true, 
            NodeUri = "http://tempuri.org/ds032002:_loType:indikace", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string indikace
		{
			get
			{
			    return _indikace;
			}
			set
			{
			    // Any string is accepted here; the allowed values N and Z are checked only by
			    // ValidateIndikace.
			    if(value == _indikace)
			        return;
                _indikace = value;
                NotifyPropertyChanged();
			}
		}

		protected string _indikace;


		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:urg
		/// Dasta label: urg
		/// Type: http://www.w3.org/2001/XMLSchema:string
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1535
		/// </remarks>
        [Field(Label="urg", Enumeration=new string[] { "V","S","K","R" }, Optional=true, 
            NodeUri = "http://tempuri.org/ds032002:_loType:urg", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string urg
		{
			get
			{
			    return _urg;
			}
			set
			{
			    // Accepts any string; ValidateUrg checks it against V, S, K and R.
			    if(value == _urg)
			        return;
                _urg = value;
                NotifyPropertyChanged();
			}
		}

		protected string _urg;


		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:dodani
		/// Dasta label: dodani
		/// Type: http://www.w3.org/2001/XMLSchema:string
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1535
		/// </remarks>
        [Field(Label="dodani", Enumeration=new string[] { "B","R","P","L","O" }, Optional=true, 
            NodeUri = "http://tempuri.org/ds032002:_loType:dodani", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string dodani
		{
			get
			{
			    return _dodani;
			}
			set
			{
			    // Accepts any string; ValidateDodani checks it against its five letters.
			    if(value == _dodani)
			        return;
                _dodani = value;
                NotifyPropertyChanged();
			}
		}

		protected string _dodani;


		/// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType:duv_objed
		/// Dasta label: duv_objed
		/// Type: http://www.w3.org/2001/XMLSchema:string
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1535
		/// </remarks>
        [Field(Label="duv_objed", Enumeration=new string[] { "B","P","S","E","UZ","UP","UO","D","V","DS","DE" }, Optional=true, 
            NodeUri = "http://tempuri.org/ds032002:_loType:duv_objed", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string duv_objed
		{
			get
			{
			    return _duv_objed;
			}
			set
			{
			    // Accepts any string; ValidateDuv_objed checks it against its eleven codes.
			    if(value == _duv_objed)
			        return;
                _duv_objed = value;
                NotifyPropertyChanged();
			}
		}

		protected string _duv_objed;


		#endregion

        /// <summary>
        /// Set by whatever object holds this _loType, through that object's setter. It is left out
        /// of Entity Framework and XmlSerializer, and CopyTo and Clone do not copy it.
        /// </summary>
        [FieldAttribute(Required=true, Optional=false, 
            NodeUri = "http://tempuri.org/ds032002:_loType:__Parent")]
		[NotMapped, System.Xml.Serialization.XmlIgnore]
		public object __Parent
		{
			get;set;
		}
		
        /// <summary>
        /// XmlWriter accepts attributes only before any child content of the open element, so the
        /// attributes are written first and the child elements follow in schema order. This method
        /// writes no start or end tag, so the caller must have opened the element, as
        /// SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
              XmlUtil.WriteAttribute(xw, id_lo_is, "id_lo_is", "");
              XmlUtil.WriteAttribute(xw, indikace, "indikace", "");
              XmlUtil.WriteAttribute(xw, urg, "urg", "");
              XmlUtil.WriteAttribute(xw, dodani, "dodani", "");
              XmlUtil.WriteAttribute(xw, duv_objed, "duv_objed", "");
              XmlUtil.WriteSerializableElement(xw, dat_poc_hosp, "dat_poc_hosp", "http://tempuri.org/ds032002");
              XmlUtil.WriteSerializableElement(xw, los, "los", "http://tempuri.org/ds032002");
              // _choice_0 has no XML element of its own, so it goes to
              // WriteOpaqueSerializableElement without an element name. Its alternatives land
              // between los and dat_du.
              XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
              XmlUtil.WriteSerializableElement(xw, dat_du, "dat_du", "http://tempuri.org/ds032002");
              if(lip != null) foreach(INativeSerializable o in lip) 
                  XmlUtil.WriteSerializableElement(xw, o, "lip", "http://tempuri.org/ds032002");
              
              if(dgz != null) foreach(INativeSerializable o in dgz) 
                  XmlUtil.WriteSerializableElement(xw, o, "dgz", "http://tempuri.org/ds032002");
              
              if(loi != null) foreach(INativeSerializable o in loi) 
                  XmlUtil.WriteSerializableElement(xw, o, "loi", "http://tempuri.org/ds032002");
              
              // _choice_1 is written last, after loi, matching the point where Deserialize looks
              // for it.
              XmlUtil.WriteOpaqueSerializableElement(xw, _choice_1);
        }
        
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Writes the element under the name _loType, whereas Validate names its path segment
            // lo. Callers that need another element name open that element themselves and call
            // Serialize.
            xw.WriteStartElement("_loType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

  	    public static _loType Deserialize(XmlReaderEx xr)
		{
		    {
                var allowedAttributes = new HashSet<string>
                {
                    ":id_lo_is",
                    ":indikace",
                    ":urg",
                    ":dodani",
                    ":duv_objed"
                };

                if(xr.MoveToFirstAttribute())
                    do
                    {
                        // Namespace declarations and xsi attributes such as xsi:type are passed
                        // over. Any other attribute not in the set is recorded with AddException,
                        // and reading carries on.
                        if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                            && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                            && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        {
                            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1535 });
                        }
                    } while(xr.MoveToNextAttribute());
            }
			// The constructor's defaults are in place before parsing: the lists start empty, and
			// dat_du holds a default object that stays if no dat_du element follows.
			var o = new _loType();

   			// Each attribute is read inside xr.Try, which also receives the schema file and the
   			// line of the attribute's declaration. An attribute missing from the XML leaves its
   			// property null.
   			if(xr.MoveToAttribute("id_lo_is", ""))
   				xr.Try(() => o.id_lo_is = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1555);

   			if(xr.MoveToAttribute("indikace", ""))
   				xr.Try(() => o.indikace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1556);

   			if(xr.MoveToAttribute("urg", ""))
   				xr.Try(() => o.urg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1564);

   			if(xr.MoveToAttribute("dodani", ""))
   				xr.Try(() => o.dodani = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1574);

   			if(xr.MoveToAttribute("duv_objed", ""))
   				xr.Try(() => o.duv_objed = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1585);
            // Moves back from the last attribute to the element, so that IsEmptyElement and Depth
            // below describe the element itself.
            xr.MoveToElement();

		 	// A self-closing element has no content to read. Only ObjectParsingStart is called in
		 	// the else branch, and the shared xr.Read after the branch moves past the element.
		 	if(!xr.IsEmptyElement)
		 	{
     			// Depth of this element's start tag. The recovery loop below reads until it is
     			// back at this depth, where the matching end tag sits.
     			var __currDepth = xr.Depth;

				xr.ObjectParsingStart(o);
				
                // advancing to next content node...
                xr.Read();
                
                // Element _loType:dat_poc_hosp
                if(dat_poc_hosp.CanDeserialize(xr, "dat_poc_hosp", "http://tempuri.org/ds032002")) 
                    o.dat_poc_hosp = dat_poc_hosp.Deserialize(xr);
                
                // Element _loType:los
                if(los.CanDeserialize(xr, "los", "http://tempuri.org/ds032002")) 
                    o.los = los.Deserialize(xr);
                
                // Element _loType:_choice_0
                if(__choiceType_0.CanDeserialize(xr, null, null)) 
                    o._choice_0 = __choiceType_0.Deserialize(xr);
                
                // Element _loType:dat_du
                if(dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) 
                    o.dat_du = dat_du.Deserialize(xr);
                
				// Repeating elements are read while the next node matches, so they must be
				// contiguous. The list is assigned even when empty, replacing the constructor's
				// list, and the setter links each parsed item to o.
				var d_lip = new BindingList<lip>();
				// Repeating element _loType:lip
				while(global::Dasta4.http___tempuri_org_ds032002.lip.CanDeserialize(xr, "lip", "http://tempuri.org/ds032002"))
				{
                	d_lip.Add(global::Dasta4.http___tempuri_org_ds032002.lip.Deserialize(xr));
				}
                o.lip = d_lip; 
                
				var d_dgz = new BindingList<dgz>();
				// Repeating element _loType:dgz
				while(global::Dasta4.http___tempuri_org_ds032002.dgz.CanDeserialize(xr, "dgz", "http://tempuri.org/ds032002"))
				{
                	d_dgz.Add(global::Dasta4.http___tempuri_org_ds032002.dgz.Deserialize(xr));
				}
                o.dgz = d_dgz; 
                
				var d_loi = new BindingList<loi>();
				// Repeating element _loType:loi
				while(global::Dasta4.http___tempuri_org_ds032002.loi.CanDeserialize(xr, "loi", "http://tempuri.org/ds032002"))
				{
                	d_loi.Add(global::Dasta4.http___tempuri_org_ds032002.loi.Deserialize(xr));
				}
                o.loi = d_loi; 
                
                // Element _loType:_choice_1
                if(__choiceType_1.CanDeserialize(xr, null, null)) 
                    o._choice_1 = __choiceType_1.Deserialize(xr);
                
                // After the last optional member the reader should be on this element's end tag.
                // Anything else, such as an element out of schema order or an unknown element, is
                // recorded once, and the rest of the content is skipped up to the end tag at
                // __currDepth.
                if(xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1535 });
                    while(xr.Read() && xr.Depth != __currDepth)
                    {}
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the self-closing element, so the caller's reader stands on
            // the next node. This is what lets the caller's CanDeserialize loops carry on.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// The root element's name is not compared with _loType here. Exceptions thrown during
        /// parsing are added to the reader's collection alongside the ones already recorded, and
        /// ThrowExceptionsIfAny is called before root is returned.
        /// </summary>
        public static _loType Deserialize(System.IO.Stream sr, string path = null)
        {
            using(var xr = XmlReaderEx.Create(sr, null, path))
            {
                _loType root = null;
                try
                {
                    root = Deserialize(xr);
                    // A reader not yet at EOF after the root means content is left over, which is
                    // recorded as NotFullyParsedException.
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return root;
            }
        }
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses it through the stream overload, so the same
        /// error collection applies.
        /// </summary>
        public static _loType Deserialize(string s) => 
            Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        public static _loType DeserializeFromFile(string path)
        {
            using(var fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in a MemoryStream and
        /// rewound to position 0, and then it is parsed synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<_loType> DeserializeFromFileAsync(string path)
        {
            using(var ms = new System.IO.MemoryStream())
            using(var fs = System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Matches an element by namespace and local name. The element name comes from the caller,
        /// so this type can be read under whatever name the parent uses.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

   	    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	    {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            if(anonymous == true)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}lo");
                path =  (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}lo" + (index != null ? ("[" + (index+1) + "]") : "");
            }
            
            // Members are checked in schema order, elements first and attributes after, so
            // violations are added in that order.
            ValidateDat_poc_hosp(ctx, path); // Element, type dat_poc_hospType, minOccurs 0, maxOccurs 1
            ValidateLos(ctx, path); // Element, type losType, minOccurs 0, maxOccurs 1
            Validate_choice_0(ctx, path); // Choice, minOccurs 0, maxOccurs 1
            ValidateDat_du(ctx, path); // Element, type dat_duType, minOccurs 1, maxOccurs 1
            ValidateLip(ctx, path); // Element, type lipType, minOccurs 0, maxOccurs 999
            ValidateDgz(ctx, path); // Element, type dgzType, minOccurs 0, maxOccurs 1
            ValidateLoi(ctx, path); // Element, type loiType, minOccurs 0, maxOccurs 20
            Validate_choice_1(ctx, path); // Choice, minOccurs 0, maxOccurs 1
            ValidateId_lo_is(ctx, path); // Attribute, localName id_lo_is, 
            ValidateIndikace(ctx, path); // Attribute, localName indikace, 
            ValidateUrg(ctx, path); // Attribute, localName urg, 
            ValidateDodani(ctx, path); // Attribute, localName dodani, 
            ValidateDuv_objed(ctx, path); // Attribute, localName duv_objed, 
            
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/dat_poc_hosp
		/// Dasta label: dat_poc_hosp
		/// Type: http://tempuri.org/ds032002:dat_poc_hospType
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 540
		/// </remarks>
        public void ValidateDat_poc_hosp(ValidationContext ctx, string path = null)
        {
            if (dat_poc_hosp != null)
                dat_poc_hosp.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}dat_poc_hosp", false, false, 0);
        }
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/los
		/// Dasta label: los
		/// Type: http://tempuri.org/ds032002:losType
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 506
		/// </remarks>
        public void ValidateLos(ValidationContext ctx, string path = null)
        {
            if (los != null)
                los.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}los", false, false, 0);
        }
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/_choice_0
		/// Dasta label: _choice_0
		/// Type: (anonymous)
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1627
		/// </remarks>
        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {
            if (_choice_0 != null)
                _choice_0.Validate(ctx, path, true, false, 0);
        }
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/dat_du
		/// Dasta label: dat_du
		/// Type: http://tempuri.org/ds032002:dat_duType
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 556
		/// </remarks>
        public void ValidateDat_du(ValidationContext ctx, string path = null)
        {
            if (dat_du != null)
                dat_du.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}dat_du", false, false, 0);
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}dat_du", "Required"){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 468 });
        }
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/lip
		/// Dasta label: lip
		/// Type: http://tempuri.org/ds032002:lipType
		/// Max occurence: 999
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1875
		/// </remarks>
        public void ValidateLip(ValidationContext ctx, string path = null)
        {
            if (lip != null && lip.Count() > 0)
            {
                int i = 0;
                foreach(var o in lip)
                {
                    o.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}lip" + "[" + (i+1) + "]", false, false, i);
                    i++;
                }
            }
        }
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/dgz
		/// Dasta label: dgz
		/// Type: http://tempuri.org/ds032002:dgzType
		/// Max occurence: 1
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1927
		/// </remarks>
        public void ValidateDgz(ValidationContext ctx, string path = null)
        {
            // Same per-item walk as lip; the item count is not compared with any limit.
            if (dgz != null && dgz.Count() > 0)
            {
                int i = 0;
                foreach(var o in dgz)
                {
                    o.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}dgz" + "[" + (i+1) + "]", false, false, i);
                    i++;
                }
            }
        }
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/loi
		/// Dasta label: loi
		/// Type: http://tempuri.org/ds032002:loiType
		/// Max occurence: 20
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1778
		/// </remarks>
        public void ValidateLoi(ValidationContext ctx, string path = null)
        {
            if (loi != null && loi.Count() > 0)
            {
                int i = 0;
                foreach(var o in loi)
                {
                    o.Validate(ctx, (path != null ? (path + "/") : "") + "Q{http://tempuri.org/ds032002}loi" + "[" + (i+1) + "]", false, false, i);
                    i++;
                }
            }
        }
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/_choice_1
		/// Dasta label: _choice_1
		/// Type: (anonymous)
		/// Max occurence: 1
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 2089
		/// </remarks>
        public void Validate_choice_1(ValidationContext ctx, string path = null)
        {
            // The choice forwards anonymous only to its context callbacks; its path is the same as
            // this element's path.
            if (_choice_1 != null)
                _choice_1.Validate(ctx, path, true, false, 0);
        }
        

	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/@id_lo_is
		/// Dasta label: 
		/// Type: http://www.w3.org/2001/XMLSchema:string
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1535
		/// </remarks>
        public void ValidateId_lo_is(ValidationContext ctx, string path = null)
        {
            if (id_lo_is != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@id_lo_is]", "Required"){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1555 });
        }
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/@indikace
		/// Dasta label: 
		/// Type: http://www.w3.org/2001/XMLSchema:string
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1535
		/// </remarks>
        public void ValidateIndikace(ValidationContext ctx, string path = null)
        {
            if (indikace != null)
            {
				// Enumerable.Contains uses the default string comparer, so matching is exact and
				// case-sensitive: "n" is reported, and so is "N " with a trailing space. A null
				// indikace is skipped, since the attribute is optional.
				string[] exp = { "N","Z" };
				if(!exp.Contains(indikace ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@indikace]", "Enumeration", "new []{\"N\", \"Z\"}", indikace, indikace ){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1556 });
            }
        }
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/@urg
		/// Dasta label: 
		/// Type: http://www.w3.org/2001/XMLSchema:string
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1535
		/// </remarks>
        public void ValidateUrg(ValidationContext ctx, string path = null)
        {
            if (urg != null)
            {
				// Same exact, case-sensitive check against the four urg values; null is skipped.
				string[] exp = { "V","S","K","R" };
				if(!exp.Contains(urg ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@urg]", "Enumeration", "new []{\"V\", \"S\", \"K\", \"R\"}", urg, urg ){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1564 });
            }
        }
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/@dodani
		/// Dasta label: 
		/// Type: http://www.w3.org/2001/XMLSchema:string
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1535
		/// </remarks>
        public void ValidateDodani(ValidationContext ctx, string path = null)
        {
            if (dodani != null)
            {
				// Same exact match against the five dodani values; null is skipped.
				string[] exp = { "B","R","P","L","O" };
				if(!exp.Contains(dodani ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@dodani]", "Enumeration", "new []{\"B\", \"R\", \"P\", \"L\", \"O\"}", dodani, dodani ){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1574 });
            }
        }
        
	    /// <remarks>
		/// Node Uri: http://tempuri.org/ds032002:_loType/@duv_objed
		/// Dasta label: 
		/// Type: http://www.w3.org/2001/XMLSchema:string
		/// Max occurence: 0
		/// Source: C:/hg/dasta4/ds032002.xsd
		/// Minimum source line: 1535
		/// </remarks>
        public void ValidateDuv_objed(ValidationContext ctx, string path = null)
        {
            if (duv_objed != null)
            {
				// The list mixes one- and two-letter codes, and each must match a whole entry, so
				// "U" alone is reported.
				string[] exp = { "B","P","S","E","UZ","UP","UO","D","V","DS","DE" };
				if(!exp.Contains(duv_objed ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@duv_objed]", "Enumeration", "new []{\"B\", \"P\", \"S\", \"E\", \"UZ\", \"UP\", \"UO\", \"D\", \"V\", \"DS\", \"DE\"}", duv_objed, duv_objed ){ XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1585 });
            }
        }
        
        
        /// <summary>
        /// Maps into a type of another namespace. Each child is copied into a newly created target
        /// object rather than one from ctx.GetInstance, and dest is not entered into DestInstances.
        /// It carries dat_poc_hosp, los, dat_du, lip, loi and the attributes id_lo_is, urg, dodani
        /// and duv_objed, and then CopyToPartial moves the _choice_1 lists. Any exception is passed
        /// to ctx.AddException and dest is still returned, perhaps only partly filled.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_labType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_labType dest, MappingContext ctx)
        {
            try
            {
            // dat_poc_hosp becomes a dat_xxType in the target, so the mapping is decided by
            // dat_poc_hosp's CopyTo overload for that type.
            if(this.dat_poc_hosp != null)
                dest.dat_poc_hosp = dat_poc_hosp.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
            if(this.los != null)
                dest.los = los.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType(), ctx);
            if(this.dat_du != null)
                dest.dat_du = dat_du.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx);
            if(this.lip != null && this.lip.Any())
                dest.lip = this.lip.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType(), ctx)).ToBindingList();
            if(this.loi != null && this.loi.Any())
                dest.loi = this.loi.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType(), ctx)).ToBindingList();
            dest.id_lo_is = this.id_lo_is;
            dest.urg = this.urg;
            dest.dodani = this.dodani;
            dest.duv_objed = this.duv_objed;
            // CopyToPartial runs inside the try, so a failure there is collected too rather than
            // thrown.
            CopyToPartial(dest, ctx);
            }
            catch(Exception e)
            {
                ctx.AddException(e);
            }
            return dest;
        }
        
        /// <summary>
        /// The DestInstances guard comes first, so a destination that is already being filled is
        /// returned at once. Attributes are then copied by CopyToAtomic, and children by their own
        /// CopyTo into ctx.GetInstance objects. Single children and choices mirror the source, null
        /// included, while lists are copied only when they have items, so an empty source list
        /// leaves dest's list unchanged.
        /// </summary>
        public _loType CopyTo(_loType dest, MappingContext ctx)
        {
            if(!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            if(this.dat_poc_hosp != null)
                dest.dat_poc_hosp = this.dat_poc_hosp.CopyTo(ctx.GetInstance(this.dat_poc_hosp), ctx);
            else
                dest.dat_poc_hosp = null;

            if(this.los != null)
                dest.los = this.los.CopyTo(ctx.GetInstance(this.los), ctx);
            else
                dest.los = null;

            if(_choice_0 != null)
                dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance(_choice_0), ctx);
            else
                dest._choice_0 = null;

            if(this.dat_du != null)
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance(this.dat_du), ctx);
            else
                dest.dat_du = null;

            if(this.lip != null && this.lip.Any())
                dest.lip = this.lip.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();

            if(this.dgz != null && this.dgz.Any())
                dest.dgz = this.dgz.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();

            if(this.loi != null && this.loi.Any())
                dest.loi = this.loi.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();

            if(_choice_1 != null)
                dest._choice_1 = _choice_1.CopyTo(ctx.GetInstance(_choice_1), ctx);
            else
                dest._choice_1 = null;

            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// The new _loType already has empty lists and a default dat_du. CopyTo then sets dat_du
        /// from the source, null included, and replaces the lists only when the source has items.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _loType(), new MappingContext());
        }

        /// <summary>
        /// Copies the five attribute strings; strings are immutable, so source and dest can share
        /// them.
        /// </summary>
        public _loType CopyToAtomic(_loType dest)
        {
            dest.id_lo_is = this.id_lo_is;
            dest.indikace = this.indikace;
            dest.urg = this.urg;
            dest.dodani = this.dodani;
            dest.duv_objed = this.duv_objed;
            return dest;
        }

        
        /// <summary>
        /// Builds one part per member, with string.Concat and ?? turning null members into "", then
        /// drops the empty parts and joins the rest with ", ". With only id_lo_is "A1" and urg "V"
        /// set, and all child objects and lists null, the result is "A1, V".
        /// </summary>
        public override string ToString()
        {
            var parts = new string[]
            {
                string.Concat(this.dat_poc_hosp),
                string.Concat(this.los),
                string.Concat(_choice_0),
                string.Concat(this.dat_du),
                this.lip == null ? "" : this.lip.Select(o => string.Concat(o)).Join(", "),
                this.dgz == null ? "" : this.dgz.Select(o => string.Concat(o)).Join(", "),
                this.loi == null ? "" : this.loi.Select(o => string.Concat(o)).Join(", "),
                string.Concat(_choice_1),
                id_lo_is ?? "", indikace ?? "", urg ?? "", dodani ?? "", duv_objed ?? "" 
            };
            return parts.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// id_lo_is is always added, with Value "" when it is null, while the optional attributes
        /// appear only when set. Child objects follow as subtrees and list items as indexed nodes,
        /// each list node with MaxOccurs Int32.MaxValue.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null)
                ctx = new MappingContextBase();

            if(_n == null)
                _n = new Node { Name = "_loType" };

            Node nStub;
            // An object reached a second time gets the children of its earlier node copied in, and
            // no new subtree is built for it.
            if(ctx.TryGetNode(this, out nStub))
            {
                _n.AddChildrenFromTypeNode(nStub);
                return _n;
            }

            ctx.AddNode(this, _n);

            // direct collections
            // direct fields
            _n.Add(new Node { Name = "id_lo_is", Label = "id_lo_is", Value = id_lo_is ?? "", ValueObj = id_lo_is, MinOccurs = 1, MaxOccurs = 1 });
            if(indikace != null)
                _n.Add(new Node { Name = "indikace", Label = "indikace", Value = indikace ?? "", ValueObj = indikace, MinOccurs = 0, MaxOccurs = 1 });
            if(urg != null)
                _n.Add(new Node { Name = "urg", Label = "urg", Value = urg ?? "", ValueObj = urg, MinOccurs = 0, MaxOccurs = 1 });
            if(dodani != null)
                _n.Add(new Node { Name = "dodani", Label = "dodani", Value = dodani ?? "", ValueObj = dodani, MinOccurs = 0, MaxOccurs = 1 });
            if(duv_objed != null)
                _n.Add(new Node { Name = "duv_objed", Label = "duv_objed", Value = duv_objed ?? "", ValueObj = duv_objed, MinOccurs = 0, MaxOccurs = 1 });

            // child fields
            if(dat_poc_hosp != null)
                _n.Add(((ITree)dat_poc_hosp).ToNode(new Node { Name = "dat_poc_hosp", Label = "dat_poc_hosp", ValueObj = dat_poc_hosp, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if(los != null)
                _n.Add(((ITree)los).ToNode(new Node { Name = "los", Label = "los", ValueObj = los, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if(_choice_0 != null)
                _n.Add(((ITree)_choice_0).ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if(dat_du != null)
                _n.Add(((ITree)dat_du).ToNode(new Node { Name = "dat_du", Label = "dat_du", ValueObj = dat_du, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if(lip != null)
            {
    			int i = 0;
    			// OfType<ITree> skips null items and items that are not ITree. i counts only the
    			// items kept, so Index runs 0, 1, 2 over the emitted nodes without gaps.
    			foreach(var o in lip.OfType<ITree>())
    			{
					var c = o;
                    _n.Add(c.ToNode(new Node { Name = "lip", Label = "lip", ValueObj = c, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
					i++;
			    }
            }
            if(dgz != null)
            {
    			int i = 0;
    			foreach(var o in dgz.OfType<ITree>())
    			{
					var c = o;
                    _n.Add(c.ToNode(new Node { Name = "dgz", Label = "dgz", ValueObj = c, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
					i++;
			    }
            }
            if(loi != null)
            {
    			int i = 0;
    			foreach(var o in loi.OfType<ITree>())
    			{
					var c = o;
                    _n.Add(c.ToNode(new Node { Name = "loi", Label = "loi", ValueObj = c, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
					i++;
			    }
            }
            if(_choice_1 != null)
                _n.Add(((ITree)_choice_1).ToNode(new Node { Name = "_choice_1", Label = "_choice_1", ValueObj = _choice_1, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            // ValueObj is set after the children here, whereas the choice classes set it before
            // recursing; either way the node ends up pointing at this object.
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// Flattens _choice_1 into dest's own lop, lopk, lopr and lopz lists. Unlike CopyTo, a list
        /// is copied whenever it is non-null, even when empty, so an empty source list replaces
        /// dest's list with an empty one.
        /// </summary>
        private void CopyToPartial(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_labType dest, MappingContext ctx)
        {
            if(_choice_1 != null)
            {
                if(_choice_1.lop != null)
                    dest.lop = _choice_1.lop.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType(), ctx)).ToBindingList();

                if(_choice_1.lopk != null)
                    dest.lopk = _choice_1.lopk.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopkType(), ctx)).ToBindingList();

                if(_choice_1.lopr != null)
                    dest.lopr = _choice_1.lopr.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.loprType(), ctx)).ToBindingList();

                if(_choice_1.lopz != null)
                    dest.lopz = _choice_1.lopz.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType(), ctx)).ToBindingList();

            }
        }
    }
}
