/*
 * Models a schema group whose content is one of thirteen OWL object-property axiom elements, and
 * moves it between an XmlReaderEx, an XmlWriter and a ValidationContext. The outer group owns a
 * single choice object, and reading, writing, copying, printing and validating all pass through
 * that choice. The choice in turn hands off to the alternatives it holds. Deserialize first asks
 * whether the choice can read the reader's position, then lets the choice try each alternative in
 * a fixed order, stopping at the first that yields a value. Validation brackets the choice's work
 * between the context's before and after hooks, and the choice adds an element-name and index
 * segment to the path of the one alternative it visits. Property setters in both classes raise
 * PropertyChanged only when the reference changes.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Xml;
	using obvaRel.Util;
	using obvaRel.Xsd;


	/// <summary>
	/// Ties the group to its schema node. The property and nested-class attributes below extend the
	/// same NodeUri with a ":_choice_0" segment.
	/// </summary>
	[FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom", XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class ObjectPropertyAxiom_group : INativeSerializable, IValidatable, INotifyPropertyChanged {
		/// <summary>
		/// Backing field for the one choice. The constructor fills it with an empty choice, so it
		/// is null only if a caller assigns null through the property. CopyTo and Validate_choice_0
		/// both test for null before using it.
		/// </summary>
		private __choiceType_0 ___choice_0;

		/// <summary>
		/// Raised by NotifyPropertyChanged with the changed property's name. Nothing can have
		/// subscribed while the constructor runs, so the constructor's own assignment raises
		/// nothing.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Required=true corresponds to Validate_choice_0, which adds a Required violation when
		/// this property is null.
		/// </summary>
		[FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0")]
		public __choiceType_0 _choice_0 {
			get {
				return this.___choice_0;
			}
			
			set {
				// The notification fires only on a change of reference, so assigning the current
				// instance raises nothing.
				if ((value != this.___choice_0)) {
					// The field is updated before the notification, so a handler that reads
					// _choice_0 sees the new value.
					this.___choice_0 = value;
					this.NotifyPropertyChanged("_choice_0");
				}
			}
		}

		/// <summary>
		/// Deep-copies the choice into a new instance only when one is present. With a null choice,
		/// dest keeps whatever choice it already had.
		/// </summary>
		public ObjectPropertyAxiom_group CopyTo(ObjectPropertyAxiom_group dest) {
			// The copy is a new instance, so it always differs by reference from dest's current
			// choice. As a result, dest's PropertyChanged fires on every copy where this choice is
			// non-null.
			if ((this._choice_0 != null)) {
				dest._choice_0 = this._choice_0.CopyTo(new __choiceType_0());
			}
			// Returning dest lets a caller copy into a freshly built group in one expression.
			return dest;
		}

		/// <summary>
		/// The choice's text is kept only when non-empty. A choice with no alternative set gives
		/// null, which string.Concat turns into an empty string, so the result is an empty string.
		/// </summary>
		public override string ToString() {
			// The array has exactly one element, so at most one string survives the empty-string
			// filter and reaches LinqUtil.Join. Example: a choice holding only a
			// TransitiveObjectProperty yields that alternative's own text.
			return LinqUtil.Join(Enumerable.Where(new string[] {
							string.Concat(this._choice_0)}, (o) => {
						return (o != "");
					}), ", ");
		}

		/// <summary>
		/// The choice starts as an empty instance rather than null, so a freshly built group fails
		/// validation with NonEmptyChoiceRequired from the choice rather than with the Required
		/// violation.
		/// </summary>
		public ObjectPropertyAxiom_group() {
			// The choice is assigned through the property setter rather than the field, so
			// NotifyPropertyChanged runs. No handler can be attached yet, so the handler is null
			// and nothing is raised.
			this._choice_0 = new __choiceType_0();
		}

		/// <summary>
		/// CallerMemberName fills in the calling member's name when no name is passed. The setters
		/// here pass it explicitly anyway.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
			{
				PropertyChangedEventHandler handler = this.PropertyChanged;
				if ((handler != null)) {
					// The sender is this group, and the argument carries the name the setter
					// passed, here "_choice_0".
					handler(this, new PropertyChangedEventArgs(propertyName));
				}
			}
		}

		/// <summary>
		/// The group writes no element of its own; the choice's content is written straight into
		/// the current element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			// This is the writing counterpart of Deserialize, which also expects the alternative's
			// element directly rather than a wrapper for the group.
			XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
		}

		/// <summary>
		/// Always throws System.Exception, whatever the writer's state. Writing the group goes
		/// through Serialize only.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			throw new System.Exception();
		}

		/// <summary>
		/// Reads the group by delegating to the choice reader when the current element is one of
		/// the choice's kinds. Otherwise the group keeps the empty choice created by its
		/// constructor.
		/// </summary>
		public static ObjectPropertyAxiom_group Deserialize(XmlReaderEx xr) {
			// A new group already holds an empty choice, so the result is never null. Its choice
			// is also non-null even when nothing on the reader matches.
			ObjectPropertyAxiom_group obj = new ObjectPropertyAxiom_group();
			// Moves back from any attribute to the element node before the choice probes its name.
			xr.MoveToElement();
			// ObjectParsingStart and ObjectParsingEnd are called as a pair around the read. The
			// choice's own Deserialize makes the same pair of calls, so the choice's pair nests
			// inside the group's.
			xr.ObjectParsingStart(obj);
			// The choice's CanDeserialize ignores the name and namespace passed here and checks
			// each alternative's own element name instead.
			if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#")) {
				// Replaces the constructor's empty choice with the one read from the reader, which
				// holds at most one alternative.
				obj._choice_0 = __choiceType_0.Deserialize(xr);
			}
			xr.ObjectParsingEnd(obj);
			return obj;
		}

		/// <summary>
		/// The group can be read exactly when its single choice can. The localName and ns arguments
		/// are not used.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// The choice ignores the fixed arguments, so the answer depends only on the reader's
			// current position. The result is true when any of the thirteen alternative checks
			// accepts it.
			if ((!__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#"))) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// The before and after context hooks run only for the outermost call. A derived class that
		/// calls this with calledFromDerived true runs the hooks itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
			//am I being called from a Derived class?
			if ((!calledFromDerived)) {
				// Skipped when calledFromDerived is true, so a derived class's Validate can run
				// this hook once for the whole object.
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			// Only ctx and path are passed, so the choice runs with its defaults: anonymous true,
			// calledFromDerived false and index 0. This group's own index and anonymous arguments
			// do not reach it, and the choice's before and after hooks nest between the group's.
			this.Validate_choice_0(ctx, path);
			//am I being called from a Derived class?
			if ((!calledFromDerived)) {
				// Runs after the choice's validation has finished, so the group's after hook
				// brackets everything the choice reported.
				ctx.Validate(this, path, anonymous);
			}
		}

		/// <summary>
		/// A null choice is reported as Required at the choice's path. Otherwise the choice
		/// validates itself at the same path the group was given, with no segment of its own
		/// appended.
		/// </summary>
		public void Validate_choice_0(ValidationContext ctx, string path = null) {
			if ((this._choice_0 != null)) {
				// A non-null choice with every alternative null, such as the constructor's, is not
				// caught here. The choice itself reports it, as NonEmptyChoiceRequired.
				this._choice_0.Validate(ctx, path);
			}
			else {
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}_choice_0", "Required", null, null, null));
			}
		}

		/// <summary>
		/// Holds the choice's alternatives as thirteen independent fields. No setter clears the
		/// others, so more than one can be non-null at once. ToString, Deserialize and Validate
		/// settle that by declaration order, while CopyTo and Serialize go through every field.
		/// </summary>
		[FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0")]
		public class __choiceType_0 : INativeSerializable, IValidatable, INotifyPropertyChanged {
			/// <summary>
			/// One field per alternative, each null when that kind is absent. Their declaration
			/// order is the priority order used by ToString, Deserialize, CanDeserialize and
			/// Validate.
			/// </summary>
			private SubObjectPropertyOf __SubObjectPropertyOf;

			private EquivalentObjectProperties __EquivalentObjectProperties;

			private DisjointObjectProperties __DisjointObjectProperties;

			private InverseObjectProperties __InverseObjectProperties;

			private ObjectPropertyDomain __ObjectPropertyDomain;

			private ObjectPropertyRange __ObjectPropertyRange;

			private FunctionalObjectProperty __FunctionalObjectProperty;

			private InverseFunctionalObjectProperty __InverseFunctionalObjectProperty;

			private ReflexiveObjectProperty __ReflexiveObjectProperty;

			private IrreflexiveObjectProperty __IrreflexiveObjectProperty;

			private SymmetricObjectProperty __SymmetricObjectProperty;

			private AsymmetricObjectProperty __AsymmetricObjectProperty;

			private TransitiveObjectProperty __TransitiveObjectProperty;

			/// <summary>
			/// Shared by all thirteen properties, each of which raises it with its own property
			/// name.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Optional=false is on every alternative, but the shown validation never reports one
			/// missing alternative on its own. It reports only the case where all of them are null.
			/// </summary>
			[FieldAttribute(Label="owl:SubObjectPropertyOf", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:SubObjectPropertyOf")]
			public SubObjectPropertyOf SubObjectPropertyOf {
				get {
					return this.__SubObjectPropertyOf;
				}
				
				// Each setter assigns and raises PropertyChanged only when the new value differs
				// by reference. Re-assigning the same instance stays silent.
				set {
					if ((value != this.__SubObjectPropertyOf)) {
						this.__SubObjectPropertyOf = value;
						this.NotifyPropertyChanged("SubObjectPropertyOf");
					}
				}
			}

			/// <summary>
			/// As with SubObjectPropertyOf, setting this leaves every other alternative as it was.
			/// </summary>
			[FieldAttribute(Label="owl:EquivalentObjectProperties", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:EquivalentObjectProperties")]
			public EquivalentObjectProperties EquivalentObjectProperties {
				get {
					return this.__EquivalentObjectProperties;
				}
				
				set {
					if ((value != this.__EquivalentObjectProperties)) {
						this.__EquivalentObjectProperties = value;
						this.NotifyPropertyChanged("EquivalentObjectProperties");
					}
				}
			}

			[FieldAttribute(Label="owl:DisjointObjectProperties", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:DisjointObjectProperties")]
			public DisjointObjectProperties DisjointObjectProperties {
				get {
					return this.__DisjointObjectProperties;
				}
				
				set {
					if ((value != this.__DisjointObjectProperties)) {
						this.__DisjointObjectProperties = value;
						this.NotifyPropertyChanged("DisjointObjectProperties");
					}
				}
			}

			[FieldAttribute(Label="owl:InverseObjectProperties", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:InverseObjectProperties")]
			public InverseObjectProperties InverseObjectProperties {
				get {
					return this.__InverseObjectProperties;
				}
				
				set {
					if ((value != this.__InverseObjectProperties)) {
						this.__InverseObjectProperties = value;
						this.NotifyPropertyChanged("InverseObjectProperties");
					}
				}
			}

			[FieldAttribute(Label="owl:ObjectPropertyDomain", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:ObjectPropertyDomain")]
			public ObjectPropertyDomain ObjectPropertyDomain {
				get {
					return this.__ObjectPropertyDomain;
				}
				
				set {
					if ((value != this.__ObjectPropertyDomain)) {
						this.__ObjectPropertyDomain = value;
						this.NotifyPropertyChanged("ObjectPropertyDomain");
					}
				}
			}

			[FieldAttribute(Label="owl:ObjectPropertyRange", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:ObjectPropertyRange")]
			public ObjectPropertyRange ObjectPropertyRange {
				get {
					return this.__ObjectPropertyRange;
				}
				
				set {
					if ((value != this.__ObjectPropertyRange)) {
						this.__ObjectPropertyRange = value;
						this.NotifyPropertyChanged("ObjectPropertyRange");
					}
				}
			}

			[FieldAttribute(Label="owl:FunctionalObjectProperty", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:FunctionalObjectProperty")]
			public FunctionalObjectProperty FunctionalObjectProperty {
				get {
					return this.__FunctionalObjectProperty;
				}
				
				set {
					if ((value != this.__FunctionalObjectProperty)) {
						this.__FunctionalObjectProperty = value;
						this.NotifyPropertyChanged("FunctionalObjectProperty");
					}
				}
			}

			[FieldAttribute(Label="owl:InverseFunctionalObjectProperty", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:InverseFunctionalObjectProperty")]
			public InverseFunctionalObjectProperty InverseFunctionalObjectProperty {
				get {
					return this.__InverseFunctionalObjectProperty;
				}
				
				set {
					if ((value != this.__InverseFunctionalObjectProperty)) {
						this.__InverseFunctionalObjectProperty = value;
						this.NotifyPropertyChanged("InverseFunctionalObjectProperty");
					}
				}
			}

			[FieldAttribute(Label="owl:ReflexiveObjectProperty", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:ReflexiveObjectProperty")]
			public ReflexiveObjectProperty ReflexiveObjectProperty {
				get {
					return this.__ReflexiveObjectProperty;
				}
				
				set {
					if ((value != this.__ReflexiveObjectProperty)) {
						this.__ReflexiveObjectProperty = value;
						this.NotifyPropertyChanged("ReflexiveObjectProperty");
					}
				}
			}

			[FieldAttribute(Label="owl:IrreflexiveObjectProperty", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:IrreflexiveObjectProperty")]
			public IrreflexiveObjectProperty IrreflexiveObjectProperty {
				get {
					return this.__IrreflexiveObjectProperty;
				}
				
				set {
					if ((value != this.__IrreflexiveObjectProperty)) {
						this.__IrreflexiveObjectProperty = value;
						this.NotifyPropertyChanged("IrreflexiveObjectProperty");
					}
				}
			}

			[FieldAttribute(Label="owl:SymmetricObjectProperty", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:SymmetricObjectProperty")]
			public SymmetricObjectProperty SymmetricObjectProperty {
				get {
					return this.__SymmetricObjectProperty;
				}
				
				set {
					if ((value != this.__SymmetricObjectProperty)) {
						this.__SymmetricObjectProperty = value;
						this.NotifyPropertyChanged("SymmetricObjectProperty");
					}
				}
			}

			[FieldAttribute(Label="owl:AsymmetricObjectProperty", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:AsymmetricObjectProperty")]
			public AsymmetricObjectProperty AsymmetricObjectProperty {
				get {
					return this.__AsymmetricObjectProperty;
				}
				
				set {
					if ((value != this.__AsymmetricObjectProperty)) {
						this.__AsymmetricObjectProperty = value;
						this.NotifyPropertyChanged("AsymmetricObjectProperty");
					}
				}
			}

			/// <summary>
			/// Last in declaration order, so it gives way to every other alternative in ToString
			/// and Validate, and it is the final kind Deserialize tries.
			/// </summary>
			[FieldAttribute(Label="owl:TransitiveObjectProperty", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAxiom:_choice_0:TransitiveObjectProperty")]
			public TransitiveObjectProperty TransitiveObjectProperty {
				get {
					return this.__TransitiveObjectProperty;
				}
				
				set {
					if ((value != this.__TransitiveObjectProperty)) {
						this.__TransitiveObjectProperty = value;
						this.NotifyPropertyChanged("TransitiveObjectProperty");
					}
				}
			}

			/// <summary>
			/// Copies each non-null alternative into a fresh instance on dest. Null alternatives
			/// are skipped rather than assigned, so any value dest already holds for those kinds
			/// stays in place. Returns dest so the call can be nested, as the outer CopyTo does.
			/// </summary>
			public __choiceType_0 CopyTo(__choiceType_0 dest) {
				// Each branch copies into a new instance of the alternative's own type and assigns
				// it through dest's setter, so dest raises PropertyChanged once per copied
				// alternative. Example: a source with both SubObjectPropertyOf and
				// TransitiveObjectProperty set leaves dest with copies of both, since no branch
				// stops the later ones.
				if ((this.SubObjectPropertyOf != null)) {
					dest.SubObjectPropertyOf = this.SubObjectPropertyOf.CopyTo(new SubObjectPropertyOf());
				}
				if ((this.EquivalentObjectProperties != null)) {
					dest.EquivalentObjectProperties = this.EquivalentObjectProperties.CopyTo(new EquivalentObjectProperties());
				}
				if ((this.DisjointObjectProperties != null)) {
					dest.DisjointObjectProperties = this.DisjointObjectProperties.CopyTo(new DisjointObjectProperties());
				}
				if ((this.InverseObjectProperties != null)) {
					dest.InverseObjectProperties = this.InverseObjectProperties.CopyTo(new InverseObjectProperties());
				}
				if ((this.ObjectPropertyDomain != null)) {
					dest.ObjectPropertyDomain = this.ObjectPropertyDomain.CopyTo(new ObjectPropertyDomain());
				}
				if ((this.ObjectPropertyRange != null)) {
					dest.ObjectPropertyRange = this.ObjectPropertyRange.CopyTo(new ObjectPropertyRange());
				}
				if ((this.FunctionalObjectProperty != null)) {
					dest.FunctionalObjectProperty = this.FunctionalObjectProperty.CopyTo(new FunctionalObjectProperty());
				}
				if ((this.InverseFunctionalObjectProperty != null)) {
					dest.InverseFunctionalObjectProperty = this.InverseFunctionalObjectProperty.CopyTo(new InverseFunctionalObjectProperty());
				}
				if ((this.ReflexiveObjectProperty != null)) {
					dest.ReflexiveObjectProperty = this.ReflexiveObjectProperty.CopyTo(new ReflexiveObjectProperty());
				}
				if ((this.IrreflexiveObjectProperty != null)) {
					dest.IrreflexiveObjectProperty = this.IrreflexiveObjectProperty.CopyTo(new IrreflexiveObjectProperty());
				}
				if ((this.SymmetricObjectProperty != null)) {
					dest.SymmetricObjectProperty = this.SymmetricObjectProperty.CopyTo(new SymmetricObjectProperty());
				}
				if ((this.AsymmetricObjectProperty != null)) {
					dest.AsymmetricObjectProperty = this.AsymmetricObjectProperty.CopyTo(new AsymmetricObjectProperty());
				}
				if ((this.TransitiveObjectProperty != null)) {
					dest.TransitiveObjectProperty = this.TransitiveObjectProperty.CopyTo(new TransitiveObjectProperty());
				}
				return dest;
			}

			/// <summary>
			/// Returns the text of the first non-null alternative in declaration order. It returns
			/// null when none is set, which the outer ToString filters out.
			/// </summary>
			public override string ToString() {
				// When several alternatives are set, priority order decides the text. Example:
				// with both ObjectPropertyDomain and ObjectPropertyRange set, the Domain text is
				// returned and the Range text is never computed.
				if ((this.SubObjectPropertyOf != null)) {
					return this.SubObjectPropertyOf.ToString();
				}
				else {
					if ((this.EquivalentObjectProperties != null)) {
						return this.EquivalentObjectProperties.ToString();
					}
					else {
						if ((this.DisjointObjectProperties != null)) {
							return this.DisjointObjectProperties.ToString();
						}
						else {
							if ((this.InverseObjectProperties != null)) {
								return this.InverseObjectProperties.ToString();
							}
							else {
								if ((this.ObjectPropertyDomain != null)) {
									return this.ObjectPropertyDomain.ToString();
								}
								else {
									if ((this.ObjectPropertyRange != null)) {
										return this.ObjectPropertyRange.ToString();
									}
									else {
										if ((this.FunctionalObjectProperty != null)) {
											return this.FunctionalObjectProperty.ToString();
										}
										else {
											if ((this.InverseFunctionalObjectProperty != null)) {
												return this.InverseFunctionalObjectProperty.ToString();
											}
											else {
												if ((this.ReflexiveObjectProperty != null)) {
													return this.ReflexiveObjectProperty.ToString();
												}
												else {
													if ((this.IrreflexiveObjectProperty != null)) {
														return this.IrreflexiveObjectProperty.ToString();
													}
													else {
														if ((this.SymmetricObjectProperty != null)) {
															return this.SymmetricObjectProperty.ToString();
														}
														else {
															if ((this.AsymmetricObjectProperty != null)) {
																return this.AsymmetricObjectProperty.ToString();
															}
															else {
																if ((this.TransitiveObjectProperty != null)) {
																	return this.TransitiveObjectProperty.ToString();
																}
																else {
																	// A caller of this ToString directly, rather than
																	// through the group's, must be ready for this null.
																	return null;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}

			/// <summary>
			/// The handler is read into a local once, so a subscriber removed between the null
			/// check and the call cannot cause a null invocation.
			/// </summary>
			protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
				{
					PropertyChangedEventHandler handler = this.PropertyChanged;
					if ((handler != null)) {
						handler(this, new PropertyChangedEventArgs(propertyName));
					}
				}
			}

			/// <summary>
			/// Every alternative is written in declaration order, one element per kind under its
			/// own name in the OWL namespace. The output therefore reflects whichever alternatives
			/// are set, and the choice adds no wrapper element of its own.
			/// </summary>
			public virtual void Serialize(XmlWriter xw) {
				// The local names and namespace written here must stay equal to those
				// CanDeserialize and Deserialize test. Changing one side alone would stop written
				// output from being read back.
				XmlUtil.WriteSerializableElement(xw, this.SubObjectPropertyOf, "SubObjectPropertyOf", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.EquivalentObjectProperties, "EquivalentObjectProperties", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.DisjointObjectProperties, "DisjointObjectProperties", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.InverseObjectProperties, "InverseObjectProperties", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.ObjectPropertyDomain, "ObjectPropertyDomain", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.ObjectPropertyRange, "ObjectPropertyRange", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.FunctionalObjectProperty, "FunctionalObjectProperty", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.InverseFunctionalObjectProperty, "InverseFunctionalObjectProperty", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.ReflexiveObjectProperty, "ReflexiveObjectProperty", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.IrreflexiveObjectProperty, "IrreflexiveObjectProperty", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.SymmetricObjectProperty, "SymmetricObjectProperty", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.AsymmetricObjectProperty, "AsymmetricObjectProperty", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.TransitiveObjectProperty, "TransitiveObjectProperty", "http://www.w3.org/2002/07/owl#");
			}

			/// <summary>
			/// Always throws System.Exception, as the group's SerializeAsElement does. The choice
			/// is written through Serialize.
			/// </summary>
			public virtual void SerializeAsElement(XmlWriter xw) {
				throw new System.Exception();
			}

			public static __choiceType_0 Deserialize(XmlReaderEx xr) {
				// Starts with every alternative null. Each step fills at most one field and
				// returns as soon as one is non-null, so at most one is set on return.
				__choiceType_0 obj = new __choiceType_0();
				xr.MoveToElement();
				xr.ObjectParsingStart(obj);
				// Alternatives are tried in declaration order, and reading stops at the first one
				// that yields a value. A reader positioned on a later kind falls through the
				// earlier CanDeserialize checks first.
				if (SubObjectPropertyOf.CanDeserialize(xr, "SubObjectPropertyOf", "http://www.w3.org/2002/07/owl#")) {
					obj.SubObjectPropertyOf = SubObjectPropertyOf.Deserialize(xr);
				}
				// Each early return hands back the object with exactly one alternative set.
				if ((obj.SubObjectPropertyOf != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				// If a CanDeserialize check passes but the matching Deserialize returns null, the
				// field stays null. Control then moves on to the next alternative's check instead
				// of stopping.
				if (EquivalentObjectProperties.CanDeserialize(xr, "EquivalentObjectProperties", "http://www.w3.org/2002/07/owl#")) {
					obj.EquivalentObjectProperties = EquivalentObjectProperties.Deserialize(xr);
				}
				if ((obj.EquivalentObjectProperties != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				if (DisjointObjectProperties.CanDeserialize(xr, "DisjointObjectProperties", "http://www.w3.org/2002/07/owl#")) {
					obj.DisjointObjectProperties = DisjointObjectProperties.Deserialize(xr);
				}
				if ((obj.DisjointObjectProperties != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				if (InverseObjectProperties.CanDeserialize(xr, "InverseObjectProperties", "http://www.w3.org/2002/07/owl#")) {
					obj.InverseObjectProperties = InverseObjectProperties.Deserialize(xr);
				}
				if ((obj.InverseObjectProperties != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				if (ObjectPropertyDomain.CanDeserialize(xr, "ObjectPropertyDomain", "http://www.w3.org/2002/07/owl#")) {
					obj.ObjectPropertyDomain = ObjectPropertyDomain.Deserialize(xr);
				}
				if ((obj.ObjectPropertyDomain != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				if (ObjectPropertyRange.CanDeserialize(xr, "ObjectPropertyRange", "http://www.w3.org/2002/07/owl#")) {
					obj.ObjectPropertyRange = ObjectPropertyRange.Deserialize(xr);
				}
				if ((obj.ObjectPropertyRange != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				if (FunctionalObjectProperty.CanDeserialize(xr, "FunctionalObjectProperty", "http://www.w3.org/2002/07/owl#")) {
					obj.FunctionalObjectProperty = FunctionalObjectProperty.Deserialize(xr);
				}
				if ((obj.FunctionalObjectProperty != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				if (InverseFunctionalObjectProperty.CanDeserialize(xr, "InverseFunctionalObjectProperty", "http://www.w3.org/2002/07/owl#")) {
					obj.InverseFunctionalObjectProperty = InverseFunctionalObjectProperty.Deserialize(xr);
				}
				if ((obj.InverseFunctionalObjectProperty != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				if (ReflexiveObjectProperty.CanDeserialize(xr, "ReflexiveObjectProperty", "http://www.w3.org/2002/07/owl#")) {
					obj.ReflexiveObjectProperty = ReflexiveObjectProperty.Deserialize(xr);
				}
				if ((obj.ReflexiveObjectProperty != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				if (IrreflexiveObjectProperty.CanDeserialize(xr, "IrreflexiveObjectProperty", "http://www.w3.org/2002/07/owl#")) {
					obj.IrreflexiveObjectProperty = IrreflexiveObjectProperty.Deserialize(xr);
				}
				if ((obj.IrreflexiveObjectProperty != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				if (SymmetricObjectProperty.CanDeserialize(xr, "SymmetricObjectProperty", "http://www.w3.org/2002/07/owl#")) {
					obj.SymmetricObjectProperty = SymmetricObjectProperty.Deserialize(xr);
				}
				if ((obj.SymmetricObjectProperty != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				if (AsymmetricObjectProperty.CanDeserialize(xr, "AsymmetricObjectProperty", "http://www.w3.org/2002/07/owl#")) {
					obj.AsymmetricObjectProperty = AsymmetricObjectProperty.Deserialize(xr);
				}
				if ((obj.AsymmetricObjectProperty != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				// This is the last alternative tried. If it also fails, control falls to the final
				// ObjectParsingEnd below.
				if (TransitiveObjectProperty.CanDeserialize(xr, "TransitiveObjectProperty", "http://www.w3.org/2002/07/owl#")) {
					obj.TransitiveObjectProperty = TransitiveObjectProperty.Deserialize(xr);
				}
				if ((obj.TransitiveObjectProperty != null)) {
					xr.ObjectParsingEnd(obj);
					return obj;
				}
				// Reached only when no alternative matched, so the returned object has every
				// alternative null. Validate will then report NonEmptyChoiceRequired.
				xr.ObjectParsingEnd(obj);
				return obj;
			}

			/// <summary>
			/// True when the reader's current element matches any one of the thirteen kinds. The
			/// localName and ns arguments are not consulted; each kind is checked against its own
			/// fixed element name in the OWL namespace.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				// The negated checks are joined with &&, so evaluation stops at the first kind
				// that accepts the reader and later checks are not run. The result equals an OR
				// over the thirteen checks, tried in the same order as Deserialize.
				if ((((((((((((((!SubObjectPropertyOf.CanDeserialize(xr, "SubObjectPropertyOf", "http://www.w3.org/2002/07/owl#")) 
									&& (!EquivalentObjectProperties.CanDeserialize(xr, "EquivalentObjectProperties", "http://www.w3.org/2002/07/owl#"))) 
									&& (!DisjointObjectProperties.CanDeserialize(xr, "DisjointObjectProperties", "http://www.w3.org/2002/07/owl#"))) 
									&& (!InverseObjectProperties.CanDeserialize(xr, "InverseObjectProperties", "http://www.w3.org/2002/07/owl#"))) 
									&& (!ObjectPropertyDomain.CanDeserialize(xr, "ObjectPropertyDomain", "http://www.w3.org/2002/07/owl#"))) 
									&& (!ObjectPropertyRange.CanDeserialize(xr, "ObjectPropertyRange", "http://www.w3.org/2002/07/owl#"))) 
									&& (!FunctionalObjectProperty.CanDeserialize(xr, "FunctionalObjectProperty", "http://www.w3.org/2002/07/owl#"))) 
									&& (!InverseFunctionalObjectProperty.CanDeserialize(xr, "InverseFunctionalObjectProperty", "http://www.w3.org/2002/07/owl#"))) 
									&& (!ReflexiveObjectProperty.CanDeserialize(xr, "ReflexiveObjectProperty", "http://www.w3.org/2002/07/owl#"))) 
									&& (!IrreflexiveObjectProperty.CanDeserialize(xr, "IrreflexiveObjectProperty", "http://www.w3.org/2002/07/owl#"))) 
									&& (!SymmetricObjectProperty.CanDeserialize(xr, "SymmetricObjectProperty", "http://www.w3.org/2002/07/owl#"))) 
									&& (!AsymmetricObjectProperty.CanDeserialize(xr, "AsymmetricObjectProperty", "http://www.w3.org/2002/07/owl#"))) 
									&& (!TransitiveObjectProperty.CanDeserialize(xr, "TransitiveObjectProperty", "http://www.w3.org/2002/07/owl#")))) {
					return false;
				}
				return true;
			}

			/// <summary>
			/// The choice is validated with the same before/after bracketing as the outer group.
			/// Derived classes pass calledFromDerived so that the context hooks run once, from the
			/// most derived call.
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
				//am I being called from a Derived class?
				if ((!calledFromDerived)) {
					ctx.OnBeforeValidate(this, path, anonymous);
				}
				// Only the first non-null alternative, in declaration order, is validated. Any
				// further alternatives that are also set are not visited here, so a value holding
				// two kinds reports only on the first one.
				if ((this.SubObjectPropertyOf != null)) {
					this.SubObjectPropertyOf.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ ("Q{http://www.w3.org/2002/07/owl#}SubObjectPropertyOf" + ((index.HasValue) ? ("[" 
									+ ((index + 1) + "]")) : ""))), false, false, 0);
				}
				else {
					// Reached only when SubObjectPropertyOf is null. Each later else-branch
					// likewise runs only when every alternative before it is null.
					if ((this.EquivalentObjectProperties != null)) {
						this.EquivalentObjectProperties.Validate(ctx, (((path == null) ? "" : (path + "/")) 
										+ ("Q{http://www.w3.org/2002/07/owl#}EquivalentObjectProperties" + ((index.HasValue) ? ("[" 
										+ ((index + 1) + "]")) : ""))), false, false, 0);
					}
					else {
						if ((this.DisjointObjectProperties != null)) {
							this.DisjointObjectProperties.Validate(ctx, (((path == null) ? "" : (path + "/")) 
											+ ("Q{http://www.w3.org/2002/07/owl#}DisjointObjectProperties" + ((index.HasValue) ? ("[" 
											+ ((index + 1) + "]")) : ""))), false, false, 0);
						}
						else {
							if ((this.InverseObjectProperties != null)) {
								this.InverseObjectProperties.Validate(ctx, (((path == null) ? "" : (path + "/")) 
												+ ("Q{http://www.w3.org/2002/07/owl#}InverseObjectProperties" + ((index.HasValue) ? ("[" 
												+ ((index + 1) + "]")) : ""))), false, false, 0);
							}
							else {
								if ((this.ObjectPropertyDomain != null)) {
									this.ObjectPropertyDomain.Validate(ctx, (((path == null) ? "" : (path + "/")) 
													+ ("Q{http://www.w3.org/2002/07/owl#}ObjectPropertyDomain" + ((index.HasValue) ? ("[" 
													+ ((index + 1) + "]")) : ""))), false, false, 0);
								}
								else {
									if ((this.ObjectPropertyRange != null)) {
										this.ObjectPropertyRange.Validate(ctx, (((path == null) ? "" : (path + "/")) 
														+ ("Q{http://www.w3.org/2002/07/owl#}ObjectPropertyRange" + ((index.HasValue) ? ("[" 
														+ ((index + 1) + "]")) : ""))), false, false, 0);
									}
									else {
										if ((this.FunctionalObjectProperty != null)) {
											this.FunctionalObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
															+ ("Q{http://www.w3.org/2002/07/owl#}FunctionalObjectProperty" + ((index.HasValue) ? ("[" 
															+ ((index + 1) + "]")) : ""))), false, false, 0);
										}
										else {
											if ((this.InverseFunctionalObjectProperty != null)) {
												this.InverseFunctionalObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
																+ ("Q{http://www.w3.org/2002/07/owl#}InverseFunctionalObjectProperty" + ((index.HasValue) ? ("[" 
																+ ((index + 1) + "]")) : ""))), false, false, 0);
											}
											else {
												if ((this.ReflexiveObjectProperty != null)) {
													this.ReflexiveObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
																	+ ("Q{http://www.w3.org/2002/07/owl#}ReflexiveObjectProperty" + ((index.HasValue) ? ("[" 
																	+ ((index + 1) + "]")) : ""))), false, false, 0);
												}
												else {
													if ((this.IrreflexiveObjectProperty != null)) {
														this.IrreflexiveObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
																		+ ("Q{http://www.w3.org/2002/07/owl#}IrreflexiveObjectProperty" + ((index.HasValue) ? ("[" 
																		+ ((index + 1) + "]")) : ""))), false, false, 0);
													}
													else {
														if ((this.SymmetricObjectProperty != null)) {
															this.SymmetricObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
																			+ ("Q{http://www.w3.org/2002/07/owl#}SymmetricObjectProperty" + ((index.HasValue) ? ("[" 
																			+ ((index + 1) + "]")) : ""))), false, false, 0);
														}
														else {
															if ((this.AsymmetricObjectProperty != null)) {
																this.AsymmetricObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
																				+ ("Q{http://www.w3.org/2002/07/owl#}AsymmetricObjectProperty" + ((index.HasValue) ? ("[" 
																				+ ((index + 1) + "]")) : ""))), false, false, 0);
															}
															else {
																if ((this.TransitiveObjectProperty != null)) {
																	this.TransitiveObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
																					+ ("Q{http://www.w3.org/2002/07/owl#}TransitiveObjectProperty" + ((index.HasValue) ? ("[" 
																					+ ((index + 1) + "]")) : ""))), false, false, 0);
																}
																else {
																	// Reached only when all thirteen alternatives are
																	// null. The violation is recorded at the choice's
																	// own path, with no element name appended.
																	ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				//am I being called from a Derived class?
				if ((!calledFromDerived)) {
					// Runs after either one alternative was validated or the
					// NonEmptyChoiceRequired violation was added, never both.
					ctx.Validate(this, path, anonymous);
				}
			}

			/// <summary>
			/// Unlike Validate, these per-alternative helpers append no index suffix and report
			/// nothing when their field is null.
			/// </summary>
			public void ValidateSubObjectPropertyOf(ValidationContext ctx, string path = null) {
				if ((this.SubObjectPropertyOf != null)) {
					this.SubObjectPropertyOf.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}SubObjectPropertyOf"), false, false, 0);
				}
			}

			/// <summary>
			/// Works apart from the priority order in Validate, so it validates
			/// EquivalentObjectProperties even when SubObjectPropertyOf is also set.
			/// </summary>
			public void ValidateEquivalentObjectProperties(ValidationContext ctx, string path = null) {
				if ((this.EquivalentObjectProperties != null)) {
					this.EquivalentObjectProperties.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}EquivalentObjectProperties"), false, false, 0);
				}
			}

			public void ValidateDisjointObjectProperties(ValidationContext ctx, string path = null) {
				if ((this.DisjointObjectProperties != null)) {
					this.DisjointObjectProperties.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}DisjointObjectProperties"), false, false, 0);
				}
			}

			public void ValidateInverseObjectProperties(ValidationContext ctx, string path = null) {
				if ((this.InverseObjectProperties != null)) {
					this.InverseObjectProperties.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}InverseObjectProperties"), false, false, 0);
				}
			}

			public void ValidateObjectPropertyDomain(ValidationContext ctx, string path = null) {
				if ((this.ObjectPropertyDomain != null)) {
					this.ObjectPropertyDomain.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}ObjectPropertyDomain"), false, false, 0);
				}
			}

			public void ValidateObjectPropertyRange(ValidationContext ctx, string path = null) {
				if ((this.ObjectPropertyRange != null)) {
					this.ObjectPropertyRange.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}ObjectPropertyRange"), false, false, 0);
				}
			}

			/// <summary>
			/// The child receives anonymous false, calledFromDerived false and index 0, the same
			/// arguments Validate passes, so it runs its own before and after hooks.
			/// </summary>
			public void ValidateFunctionalObjectProperty(ValidationContext ctx, string path = null) {
				if ((this.FunctionalObjectProperty != null)) {
					this.FunctionalObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}FunctionalObjectProperty"), false, false, 0);
				}
			}

			public void ValidateInverseFunctionalObjectProperty(ValidationContext ctx, string path = null) {
				if ((this.InverseFunctionalObjectProperty != null)) {
					this.InverseFunctionalObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}InverseFunctionalObjectProperty"), false, false, 0);
				}
			}

			public void ValidateReflexiveObjectProperty(ValidationContext ctx, string path = null) {
				if ((this.ReflexiveObjectProperty != null)) {
					this.ReflexiveObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}ReflexiveObjectProperty"), false, false, 0);
				}
			}

			public void ValidateIrreflexiveObjectProperty(ValidationContext ctx, string path = null) {
				if ((this.IrreflexiveObjectProperty != null)) {
					this.IrreflexiveObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}IrreflexiveObjectProperty"), false, false, 0);
				}
			}

			public void ValidateSymmetricObjectProperty(ValidationContext ctx, string path = null) {
				if ((this.SymmetricObjectProperty != null)) {
					this.SymmetricObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}SymmetricObjectProperty"), false, false, 0);
				}
			}

			public void ValidateAsymmetricObjectProperty(ValidationContext ctx, string path = null) {
				if ((this.AsymmetricObjectProperty != null)) {
					this.AsymmetricObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}AsymmetricObjectProperty"), false, false, 0);
				}
			}

			public void ValidateTransitiveObjectProperty(ValidationContext ctx, string path = null) {
				if ((this.TransitiveObjectProperty != null)) {
					this.TransitiveObjectProperty.Validate(ctx, (((path == null) ? "" : (path + "/")) 
									+ "Q{http://www.w3.org/2002/07/owl#}TransitiveObjectProperty"), false, false, 0);
				}
			}
		}
	}
}
