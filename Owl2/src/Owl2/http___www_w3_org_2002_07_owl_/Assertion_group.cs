/*
 * Models an OWL XML Assertion group: an outer object wraps one nested choice holder, and that
 * holder has seven assertion alternatives. The constructor creates an empty choice. Serialize
 * hands that choice to XmlUtil without naming an element for it. Deserialize tries the
 * alternatives in a fixed order and keeps the first one that reads. Validation goes from the outer
 * object to the choice, then to the first non-null alternative, building paths from
 * Q{namespace}name steps, and reports a violation when no alternative is set. Setters raise
 * PropertyChanged only when the reference changes, and CopyTo copies each child into a new
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;


namespace Owl2.http___www_w3_org_2002_07_owl_
{
	#region Assertion_group

	/// <summary>
	/// The Field attribute links the class to its schema node; the three interfaces are the
	/// serialization, validation and change-notification contracts this library calls on every
	/// generated type.
	/// </summary>
	[Field(XsdFile=@"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd", NodeUri="http://www.w3.org/2002/07/owl#:Assertion")]
	public class Assertion_group : INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for the choice; the constructor fills it with an empty holder, so it is
		/// null only if a caller assigns null.
		/// </summary>
		private __choiceType_0 ___choice_0;
		/// <summary>
		/// Required=true is matched by Validate_choice_0, which reports a "Required" violation when
		/// this property is null.
		/// </summary>
		[Field(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:Assertion:_choice_0")]
		public __choiceType_0 _choice_0
		{
			get
			{
				return ___choice_0;
			}
			set
			{
				// Comparison is by reference: assigning the same instance raises no event, while
				// assigning an equal but distinct object does.
				if(!object.ReferenceEquals(value, ___choice_0))
				{
					___choice_0 = value;
					NotifyPropertyChanged("_choice_0");
				}
			}
		}

		#region __choiceType_0

		/// <summary>
		/// Holds the alternatives of the choice as separate properties; no setter clears the
		/// others, so several can be set at once. Serialize passes all of them to XmlUtil, whereas
		/// ToString and Validate look only at the first non-null one in declared order.
		/// </summary>
		[Field(NodeUri="http://www.w3.org/2002/07/owl#:Assertion:_choice_0")]
		public class __choiceType_0 : INativeSerializable, IValidatable, INotifyPropertyChanged
		{
			/// <summary>
			/// Each alternative starts null; a non-null value marks it as the chosen branch.
			/// </summary>
			private SameIndividual __SameIndividual;
			[Field(Label="owl:SameIndividual", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:Assertion:_choice_0:SameIndividual")]
			public SameIndividual SameIndividual
			{
				get
				{
					return __SameIndividual;
				}
				set
				{
					if(!object.ReferenceEquals(value, __SameIndividual))
					{
						__SameIndividual = value;
						NotifyPropertyChanged("SameIndividual");
					}
				}
			}
			private DifferentIndividuals __DifferentIndividuals;
			[Field(Label="owl:DifferentIndividuals", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:Assertion:_choice_0:DifferentIndividuals")]
			public DifferentIndividuals DifferentIndividuals
			{
				get
				{
					return __DifferentIndividuals;
				}
				set
				{
					if(!object.ReferenceEquals(value, __DifferentIndividuals))
					{
						__DifferentIndividuals = value;
						NotifyPropertyChanged("DifferentIndividuals");
					}
				}
			}
			private ClassAssertion __ClassAssertion;
			[Field(Label="owl:ClassAssertion", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:Assertion:_choice_0:ClassAssertion")]
			public ClassAssertion ClassAssertion
			{
				get
				{
					return __ClassAssertion;
				}
				set
				{
					if(!object.ReferenceEquals(value, __ClassAssertion))
					{
						__ClassAssertion = value;
						NotifyPropertyChanged("ClassAssertion");
					}
				}
			}
			private ObjectPropertyAssertion __ObjectPropertyAssertion;
			[Field(Label="owl:ObjectPropertyAssertion", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:Assertion:_choice_0:ObjectPropertyAssertion")]
			public ObjectPropertyAssertion ObjectPropertyAssertion
			{
				get
				{
					return __ObjectPropertyAssertion;
				}
				set
				{
					if(!object.ReferenceEquals(value, __ObjectPropertyAssertion))
					{
						__ObjectPropertyAssertion = value;
						NotifyPropertyChanged("ObjectPropertyAssertion");
					}
				}
			}
			private NegativeObjectPropertyAssertion __NegativeObjectPropertyAssertion;
			[Field(Label="owl:NegativeObjectPropertyAssertion", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:Assertion:_choice_0:NegativeObjectPropertyAssertion")]
			public NegativeObjectPropertyAssertion NegativeObjectPropertyAssertion
			{
				get
				{
					return __NegativeObjectPropertyAssertion;
				}
				set
				{
					if(!object.ReferenceEquals(value, __NegativeObjectPropertyAssertion))
					{
						__NegativeObjectPropertyAssertion = value;
						NotifyPropertyChanged("NegativeObjectPropertyAssertion");
					}
				}
			}
			private DataPropertyAssertion __DataPropertyAssertion;
			[Field(Label="owl:DataPropertyAssertion", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:Assertion:_choice_0:DataPropertyAssertion")]
			public DataPropertyAssertion DataPropertyAssertion
			{
				get
				{
					return __DataPropertyAssertion;
				}
				set
				{
					if(!object.ReferenceEquals(value, __DataPropertyAssertion))
					{
						__DataPropertyAssertion = value;
						NotifyPropertyChanged("DataPropertyAssertion");
					}
				}
			}
			private NegativeDataPropertyAssertion __NegativeDataPropertyAssertion;
			[Field(Label="owl:NegativeDataPropertyAssertion", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:Assertion:_choice_0:NegativeDataPropertyAssertion")]
			public NegativeDataPropertyAssertion NegativeDataPropertyAssertion
			{
				get
				{
					return __NegativeDataPropertyAssertion;
				}
				set
				{
					if(!object.ReferenceEquals(value, __NegativeDataPropertyAssertion))
					{
						__NegativeDataPropertyAssertion = value;
						NotifyPropertyChanged("NegativeDataPropertyAssertion");
					}
				}
			}

			/// <summary>
			/// Copies each non-null alternative into a new instance through that type's own CopyTo;
			/// null alternatives leave dest's existing values alone, so copying into a dest that
			/// already has a different branch set leaves two branches set. Returns dest so calls
			/// can be chained.
			/// </summary>
			public __choiceType_0 CopyTo(__choiceType_0 dest)
			{
				if(this.SameIndividual != null) dest.SameIndividual = this.SameIndividual.CopyTo(new SameIndividual());
				if(this.DifferentIndividuals != null) dest.DifferentIndividuals = this.DifferentIndividuals.CopyTo(new DifferentIndividuals());
				if(this.ClassAssertion != null) dest.ClassAssertion = this.ClassAssertion.CopyTo(new ClassAssertion());
				if(this.ObjectPropertyAssertion != null) dest.ObjectPropertyAssertion = this.ObjectPropertyAssertion.CopyTo(new ObjectPropertyAssertion());
				if(this.NegativeObjectPropertyAssertion != null) dest.NegativeObjectPropertyAssertion = this.NegativeObjectPropertyAssertion.CopyTo(new NegativeObjectPropertyAssertion());
				if(this.DataPropertyAssertion != null) dest.DataPropertyAssertion = this.DataPropertyAssertion.CopyTo(new DataPropertyAssertion());
				if(this.NegativeDataPropertyAssertion != null) dest.NegativeDataPropertyAssertion = this.NegativeDataPropertyAssertion.CopyTo(new NegativeDataPropertyAssertion());
				return dest;
			}

			/// <summary>
			/// Precedence follows declaration order, SameIndividual first. When nothing is set it
			/// returns null, which the outer ToString turns into an empty string and filters out.
			/// </summary>
			public override string ToString()
			{
				if(this.SameIndividual != null) return this.SameIndividual.ToString();
				else if(this.DifferentIndividuals != null) return this.DifferentIndividuals.ToString();
				else if(this.ClassAssertion != null) return this.ClassAssertion.ToString();
				else if(this.ObjectPropertyAssertion != null) return this.ObjectPropertyAssertion.ToString();
				else if(this.NegativeObjectPropertyAssertion != null) return this.NegativeObjectPropertyAssertion.ToString();
				else if(this.DataPropertyAssertion != null) return this.DataPropertyAssertion.ToString();
				else if(this.NegativeDataPropertyAssertion != null) return this.NegativeDataPropertyAssertion.ToString();
				else return null;
			}

			/// <summary>
			/// Raised by every setter through NotifyPropertyChanged with the property name; with no
			/// subscribers the call does nothing.
			/// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
			{
			if(PropertyChanged != null)
			PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			

			/// <summary>
			/// Passes every alternative, null or not, to XmlUtil in declared order, each with its
			/// element name in the OWL namespace; no element is written for the choice itself.
			/// </summary>
			public virtual void Serialize(System.Xml.XmlWriter xw)
			{
				XmlUtil.WriteSerializableElement(xw, this.SameIndividual, "SameIndividual", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.DifferentIndividuals, "DifferentIndividuals", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.ClassAssertion, "ClassAssertion", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.ObjectPropertyAssertion, "ObjectPropertyAssertion", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.NegativeObjectPropertyAssertion, "NegativeObjectPropertyAssertion", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.DataPropertyAssertion, "DataPropertyAssertion", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.NegativeDataPropertyAssertion, "NegativeDataPropertyAssertion", "http://www.w3.org/2002/07/owl#");
			}
			/// <summary>
			/// Always throws, so this type can only be written through Serialize.
			/// </summary>
			public virtual void SerializeAsElement(System.Xml.XmlWriter xw) { throw new System.Exception(); }

			/// <summary>
			/// Tests the alternatives in declared order; each CanDeserialize checks the reader's
			/// current element, and the first alternative that comes back non-null returns obj at
			/// once. On that early return ObjectParsingEnd is not called; it runs only when no
			/// alternative was read.
			/// </summary>
			public static __choiceType_0 Deserialize(XmlReaderEx xr)
			{
				__choiceType_0 obj = new __choiceType_0();
				// Puts the reader on the element node before ObjectParsingStart and before the
				// alternatives are tested.
				xr.MoveToElement();
				xr.ObjectParsingStart(obj);

				if(SameIndividual.CanDeserialize(xr, "SameIndividual", "http://www.w3.org/2002/07/owl#"))
					obj.SameIndividual = SameIndividual.Deserialize(xr);
				// Example: with the reader on owl:ClassAssertion, the SameIndividual and
				// DifferentIndividuals checks fail, the ClassAssertion branch reads it, and obj
				// returns with only ClassAssertion set.
				if(obj.SameIndividual != null) return obj;

				if(DifferentIndividuals.CanDeserialize(xr, "DifferentIndividuals", "http://www.w3.org/2002/07/owl#"))
					obj.DifferentIndividuals = DifferentIndividuals.Deserialize(xr);
				if(obj.DifferentIndividuals != null) return obj;

				if(ClassAssertion.CanDeserialize(xr, "ClassAssertion", "http://www.w3.org/2002/07/owl#"))
					obj.ClassAssertion = ClassAssertion.Deserialize(xr);
				if(obj.ClassAssertion != null) return obj;

				if(ObjectPropertyAssertion.CanDeserialize(xr, "ObjectPropertyAssertion", "http://www.w3.org/2002/07/owl#"))
					obj.ObjectPropertyAssertion = ObjectPropertyAssertion.Deserialize(xr);
				if(obj.ObjectPropertyAssertion != null) return obj;

				if(NegativeObjectPropertyAssertion.CanDeserialize(xr, "NegativeObjectPropertyAssertion", "http://www.w3.org/2002/07/owl#"))
					obj.NegativeObjectPropertyAssertion = NegativeObjectPropertyAssertion.Deserialize(xr);
				if(obj.NegativeObjectPropertyAssertion != null) return obj;

				if(DataPropertyAssertion.CanDeserialize(xr, "DataPropertyAssertion", "http://www.w3.org/2002/07/owl#"))
					obj.DataPropertyAssertion = DataPropertyAssertion.Deserialize(xr);
				if(obj.DataPropertyAssertion != null) return obj;

				if(NegativeDataPropertyAssertion.CanDeserialize(xr, "NegativeDataPropertyAssertion", "http://www.w3.org/2002/07/owl#"))
					obj.NegativeDataPropertyAssertion = NegativeDataPropertyAssertion.Deserialize(xr);
				if(obj.NegativeDataPropertyAssertion != null) return obj;

				// Reached only when no alternative matched; obj has every alternative null, which
				// Validate later reports as NonEmptyChoiceRequired.
				xr.ObjectParsingEnd(obj);
				return obj;
			}

			/// <summary>
			/// localName and ns are ignored; this is true when any alternative can start at the
			/// reader's position, checked in the same order Deserialize uses.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return
				    SameIndividual.CanDeserialize(xr, "SameIndividual", "http://www.w3.org/2002/07/owl#")
				|| DifferentIndividuals.CanDeserialize(xr, "DifferentIndividuals", "http://www.w3.org/2002/07/owl#")
				|| ClassAssertion.CanDeserialize(xr, "ClassAssertion", "http://www.w3.org/2002/07/owl#")
				|| ObjectPropertyAssertion.CanDeserialize(xr, "ObjectPropertyAssertion", "http://www.w3.org/2002/07/owl#")
				|| NegativeObjectPropertyAssertion.CanDeserialize(xr, "NegativeObjectPropertyAssertion", "http://www.w3.org/2002/07/owl#")
				|| DataPropertyAssertion.CanDeserialize(xr, "DataPropertyAssertion", "http://www.w3.org/2002/07/owl#")
				|| NegativeDataPropertyAssertion.CanDeserialize(xr, "NegativeDataPropertyAssertion", "http://www.w3.org/2002/07/owl#")
				;
			}

			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				// OnBeforeValidate runs before the children and ctx.Validate after them, so the
				// context sees this object around its children; calledFromDerived skips both
				// hooks.
				if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

				if(this.SameIndividual != null) this.SameIndividual.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}SameIndividual" + (index==null ? "" : "["+(index+1)+"]"), false, false);
				else if(this.DifferentIndividuals != null) this.DifferentIndividuals.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}DifferentIndividuals" + (index==null ? "" : "["+(index+1)+"]"), false, false);
				else if(this.ClassAssertion != null) this.ClassAssertion.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}ClassAssertion" + (index==null ? "" : "["+(index+1)+"]"), false, false);
				else if(this.ObjectPropertyAssertion != null) this.ObjectPropertyAssertion.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}ObjectPropertyAssertion" + (index==null ? "" : "["+(index+1)+"]"), false, false);
				else if(this.NegativeObjectPropertyAssertion != null) this.NegativeObjectPropertyAssertion.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}NegativeObjectPropertyAssertion" + (index==null ? "" : "["+(index+1)+"]"), false, false);
				else if(this.DataPropertyAssertion != null) this.DataPropertyAssertion.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}DataPropertyAssertion" + (index==null ? "" : "["+(index+1)+"]"), false, false);
				else if(this.NegativeDataPropertyAssertion != null) this.NegativeDataPropertyAssertion.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}NegativeDataPropertyAssertion" + (index==null ? "" : "["+(index+1)+"]"), false, false);
				else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));

				if(!calledFromDerived) ctx.Validate(this, path, anonymous);
			}

			/// <summary>
			/// Each of these helpers validates one alternative only: it adds no index predicate and
			/// does not check that some alternative is set.
			/// </summary>
			public void ValidateSameIndividual(ValidationContext ctx, string path = null)
			{
				if(this.SameIndividual != null) this.SameIndividual.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}SameIndividual", false, false);
			}

			public void ValidateDifferentIndividuals(ValidationContext ctx, string path = null)
			{
				if(this.DifferentIndividuals != null) this.DifferentIndividuals.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}DifferentIndividuals", false, false);
			}

			public void ValidateClassAssertion(ValidationContext ctx, string path = null)
			{
				if(this.ClassAssertion != null) this.ClassAssertion.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}ClassAssertion", false, false);
			}

			public void ValidateObjectPropertyAssertion(ValidationContext ctx, string path = null)
			{
				if(this.ObjectPropertyAssertion != null) this.ObjectPropertyAssertion.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}ObjectPropertyAssertion", false, false);
			}

			public void ValidateNegativeObjectPropertyAssertion(ValidationContext ctx, string path = null)
			{
				if(this.NegativeObjectPropertyAssertion != null) this.NegativeObjectPropertyAssertion.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}NegativeObjectPropertyAssertion", false, false);
			}

			public void ValidateDataPropertyAssertion(ValidationContext ctx, string path = null)
			{
				if(this.DataPropertyAssertion != null) this.DataPropertyAssertion.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}DataPropertyAssertion", false, false);
			}

			public void ValidateNegativeDataPropertyAssertion(ValidationContext ctx, string path = null)
			{
				if(this.NegativeDataPropertyAssertion != null) this.NegativeDataPropertyAssertion.Validate(ctx, (path == null ? "" : path+"/") + "Q{http://www.w3.org/2002/07/owl#}NegativeDataPropertyAssertion", false, false);
			}
		}

		#endregion

		/// <summary>
		/// Makes a deep copy of the choice into a new holder; if this choice is null, dest keeps
		/// the choice it already had, which for a new Assertion_group is the empty one from the
		/// constructor.
		/// </summary>
		public Assertion_group CopyTo(Assertion_group dest)
		{
			if(this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(new __choiceType_0());
			return dest;
		}

		/// <summary>
		/// Adding "" turns a null choice into an empty string; empty strings are filtered out and
		/// the rest joined with ", " through the imported Join extension. With one element the
		/// result is the choice's text or "".
		/// </summary>
		public override string ToString()
		{
			return new[] {
				_choice_0 + ""
			}.Where(o => o != "").Join(", ");
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
		if(PropertyChanged != null)
		PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		
		/// <summary>
		/// Goes through the setter, so the change event fires before any handler can subscribe.
		/// Because the choice starts non-null, an empty Assertion is reported by
		/// NonEmptyChoiceRequired rather than by Required.
		/// </summary>
		public Assertion_group()
		{
		_choice_0 = new __choiceType_0();
		}

		/// <summary>
		/// The group writes no element of its own; only the chosen assertion's content reaches the
		/// writer.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
		}
		/// <summary>
		/// Always throws, so this group can only be written through Serialize.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) { throw new System.Exception(); }

		/// <summary>
		/// If the choice cannot start at the reader, obj keeps the empty choice from the
		/// constructor. Unlike the choice's Deserialize, this always calls ObjectParsingEnd.
		/// </summary>
		public static Assertion_group Deserialize(XmlReaderEx xr)
		{
			Assertion_group obj = new Assertion_group();
			xr.MoveToElement();
			xr.ObjectParsingStart(obj);

			if(__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#"))
				obj._choice_0 = __choiceType_0.Deserialize(xr);

			xr.ObjectParsingEnd(obj);
			return obj;
		}

		/// <summary>
		/// Delegates to the choice; localName and ns are not used.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return
			__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#");
		}

		#endregion

		/// <summary>
		/// Validation entry point; hooks run only when calledFromDerived is false, as in the choice
		/// type.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			Validate_choice_0(ctx, path);

			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void Validate_choice_0(ValidationContext ctx, string path = null)
		{
			if(_choice_0 != null)
			{
				_choice_0.Validate(ctx, path, true, false);
			}
			else ctx.AddViolation(new SchemaViolation(path+"/Q{http://www.w3.org/2002/07/owl#}_choice_0", "Required"));
		}
	}
}
