/*
 * Object model for the XML Schema complexTypeModel group: a wrapper holding an optional choice,
 * which holds simpleContent, complexContent, or a nested sequence of an optional typeDefParticle
 * group followed by an optional attrDecls group. All three classes follow one pattern. Deserialize
 * probes each child with CanDeserialize and reads it between ObjectParsingStart and
 * ObjectParsingEnd, Serialize writes children back in the same order, and Validate walks the
 * children while building path strings. Property setters point each assigned child back through
 * __Parent and raise PropertyChanged. CopyTo and Clone deep-copy through a MappingContext, and
 * ToNode builds a Node tree, using an INodeMap so an object already mapped is not expanded again.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema{
	using obvaRel.Util;
	using MappingContext = XMLSchema.MappingContext;
	using obvaRel.Xsd;
	using System.Runtime.CompilerServices;
	using System;
	using System.Linq;
	
	
	/// <summary>
	/// Group wrapper whose only content is the optional choice in _choice_0. Serialize writes no
	/// start or end tag of its own; only SerializeAsElement wraps the content in a complexTypeModel
	/// element.
	/// </summary>
	[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:complexTypeModel", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class complexTypeModel_group : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
				
				
		
		/// <summary>
		/// Backing delegate for PropertyChanged; it is replaced only through the compare-exchange
		/// loops in the event accessors and is invoked by NotifyPropertyChanged.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
		
		/// <summary>
		/// Backing field for _choice_0; null means the optional choice is absent, which
		/// Validate_choice_0, CopyTo and ToNode each treat as nothing to visit.
		/// </summary>
		protected __choiceType_0 __choice_0;		
		
		/// <summary>
		/// Stores the back-reference exposed by __Parent; nothing in this class writes it except
		/// that property's setter.
		/// </summary>
		private System.Object __Parent1;		
		
			/// <summary>
			/// Initializes a new instance of the <see cref="complexTypeModel_group"/> class.
			/// </summary>
			public complexTypeModel_group() {
				// The parameterless constructor runs InitDefaults, and Deserialize and Clone both
				// create instances this way, so any defaults an override adds also apply to parsed
				// and cloned objects.
				this.InitDefaults();
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="complexTypeModel_group"/> class.
			/// </summary>
			/// <param name="initDefaults">Determines whether to call the <see cref="InitDefaults()"/> method.</param>
			public complexTypeModel_group(bool initDefaults) 
			{
				// Passing false skips InitDefaults, so the fields keep their language defaults
				// (null) for a caller that fills the object itself.
				if ((initDefaults == true)) {
					this.InitDefaults();
				}
			}
			
			/// <summary>
			/// Method for initialization of members' default<seealso cref="T:System.Object"/>  values as well as creating non-nullable instances.
			/// </summary>
			public virtual void InitDefaults() {
			}
		
		
				/// <summary>
				/// Subscription reads the current delegate, builds a combined one, and publishes it
				/// with Interlocked.CompareExchange only if the field still holds what was read. If
				/// another thread changed the field in between, the returned value differs and the
				/// loop retries with that newer delegate, so no concurrent subscription is lost.
				/// </summary>
				public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
        			add {
            			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged1;
            			System.ComponentModel.PropertyChangedEventHandler handler2;
            			do
            			{
                			handler2 = handler;
                			System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                			handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChanged1, handler3, handler2);
            			}
            			while ((handler != handler2));
        			}
        			// Unsubscription mirrors add using Delegate.Remove; removing a handler that
        			// was never added leaves the delegate unchanged, so the exchange succeeds on
        			// the first pass.
        			remove {
            			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged1;
            			System.ComponentModel.PropertyChangedEventHandler handler2;
            			do
            			{
                			handler2 = handler;
                			System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                			handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChanged1, handler3, handler2);
            			}
            			while ((handler != handler2));
        			}
    			}
		
				/// <summary>
				/// Raises PropertyChanged with the given name and then calls NotifyListener with
				/// the same name. An exception from any subscriber is caught and written to trace
				/// output, so the setter that called this still completes and NotifyListener is
				/// still reached.
				/// </summary>
				protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
					try {
						if ((this.PropertyChanged1 != null)) {
							this.PropertyChanged1(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
						}
					}
					catch (System.Exception ex) {
						System.Diagnostics.Trace.WriteLine(ex.ToString());
					}
					this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
				

		/// <summary>
		/// Writes only the content of the choice, with no enclosing element; SerializeAsElement
		/// supplies the complexTypeModel element when one is needed.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			
			
			obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("complexTypeModel", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
				/// <summary>
				/// Builds a new instance from the reader's current position, bracketing the work
				/// with ObjectParsingStart and ObjectParsingEnd on the same object. The choice is
				/// read only when __choiceType_0.CanDeserialize accepts the input; otherwise the
				/// instance is returned with _choice_0 left null rather than failing.
				/// </summary>
				public static complexTypeModel_group Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			complexTypeModel_group fieldObj = new complexTypeModel_group();
			xr.ObjectParsingStart(fieldObj);
			
			if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexTypeModel_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) {
				// Assigning through the property rather than the field makes fieldObj the __Parent
				// of the parsed choice.
				fieldObj._choice_0 = global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexTypeModel_group.__choiceType_0.Deserialize(xr);
				
			}
			xr.ObjectParsingEnd(fieldObj);
			return fieldObj;		
		}
		
		/// <summary>
		/// Reports whether this group can start at the reader's position, which is exactly when its
		/// choice can; the localName and ns arguments do not enter the answer, because the choice
		/// is probed with fixed values.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return (global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexTypeModel_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"));
		}
		
		/// <summary>
		/// Order is ctx.OnBeforeValidate, then the choice, then ctx.Validate on this object.
		/// Passing calledFromDerived true skips both context hooks, for a caller that raises them
		/// itself, so they are not raised twice. The index parameter is not used at this level.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if ((calledFromDerived == false)) {
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			this.Validate_choice_0(ctx, path);
			if ((calledFromDerived == false)) {
				ctx.Validate(this, path, anonymous);
			}
		}
		
		
		/// <summary>
		/// Validates the choice under the unchanged path, with anonymous true and index 0, because
		/// the choice adds no path step of its own; a null choice produces no violation here.
		/// </summary>
		public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if ((this._choice_0 != null)) {
				this._choice_0.Validate(ctx, path, true, false, 0);
			}
		}
		
		
		/// <summary>
		/// The setter acts only when the new value differs from the current one by !=, so
		/// reassigning the same instance raises no event. A non-null value gets this object as its
		/// __Parent, and assigning null still notifies.
		/// </summary>
		[Field(Label="_choice_0", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeModel:_choice_0")]
		public __choiceType_0 _choice_0 {
			get {
				return this.__choice_0;
			}
			set {
				if ((this.__choice_0 != value)) {
					this.__choice_0 = value;
					if ((value != null)) {
						value.__Parent = this;
					}
					this.NotifyPropertyChanged("_choice_0");
				}
			}
		}
		
		
		/// <summary>
		/// Parent link written by the holding object's property setter. The attributes keep it out
		/// of XmlSerializer output and Entity Framework mapping, and its setter raises no
		/// PropertyChanged.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:complexTypeModel:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public object __Parent {
			get {
				return this.__Parent1;
			}
			set {
				this.__Parent1 = value;
			}
		}

		
		/// <summary>
		/// Deep-copies into dest. The choice is copied into the instance ctx.GetInstance returns
		/// for the source choice, and a null source choice clears dest._choice_0 so no stale value
		/// survives an earlier copy. ctx.AfterCopy runs last, after the children are in place, and
		/// the property assignment makes dest the parent of the copied choice.
		/// </summary>
		public complexTypeModel_group CopyTo(complexTypeModel_group dest, MappingContext ctx) {
			if ((this._choice_0 != null)) {
				dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexTypeModel_group.__choiceType_0>(this._choice_0), ctx);
			}
			else {
				dest._choice_0 = null;
			}
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Each call uses a fresh MappingContext, so separate clones share nothing through the
		/// context.
		/// </summary>
		public object Clone() {
			return (this.CopyTo(new complexTypeModel_group(), new MappingContext()));
		}
		
		/// <summary>
		/// Copies nothing: dest is returned exactly as passed.
		/// </summary>
		public complexTypeModel_group CopyToAtomic(complexTypeModel_group dest) {
			return dest;
		}

		
		/// <summary>
		/// A null choice, or one whose ToString returns null, becomes "" through the + ""
		/// concatenation and is filtered out before Join runs, so an empty group contributes no
		/// text.
		/// </summary>
		public override string ToString() {
            				string[] strings_0 = new string[] {
                    this._choice_0+""};
            				return strings_0.Where(o => o!="").Join(", ");
        	
		}
		
		/// <summary>
		/// Creates the INodeMap and the node when the caller passes none. If the map already holds
		/// a node for this object, that node's children are copied into _n via
		/// AddChildrenFromTypeNode and recursion stops. Otherwise this object is registered before
		/// its children are visited, so a later visit to the same object in the same walk takes the
		/// short path.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if ((ctx == null)) {
				ctx = new MappingContextBase();
			}
			if ((_n == null)) {
				_n = new Node {
							Name = "complexTypeModel"};
			}
			Node _r;
			if ((ctx.TryGetNode(this, out _r) == true)) {
				_n.AddChildrenFromTypeNode(_r);
				return _n;
			}
			
			ctx.AddNode(this, _n);
			// The choice is marked optional with MinOccurs 0 and MaxOccurs 1. Because the choice's
			// ToNode may return a branch node instead of the one passed down, the child added here
			// can be named simpleContent or complexContent rather than _choice_0.
			if ((this._choice_0 != null)) {
				_n.Add(((ITree)(this._choice_0)).ToNode(new Node {
									Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1}, ctx));
			}
			_n.ValueObj = this;
			return _n;
		}
		
		/// <summary>
		/// Holds one alternative of the complexTypeModel choice: simpleContent, complexContent, or
		/// a sequence standing for complexContent that restricts anyType. When more than one branch
		/// is set, Validate, GetValue, ToString and ToNode give precedence in the order
		/// simpleContent, complexContent, _sequence_0, while Serialize and CopyTo handle all three.
		/// </summary>
		[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:complexTypeModel:_choice_0")]
		public class __choiceType_0 : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable, IChoice {
			
			private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
			
			/// <summary>
			/// Backing fields for the three branches. Deserialize fills at most one of them, but
			/// assigning one branch through its setter does not clear the others.
			/// </summary>
			protected simpleContent _simpleContent;
			
			protected complexContent _complexContent;
			
			protected __sequenceType_0_d1 __sequence_0;
			
			private System.Object __Parent1;
			
			/// <summary>
			/// Same compare-exchange subscription loop as the enclosing class, over this instance's
			/// own delegate.
			/// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
        			add {
            			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged1;
            			System.ComponentModel.PropertyChangedEventHandler handler2;
            			do
            			{
                			handler2 = handler;
                			System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                			handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChanged1, handler3, handler2);
            			}
            			while ((handler != handler2));
        			}
        			remove {
            			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged1;
            			System.ComponentModel.PropertyChangedEventHandler handler2;
            			do
            			{
                			handler2 = handler;
                			System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                			handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChanged1, handler3, handler2);
            			}
            			while ((handler != handler2));
        			}
    			}
		
				/// <summary>
				/// As in the enclosing class, subscriber exceptions are traced and swallowed, and
				/// NotifyListener runs afterwards regardless.
				/// </summary>
				protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
					try {
						if ((this.PropertyChanged1 != null)) {
							this.PropertyChanged1(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
						}
					}
					catch (System.Exception ex) {
						System.Diagnostics.Trace.WriteLine(ex.ToString());
					}
					this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
				
			
			/// <summary>
			/// Writes the branches in a fixed order. simpleContent and complexContent are passed
			/// with their element names and namespace, while the sequence goes through the opaque
			/// writer with no element name, since it is a group of particles rather than an
			/// element.
			/// </summary>
			public virtual void Serialize(System.Xml.XmlWriter xw) {
				
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.simpleContent, "simpleContent", "http://www.w3.org/2001/XMLSchema");
				
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.complexContent, "complexContent", "http://www.w3.org/2001/XMLSchema");
				
				obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._sequence_0);
			}
			
			public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
				xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
				this.Serialize(xw);
				xw.WriteEndElement();
			}
		
					/// <summary>
					/// Tries the branches in order and stops at the first one read: complexContent
					/// is probed only if simpleContent stayed null, and the sequence only if
					/// complexContent also stayed null. The empty if bodies mark where a matched
					/// branch ends the search. If nothing matches, an instance with all three
					/// branches null is returned.
					/// </summary>
					public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
				__choiceType_0 fieldObj = new __choiceType_0();
				xr.ObjectParsingStart(fieldObj);
				
				if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.simpleContent.CanDeserialize(xr, "simpleContent", "http://www.w3.org/2001/XMLSchema")) {
					fieldObj.simpleContent = global::XMLSchema.http___www_w3_org_2001_XMLSchema.simpleContent.Deserialize(xr);
				}
				
				if ((fieldObj.simpleContent != null)) {
				}
				else {
					if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexContent.CanDeserialize(xr, "complexContent", "http://www.w3.org/2001/XMLSchema")) {
						fieldObj.complexContent = global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexContent.Deserialize(xr);
					}
					
					if ((fieldObj.complexContent != null)) {
					}
					else {
						if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexTypeModel_group.__choiceType_0.__sequenceType_0_d1.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2001/XMLSchema")) {
							fieldObj._sequence_0 = global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexTypeModel_group.__choiceType_0.__sequenceType_0_d1.Deserialize(xr);
						}
						
						if ((fieldObj._sequence_0 != null)) {
						}
					}
				}
				xr.ObjectParsingEnd(fieldObj);
				return fieldObj;		
			}
			
			/// <summary>
			/// True when any branch can start at the reader's position; the probes run in the same
			/// order as Deserialize, and || stops at the first that succeeds.
			/// </summary>
			public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
				return (((global::XMLSchema.http___www_w3_org_2001_XMLSchema.simpleContent.CanDeserialize(xr, "simpleContent", "http://www.w3.org/2001/XMLSchema") == true) 
							|| ((global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexContent.CanDeserialize(xr, "complexContent", "http://www.w3.org/2001/XMLSchema") == true) 
							|| (global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexTypeModel_group.__choiceType_0.__sequenceType_0_d1.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2001/XMLSchema") == true))));
			}
			
			public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if ((calledFromDerived == false)) {
					ctx.OnBeforeValidate(this, path, anonymous);
				}
				if ((this.simpleContent != null)) {
					this.simpleContent.Validate(ctx, ((path == null) ? "" : (path + "/"))+"Q{http://www.w3.org/2001/XMLSchema}simpleContent"+((index != null) ? "["+(index+1)+"]" : ""), false, false, 0);
				}
				else {
					if ((this.complexContent != null)) {
						this.complexContent.Validate(ctx, ((path == null) ? "" : (path + "/"))+"Q{http://www.w3.org/2001/XMLSchema}complexContent"+((index != null) ? "["+(index+1)+"]" : ""), false, false, 0);
					}
					else {
						if ((this._sequence_0 != null)) {
							this._sequence_0.Validate(ctx, path, false, false, 0);
						}
						else {
							// Reached only when no branch is set; the violation is recorded at the
							// path given to this method.
							ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
						}
					}
				}
				if ((calledFromDerived == false)) {
					ctx.Validate(this, path, anonymous);
				}
			}
			
			
			public void ValidateSimpleContent(obvaRel.Xsd.ValidationContext ctx, string path = null) {
				if ((this.simpleContent != null)) {
					this.simpleContent.Validate(ctx, ((path == null) ? "" : (path + "/"))+"Q{http://www.w3.org/2001/XMLSchema}simpleContent", false, false, 0);
				}
			}
			
			
			public void ValidateComplexContent(obvaRel.Xsd.ValidationContext ctx, string path = null) {
				if ((this.complexContent != null)) {
					this.complexContent.Validate(ctx, ((path == null) ? "" : (path + "/"))+"Q{http://www.w3.org/2001/XMLSchema}complexContent", false, false, 0);
				}
			}
			
			
			/// <summary>
			/// Passes path through unchanged for the same reason as in Validate: the sequence
			/// contributes no element step.
			/// </summary>
			public void Validate_sequence_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
				if ((this._sequence_0 != null)) {
					this._sequence_0.Validate(ctx, path, false, false, 0);
				}
			}
			
			
			/// <summary>
			/// The setter follows the same rules as the outer _choice_0 property: it acts only on a
			/// change, sets the new value's __Parent to this choice, and notifies even when null is
			/// assigned.
			/// </summary>
			[Field(Label="xs:simpleContent", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:complexTypeModel:_choice_0:simpleContent")]
			public simpleContent simpleContent {
				get {
					return this._simpleContent;
				}
				set {
					if ((this._simpleContent != value)) {
						this._simpleContent = value;
						if ((value != null)) {
							value.__Parent = this;
						}
						this.NotifyPropertyChanged("simpleContent");
					}
				}
			}
			
			
			[Field(Label="xs:complexContent", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:complexTypeModel:_choice_0:complexContent")]
			public complexContent complexContent {
				get {
					return this._complexContent;
				}
				set {
					if ((this._complexContent != value)) {
						this._complexContent = value;
						if ((value != null)) {
							value.__Parent = this;
						}
						this.NotifyPropertyChanged("complexContent");
					}
				}
			}
			
			
			/// <summary>
			/// Assigning the sequence does not clear simpleContent or complexContent, so a caller
			/// switching branches must null the others for Validate, GetValue and ToNode to pick
			/// this one.
			/// </summary>
			[Field(Label="_sequence_0", Description=" This branch is short for <complexContent> <restriction base=\\\"xs:anyType\\\"> ... </restriction> </complexContent>", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeModel:_choice_0:_sequence_0")]
			public __sequenceType_0_d1 _sequence_0 {
				get {
					return this.__sequence_0;
				}
				set {
					if ((this.__sequence_0 != value)) {
						this.__sequence_0 = value;
						if ((value != null)) {
							value.__Parent = this;
						}
						this.NotifyPropertyChanged("_sequence_0");
					}
				}
			}

			/// <summary>
			/// Back-reference written by the enclosing group's _choice_0 setter; excluded from XML
			/// serialization and mapping by the attributes.
			/// </summary>
			[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			[System.Xml.Serialization.XmlIgnoreAttribute()]
			[Field(Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:complexTypeModel:_choice_0:__Parent")]
			public object __Parent {
				get {
					return this.__Parent1;
				}
				set {
					this.__Parent1 = value;
				}
			}

			
			/// <summary>
			/// Copies all three branches independently and clears any destination branch whose
			/// source is null, so dest ends up with exactly the source's set of branches;
			/// ctx.AfterCopy runs once all three are done.
			/// </summary>
			public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
				if ((this.simpleContent != null)) {
					dest.simpleContent = this.simpleContent.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.simpleContent>(this.simpleContent), ctx);
				}
				else {
					dest.simpleContent = null;
				}
				if ((this.complexContent != null)) {
					dest.complexContent = this.complexContent.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexContent>(this.complexContent), ctx);
				}
				else {
					dest.complexContent = null;
				}
				if ((this._sequence_0 != null)) {
					dest._sequence_0 = this._sequence_0.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.complexTypeModel_group.__choiceType_0.__sequenceType_0_d1>(this._sequence_0), ctx);
				}
				else {
					dest._sequence_0 = null;
				}
				ctx.AfterCopy(this, dest);
				return dest;
			}
			
			public object Clone() {
				return (this.CopyTo(new __choiceType_0(), new MappingContext()));
			}
			
			/// <summary>
			/// Copies nothing and returns dest unchanged.
			/// </summary>
			public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
				return dest;
			}

			
			/// <summary>
			/// Returns the set branch, checking simpleContent, then complexContent, then
			/// _sequence_0, and returns null when none is set.
			/// </summary>
			public object GetValue() {
				if ((this.simpleContent != null)) {
					return this.simpleContent;
				}
				if ((this.complexContent != null)) {
					return this.complexContent;
				}
				if ((this._sequence_0 != null)) {
					return this._sequence_0;
				}
				return null;
			}
			
			/// <summary>
			/// Delegates to the first set branch in the same precedence and returns null when none
			/// is set; the outer ToString turns that null into an empty entry and drops it.
			/// </summary>
			public override string ToString() {
				if ((this.simpleContent != null)) {
					return this.simpleContent.ToString();
				}
				if ((this.complexContent != null)) {
					return this.complexContent.ToString();
				}
				if ((this._sequence_0 != null)) {
					return this._sequence_0.ToString();
				}
				return null;
        	
			}
			
			/// <summary>
			/// Usually does not return _n. For an element branch it returns a new node named after
			/// that branch, with MinOccurs and MaxOccurs 1, so the holder sees simpleContent or
			/// complexContent directly. For the sequence it passes _n down, so the sequence's
			/// children are added to _n and its ValueObj ends up as the sequence rather than this
			/// choice. _n is returned with ValueObj equal to this only when no branch is set.
			/// </summary>
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
				if ((ctx == null)) {
					ctx = new MappingContextBase();
				}
				if ((_n == null)) {
					_n = new Node {
							Name = "_choice_0"};
				}
				Node _r;
				if ((ctx.TryGetNode(this, out _r) == true)) {
					_n.AddChildrenFromTypeNode(_r);
					return _n;
				}
				
				// Registered before any branch is visited, so a repeated visit to this choice
				// within the same walk takes the TryGetNode path.
				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				if ((this.simpleContent != null)) {
					return ((ITree)(this.simpleContent)).ToNode(new Node {
									Name = "simpleContent", Label = "xs:simpleContent", ValueObj = simpleContent, MinOccurs = 1, MaxOccurs = 1}, ctx);
				}
				if ((this.complexContent != null)) {
					return ((ITree)(this.complexContent)).ToNode(new Node {
									Name = "complexContent", Label = "xs:complexContent", ValueObj = complexContent, MinOccurs = 1, MaxOccurs = 1}, ctx);
				}
				if ((this._sequence_0 != null)) {
					return ((ITree)(this._sequence_0)).ToNode(_n, ctx);
				}
				return _n;
			}
			
			/// <summary>
			/// Sequence branch holding an optional typeDefParticle group followed by an optional
			/// attrDecls group. Both are model groups written through the opaque writer without
			/// element names, and either or both may be absent.
			/// </summary>
			[Field(Description = " This branch is short for <complexContent> <restriction base=\\\"xs:anyType\\\"> ... </restriction> </complexContent>", NodeUri = "http://www.w3.org/2001/XMLSchema:complexTypeModel:_choice_0:_sequence_0")]
			public class __sequenceType_0_d1 : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
				
				
				private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
				
				/// <summary>
				/// Backing fields in document order: typeDefParticle content precedes attribute
				/// declarations, and Serialize and Deserialize both keep that order.
				/// </summary>
				protected typeDefParticle_group _xs_typeDefParticle;
				
				protected attrDecls_group _xs_attrDecls;
				
				private System.Object __Parent1;
				
				
				/// <summary>
				/// Initializes a new instance of the <see cref="__sequenceType_0_d1"/> class.
				/// </summary>
				public __sequenceType_0_d1() {
					// As in the outer group, the parameterless constructor runs InitDefaults, and
					// Deserialize and Clone both use it.
					this.InitDefaults();
					}
					
					/// <summary>
					/// Initializes a new instance of the <see cref="__sequenceType_0_d1"/> class.
					/// </summary>
					/// <param name="initDefaults">Determines whether to call the <see cref="InitDefaults()"/> method.</param>
					public __sequenceType_0_d1(bool initDefaults) {
						if ((initDefaults == true)) {
							this.InitDefaults();
						}
					}
					
					/// <summary>
					/// Method for initialization of members' default<seealso cref="T:System.Object"/>  values as well as creating non-nullable instances.
					/// </summary>
					public virtual void InitDefaults() {
					}
				
				
				/// <summary>
				/// Same lock-free subscription pattern as the enclosing classes.
				/// </summary>
				public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
        			add {
            			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged1;
            			System.ComponentModel.PropertyChangedEventHandler handler2;
            			do
            			{
                			handler2 = handler;
                			System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                			handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChanged1, handler3, handler2);
            			}
            			while ((handler != handler2));
        			}
        			remove {
            			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged1;
            			System.ComponentModel.PropertyChangedEventHandler handler2;
            			do
            			{
                			handler2 = handler;
                			System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                			handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChanged1, handler3, handler2);
            			}
            			while ((handler != handler2));
        			}
    			}
				
				protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
					try {
						if ((this.PropertyChanged1 != null)) {
							this.PropertyChanged1(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
						}
					}
					catch (System.Exception ex) {
						System.Diagnostics.Trace.WriteLine(ex.ToString());
					}
					this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
				

				/// <summary>
				/// Writes typeDefParticle first and attrDecls second; reversing them would put
				/// attribute declarations ahead of the content model, against the order Deserialize
				/// reads them in.
				/// </summary>
				public virtual void Serialize(System.Xml.XmlWriter xw) {
					
					
					obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.xs_typeDefParticle);
					
					obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.xs_attrDecls);
				}
				
				public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
					xw.WriteStartElement("_sequence_0", "http://www.w3.org/2001/XMLSchema");
					this.Serialize(xw);
					xw.WriteEndElement();
				}
				
				/// <summary>
				/// Reads each part independently. typeDefParticle is tried first, and attrDecls is
				/// tried afterwards whatever the first result, so input with only attribute
				/// declarations still yields a sequence with xs_typeDefParticle null.
				/// </summary>
				public static __sequenceType_0_d1 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
					__sequenceType_0_d1 fieldObj = new __sequenceType_0_d1();
					xr.ObjectParsingStart(fieldObj);
					
					if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.typeDefParticle_group.CanDeserialize(xr, "typeDefParticle", "http://www.w3.org/2001/XMLSchema")) {
						fieldObj.xs_typeDefParticle = global::XMLSchema.http___www_w3_org_2001_XMLSchema.typeDefParticle_group.Deserialize(xr);
					}
					
					if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.attrDecls_group.CanDeserialize(xr, "attrDecls", "http://www.w3.org/2001/XMLSchema")) {
						fieldObj.xs_attrDecls = global::XMLSchema.http___www_w3_org_2001_XMLSchema.attrDecls_group.Deserialize(xr);
					}
					xr.ObjectParsingEnd(fieldObj);
					return fieldObj;		
				}
				
				/// <summary>
				/// True if either part can start here. Because both parts are optional, this check
				/// is what lets the enclosing choice select the sequence branch.
				/// </summary>
				public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
					return (((global::XMLSchema.http___www_w3_org_2001_XMLSchema.typeDefParticle_group.CanDeserialize(xr, "typeDefParticle", "http://www.w3.org/2001/XMLSchema") == true) 
								|| (global::XMLSchema.http___www_w3_org_2001_XMLSchema.attrDecls_group.CanDeserialize(xr, "attrDecls", "http://www.w3.org/2001/XMLSchema") == true)));
				}
				
				public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
					if ((calledFromDerived == false)) {
						ctx.OnBeforeValidate(this, path, anonymous);
					}
					this.ValidateXs_typeDefParticle(ctx, path);
					this.ValidateXs_attrDecls(ctx, path);
					if ((calledFromDerived == false)) {
						ctx.Validate(this, path, anonymous);
					}
				}
				
				
				public void ValidateXs_typeDefParticle(obvaRel.Xsd.ValidationContext ctx, string path = null) {
					if ((this.xs_typeDefParticle != null)) {
						this.xs_typeDefParticle.Validate(ctx, ((path == null) ? "" : (path + "/"))+"Q{http://www.w3.org/2001/XMLSchema}xs:typeDefParticle", false, false, 0);
					}
				}
				
				
				public void ValidateXs_attrDecls(obvaRel.Xsd.ValidationContext ctx, string path = null) {
					if ((this.xs_attrDecls != null)) {
						this.xs_attrDecls.Validate(ctx, ((path == null) ? "" : (path + "/"))+"Q{http://www.w3.org/2001/XMLSchema}xs:attrDecls", false, false, 0);
					}
				}
				
				
				/// <summary>
				/// The setter acts only on a change, sets __Parent on a non-null value, and
				/// notifies with the property name; xs_attrDecls below follows the same rules.
				/// </summary>
				[Field(Label="xs:typeDefParticle", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:complexTypeModel:_choice_0:_sequence_0:xs:typeDefParticle")]
				public typeDefParticle_group xs_typeDefParticle {
					get {
						return this._xs_typeDefParticle;
					}
					set {
						if ((this._xs_typeDefParticle != value)) {
							this._xs_typeDefParticle = value;
							if ((value != null)) {
								value.__Parent = this;
							}
							this.NotifyPropertyChanged("xs_typeDefParticle");
						}
					}
				}
				
				
				[Field(Label="xs:attrDecls", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:complexTypeModel:_choice_0:_sequence_0:xs:attrDecls")]
				public attrDecls_group xs_attrDecls {
					get {
						return this._xs_attrDecls;
					}
					set {
						if ((this._xs_attrDecls != value)) {
							this._xs_attrDecls = value;
							if ((value != null)) {
								value.__Parent = this;
							}
							this.NotifyPropertyChanged("xs_attrDecls");
						}
					}
				}
	
				[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
				[Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:complexTypeModel:_choice_0:_sequence_0:__Parent")]
				[System.Xml.Serialization.XmlIgnoreAttribute()]
				public object __Parent {
					get {
						return this.__Parent1;
					}
					set {
						this.__Parent1 = value;
					}
				}

				
				/// <summary>
				/// Copies both parts, clears any destination part whose source is null, and then
				/// calls ctx.AfterCopy.
				/// </summary>
				public __sequenceType_0_d1 CopyTo(__sequenceType_0_d1 dest, MappingContext ctx) {
					if ((this.xs_typeDefParticle != null)) {
						dest.xs_typeDefParticle = this.xs_typeDefParticle.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.typeDefParticle_group>(this.xs_typeDefParticle), ctx);
					}
					else {
						dest.xs_typeDefParticle = null;
					}
					if ((this.xs_attrDecls != null)) {
						dest.xs_attrDecls = this.xs_attrDecls.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.attrDecls_group>(this.xs_attrDecls), ctx);
					}
					else {
						dest.xs_attrDecls = null;
					}
					ctx.AfterCopy(this, dest);
					return dest;
				}
				
				public object Clone() {
					return (this.CopyTo(new __sequenceType_0_d1(), new MappingContext()));
				}
				
				/// <summary>
				/// Copies nothing and returns dest unchanged.
				/// </summary>
				public __sequenceType_0_d1 CopyToAtomic(__sequenceType_0_d1 dest) {
					return dest;
				}

				
				/// <summary>
				/// A null part becomes "" and is dropped, so for a sequence holding only attrDecls,
				/// only that part's text is passed to Join.
				/// </summary>
				public override string ToString() {
            				string[] strings_0 = new string[] {
                    this.xs_typeDefParticle+"", 
                    this.xs_attrDecls+""};
            				return strings_0.Where(o => o!="").Join(", ");
        	
				}
				
				/// <summary>
				/// Registers this sequence before visiting its parts, then adds a child for each
				/// non-null part with MinOccurs 0 and MaxOccurs 1. When called from the choice, _n
				/// is the choice's node, so these children and the final ValueObj land on that
				/// node.
				/// </summary>
				public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
					if ((ctx == null)) {
						ctx = new MappingContextBase();
					}
					if ((_n == null)) {
						_n = new Node {
							Name = "_sequence_0"};
					}
					Node _r;
					if ((ctx.TryGetNode(this, out _r) == true)) {
						_n.AddChildrenFromTypeNode(_r);
						return _n;
					}
					
					ctx.AddNode(this, _n);
					if ((this.xs_typeDefParticle != null)) {
						_n.Add(((ITree)(this.xs_typeDefParticle)).ToNode(new Node {
									Name = "xs:typeDefParticle", Label = "xs:typeDefParticle", ValueObj = xs_typeDefParticle, MinOccurs = 0, MaxOccurs = 1}, ctx));
					}
					if ((this.xs_attrDecls != null)) {
						_n.Add(((ITree)(this.xs_attrDecls)).ToNode(new Node {
									Name = "xs:attrDecls", Label = "xs:attrDecls", ValueObj = xs_attrDecls, MinOccurs = 0, MaxOccurs = 1}, ctx));
					}
					_n.ValueObj = this;
					return _n;
				}
			}
		}
	}
}
