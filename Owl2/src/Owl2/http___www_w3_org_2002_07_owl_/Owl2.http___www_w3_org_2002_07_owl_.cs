/*
 * Represents an OWL data-property axiom as a wrapper around exactly one of six alternatives, with
 * XML reading and writing, deep copy, change notification and schema validation.
 * DataPropertyAxiom_group owns a single __choiceType_0 instance, created in its constructor, and
 * forwards Serialize, Deserialize, CanDeserialize and Validate to it. __choiceType_0 holds six
 * separate member references. Reading picks the first alternative the reader accepts, while
 * ToString and Validate use the first non-null one, in the same fixed order. Deserialize brackets
 * its work with ObjectParsingStart and ObjectParsingEnd on the reader. Validate brackets its work
 * with the context's OnBeforeValidate and Validate hooks unless calledFromDerived is true.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Xsd = obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;


namespace Owl2.http___www_w3_org_2002_07_owl_
{
		/// <summary>
		/// Wrapper type with one required member, _choice_0. Serialize hands the choice to an
		/// opaque writer and SerializeAsElement throws, so this type can only be written inline
		/// through Serialize.
		/// </summary>
		[FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyAxiom", XsdFile=@"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
	public class DataPropertyAxiom_group : INativeSerializable, Xsd.IValidatable, INotifyPropertyChanged
	{
		/// <summary>
		/// The setter compares references, so assigning the instance already held raises no
		/// PropertyChanged event. Assigning null is accepted here, but Validate later reports it as
		/// a Required violation.
		/// </summary>
		[FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyAxiom:_choice_0")]
		public DataPropertyAxiom_group.__choiceType_0 _choice_0 {
			get
			{
				return this.___choice_0;
			}
			set
			{
				if (value != this.___choice_0)
				{
					this.___choice_0 = value;
					this.NotifyPropertyChanged("_choice_0");
				}
			}
		}
		
		/// <summary>
		/// Starts as an empty choice made by the constructor, not null.
		/// </summary>
		private DataPropertyAxiom_group.__choiceType_0 ___choice_0;
		
		/// <summary>
		/// Deep copy into dest: the choice is copied into a fresh __choiceType_0 rather than
		/// shared. When this._choice_0 is null, dest keeps the choice it already had, so copying
		/// into a new group leaves its constructor-made empty choice in place.
		/// </summary>
		public DataPropertyAxiom_group CopyTo(DataPropertyAxiom_group dest)
		{
			if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(new DataPropertyAxiom_group.__choiceType_0());
			return dest;
		}
		
		public override string ToString()
		{
			// A null or empty-printing choice becomes "" through the +"" concatenation and is
			// filtered out, so the join receives no items in that case instead of one empty entry.
			return LinqUtil.Join((new string[]{this._choice_0+""}).Where<string>(o => o != ""), ", ");
		}
		
		public DataPropertyAxiom_group()
		{
			// A fresh group therefore passes the Required check but fails the choice's
			// NonEmptyChoiceRequired check until one alternative is set.
			this._choice_0 = new DataPropertyAxiom_group.__choiceType_0();
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The setters pass the property name explicitly, so CallerMemberName only applies if this
		/// is called without an argument.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// Passes no element name, unlike the choice's own writes; the element names come from
			// __choiceType_0.Serialize.
			XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Throws unconditionally, so callers have to write this type through Serialize.
			throw new System.Exception();
		}
		
		public static DataPropertyAxiom_group Deserialize(XmlReaderEx xr)
		{
			var obj = new DataPropertyAxiom_group();
			// Moves the reader back to its element before the alternatives are probed.
			xr.MoveToElement();
			xr.ObjectParsingStart(obj);
			// If no alternative matches, the constructor's empty choice is kept rather than null,
			// so Validate later reports NonEmptyChoiceRequired instead of Required.
			if (DataPropertyAxiom_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#"))
				obj._choice_0 = DataPropertyAxiom_group.__choiceType_0.Deserialize(xr);
			xr.ObjectParsingEnd(obj);
			return obj;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// localName and ns are ignored; the choice decides the match by testing each
			// alternative against its own fixed element name.
			return DataPropertyAxiom_group.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2002/07/owl#");
		}
		
		/// <summary>
		/// Order: the OnBeforeValidate hook, then the member check, then ctx.Validate on this
		/// object; both hooks are skipped when calledFromDerived is true. The index argument is not
		/// forwarded, so the choice receives its default index of 0, which is shown as [1] in child
		/// paths.
		/// </summary>
		public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			Validate_choice_0(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		
		public void Validate_choice_0(ValidationContext ctx, string path = null)
		{
			// When path is null the violation path is still "/Q{...}_choice_0", because null
			// concatenates as an empty string.
			if (this._choice_0 != null)
			{
				this._choice_0.Validate(ctx, path, true, false);
			}
			else
				ctx.AddViolation(new Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}_choice_0", "Required", null, null, null));
		}
		/// <summary>
		/// Holds one of six alternatives as separate references, and setting one never clears the
		/// others. The order SubDataPropertyOf, EquivalentDataProperties, DisjointDataProperties,
		/// DataPropertyDomain, DataPropertyRange, FunctionalDataProperty decides which alternative
		/// ToString and Validate treat as selected.
		/// </summary>
		[FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyAxiom:_choice_0")]
		public class __choiceType_0: INativeSerializable, Xsd.IValidatable, INotifyPropertyChanged
		{
			/// <summary>
			/// Each of the six properties follows the same pattern: the setter assigns the value
			/// and raises PropertyChanged with the property's name only when the != comparison with
			/// the current value reports a change.
			/// </summary>
			[FieldAttribute(Label="owl:SubDataPropertyOf", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyAxiom:_choice_0:SubDataPropertyOf")]
			public Owl2.http___www_w3_org_2002_07_owl_.SubDataPropertyOf SubDataPropertyOf {
				get
				{
					return this.__SubDataPropertyOf;
				}
				set
				{
					if (value != this.__SubDataPropertyOf)
					{
						this.__SubDataPropertyOf = value;
						this.NotifyPropertyChanged("SubDataPropertyOf");
					}
				}
			}
			
			private Owl2.http___www_w3_org_2002_07_owl_.SubDataPropertyOf __SubDataPropertyOf;
			
			[FieldAttribute(Label="owl:EquivalentDataProperties", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyAxiom:_choice_0:EquivalentDataProperties")]
			public Owl2.http___www_w3_org_2002_07_owl_.EquivalentDataProperties EquivalentDataProperties {
				get
				{
					return this.__EquivalentDataProperties;
				}
				set
				{
					if (value != this.__EquivalentDataProperties)
					{
						this.__EquivalentDataProperties = value;
						this.NotifyPropertyChanged("EquivalentDataProperties");
					}
				}
			}
			
			private Owl2.http___www_w3_org_2002_07_owl_.EquivalentDataProperties __EquivalentDataProperties;
			
			[FieldAttribute(Label="owl:DisjointDataProperties", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyAxiom:_choice_0:DisjointDataProperties")]
			public Owl2.http___www_w3_org_2002_07_owl_.DisjointDataProperties DisjointDataProperties {
				get
				{
					return this.__DisjointDataProperties;
				}
				set
				{
					if (value != this.__DisjointDataProperties)
					{
						this.__DisjointDataProperties = value;
						this.NotifyPropertyChanged("DisjointDataProperties");
					}
				}
			}
			
			private Owl2.http___www_w3_org_2002_07_owl_.DisjointDataProperties __DisjointDataProperties;
			
			[FieldAttribute(Label="owl:DataPropertyDomain", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyAxiom:_choice_0:DataPropertyDomain")]
			public Owl2.http___www_w3_org_2002_07_owl_.DataPropertyDomain DataPropertyDomain {
				get
				{
					return this.__DataPropertyDomain;
				}
				set
				{
					if (value != this.__DataPropertyDomain)
					{
						this.__DataPropertyDomain = value;
						this.NotifyPropertyChanged("DataPropertyDomain");
					}
				}
			}
			
			private Owl2.http___www_w3_org_2002_07_owl_.DataPropertyDomain __DataPropertyDomain;
			
			[FieldAttribute(Label="owl:DataPropertyRange", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyAxiom:_choice_0:DataPropertyRange")]
			public Owl2.http___www_w3_org_2002_07_owl_.DataPropertyRange DataPropertyRange {
				get
				{
					return this.__DataPropertyRange;
				}
				set
				{
					if (value != this.__DataPropertyRange)
					{
						this.__DataPropertyRange = value;
						this.NotifyPropertyChanged("DataPropertyRange");
					}
				}
			}
			
			private Owl2.http___www_w3_org_2002_07_owl_.DataPropertyRange __DataPropertyRange;
			
			[FieldAttribute(Label="owl:FunctionalDataProperty", Optional=false, NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyAxiom:_choice_0:FunctionalDataProperty")]
			public Owl2.http___www_w3_org_2002_07_owl_.FunctionalDataProperty FunctionalDataProperty {
				get
				{
					return this.__FunctionalDataProperty;
				}
				set
				{
					if (value != this.__FunctionalDataProperty)
					{
						this.__FunctionalDataProperty = value;
						this.NotifyPropertyChanged("FunctionalDataProperty");
					}
				}
			}
			
			private Owl2.http___www_w3_org_2002_07_owl_.FunctionalDataProperty __FunctionalDataProperty;
			
			/// <summary>
			/// Copies every non-null alternative, not just the first, each into a new instance of
			/// its type. Null alternatives leave dest's existing values untouched, so copying into
			/// a reused dest can leave it with more than one alternative set.
			/// </summary>
			public DataPropertyAxiom_group.__choiceType_0 CopyTo(DataPropertyAxiom_group.__choiceType_0 dest)
			{
				if (this.SubDataPropertyOf != null) dest.SubDataPropertyOf = this.SubDataPropertyOf.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.SubDataPropertyOf());
				if (this.EquivalentDataProperties != null) dest.EquivalentDataProperties = this.EquivalentDataProperties.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.EquivalentDataProperties());
				if (this.DisjointDataProperties != null) dest.DisjointDataProperties = this.DisjointDataProperties.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.DisjointDataProperties());
				if (this.DataPropertyDomain != null) dest.DataPropertyDomain = this.DataPropertyDomain.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.DataPropertyDomain());
				if (this.DataPropertyRange != null) dest.DataPropertyRange = this.DataPropertyRange.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.DataPropertyRange());
				if (this.FunctionalDataProperty != null) dest.FunctionalDataProperty = this.FunctionalDataProperty.CopyTo(new Owl2.http___www_w3_org_2002_07_owl_.FunctionalDataProperty());
				return dest;
			}
			
			/// <summary>
			/// Returns the text of the first non-null alternative in the fixed order, or null when
			/// none is set. The group's ToString then turns that null into an empty string and
			/// drops it.
			/// </summary>
			public override string ToString()
			{
				if (this.SubDataPropertyOf != null) return this.SubDataPropertyOf.ToString();
				if (this.EquivalentDataProperties != null) return this.EquivalentDataProperties.ToString();
				if (this.DisjointDataProperties != null) return this.DisjointDataProperties.ToString();
				if (this.DataPropertyDomain != null) return this.DataPropertyDomain.ToString();
				if (this.DataPropertyRange != null) return this.DataPropertyRange.ToString();
				if (this.FunctionalDataProperty != null) return this.FunctionalDataProperty.ToString();
				return null;
			}
			
			public event PropertyChangedEventHandler PropertyChanged;
			
			protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
			{
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			
			/// <summary>
			/// Passes all six members to the writer in the same order in which Deserialize probes
			/// them. What is written for a null member is up to XmlUtil.WriteSerializableElement.
			/// </summary>
			public virtual void Serialize(System.Xml.XmlWriter xw)
			{
				XmlUtil.WriteSerializableElement(xw, this.SubDataPropertyOf, "SubDataPropertyOf", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.EquivalentDataProperties, "EquivalentDataProperties", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.DisjointDataProperties, "DisjointDataProperties", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.DataPropertyDomain, "DataPropertyDomain", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.DataPropertyRange, "DataPropertyRange", "http://www.w3.org/2002/07/owl#");
				XmlUtil.WriteSerializableElement(xw, this.FunctionalDataProperty, "FunctionalDataProperty", "http://www.w3.org/2002/07/owl#");
			}
			
			public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
			{
				throw new System.Exception();
			}
			
			public static DataPropertyAxiom_group.__choiceType_0 Deserialize(XmlReaderEx xr)
			{
				var obj = new DataPropertyAxiom_group.__choiceType_0();
				xr.MoveToElement();
				xr.ObjectParsingStart(obj);
				// An alternative counts as read only when its CanDeserialize accepts the node and
				// its Deserialize returns non-null; otherwise probing moves on to the next
				// alternative. For example, when only DataPropertyRange's CanDeserialize accepts
				// the node, the first four checks fall through and the fifth sets
				// DataPropertyRange and returns.
				if (Owl2.http___www_w3_org_2002_07_owl_.SubDataPropertyOf.CanDeserialize(xr, "SubDataPropertyOf", "http://www.w3.org/2002/07/owl#"))
					obj.SubDataPropertyOf = Owl2.http___www_w3_org_2002_07_owl_.SubDataPropertyOf.Deserialize(xr);
				if (obj.SubDataPropertyOf != null) { xr.ObjectParsingEnd(obj); return obj; }
				if (Owl2.http___www_w3_org_2002_07_owl_.EquivalentDataProperties.CanDeserialize(xr, "EquivalentDataProperties", "http://www.w3.org/2002/07/owl#"))
					obj.EquivalentDataProperties = Owl2.http___www_w3_org_2002_07_owl_.EquivalentDataProperties.Deserialize(xr);
				if (obj.EquivalentDataProperties != null) { xr.ObjectParsingEnd(obj); return obj; }
				if (Owl2.http___www_w3_org_2002_07_owl_.DisjointDataProperties.CanDeserialize(xr, "DisjointDataProperties", "http://www.w3.org/2002/07/owl#"))
					obj.DisjointDataProperties = Owl2.http___www_w3_org_2002_07_owl_.DisjointDataProperties.Deserialize(xr);
				if (obj.DisjointDataProperties != null) { xr.ObjectParsingEnd(obj); return obj; }
				if (Owl2.http___www_w3_org_2002_07_owl_.DataPropertyDomain.CanDeserialize(xr, "DataPropertyDomain", "http://www.w3.org/2002/07/owl#"))
					obj.DataPropertyDomain = Owl2.http___www_w3_org_2002_07_owl_.DataPropertyDomain.Deserialize(xr);
				if (obj.DataPropertyDomain != null) { xr.ObjectParsingEnd(obj); return obj; }
				if (Owl2.http___www_w3_org_2002_07_owl_.DataPropertyRange.CanDeserialize(xr, "DataPropertyRange", "http://www.w3.org/2002/07/owl#"))
					obj.DataPropertyRange = Owl2.http___www_w3_org_2002_07_owl_.DataPropertyRange.Deserialize(xr);
				if (obj.DataPropertyRange != null) { xr.ObjectParsingEnd(obj); return obj; }
				if (Owl2.http___www_w3_org_2002_07_owl_.FunctionalDataProperty.CanDeserialize(xr, "FunctionalDataProperty", "http://www.w3.org/2002/07/owl#"))
					obj.FunctionalDataProperty = Owl2.http___www_w3_org_2002_07_owl_.FunctionalDataProperty.Deserialize(xr);
				if (obj.FunctionalDataProperty != null) { xr.ObjectParsingEnd(obj); return obj; }
				// Reached only when no member was read; every early return above calls
				// ObjectParsingEnd first.
				xr.ObjectParsingEnd(obj);
				return obj;
			}
			
			/// <summary>
			/// Ignores localName and ns. Returns true if any alternative's CanDeserialize accepts
			/// the current node, testing them in the same order as Deserialize.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return	Owl2.http___www_w3_org_2002_07_owl_.SubDataPropertyOf.CanDeserialize(xr, "SubDataPropertyOf", "http://www.w3.org/2002/07/owl#")
					||	Owl2.http___www_w3_org_2002_07_owl_.EquivalentDataProperties.CanDeserialize(xr, "EquivalentDataProperties", "http://www.w3.org/2002/07/owl#")
					||	Owl2.http___www_w3_org_2002_07_owl_.DisjointDataProperties.CanDeserialize(xr, "DisjointDataProperties", "http://www.w3.org/2002/07/owl#")
					||	Owl2.http___www_w3_org_2002_07_owl_.DataPropertyDomain.CanDeserialize(xr, "DataPropertyDomain", "http://www.w3.org/2002/07/owl#")
					||	Owl2.http___www_w3_org_2002_07_owl_.DataPropertyRange.CanDeserialize(xr, "DataPropertyRange", "http://www.w3.org/2002/07/owl#")
					||	Owl2.http___www_w3_org_2002_07_owl_.FunctionalDataProperty.CanDeserialize(xr, "FunctionalDataProperty", "http://www.w3.org/2002/07/owl#")
				;
			}
			
			public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if (this.SubDataPropertyOf != null)
				{
					this.SubDataPropertyOf.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}SubDataPropertyOf" + (index != null ? "["+(index + 1)+"]" : ""));
				}
				else if (this.EquivalentDataProperties != null)
				{
					this.EquivalentDataProperties.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}EquivalentDataProperties" + (index != null ? "["+(index + 1)+"]" : ""));
				}
				else if (this.DisjointDataProperties != null)
				{
					this.DisjointDataProperties.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}DisjointDataProperties" + (index != null ? "["+(index + 1)+"]" : ""));
				}
				else if (this.DataPropertyDomain != null)
				{
					this.DataPropertyDomain.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}DataPropertyDomain" + (index != null ? "["+(index + 1)+"]" : ""));
				}
				else if (this.DataPropertyRange != null)
				{
					this.DataPropertyRange.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}DataPropertyRange" + (index != null ? "["+(index + 1)+"]" : ""));
				}
				else if (this.FunctionalDataProperty != null)
				{
					this.FunctionalDataProperty.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}FunctionalDataProperty" + (index != null ? "["+(index + 1)+"]" : ""));
				}
				else
					ctx.AddViolation(new Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
				// Runs after either the alternative's validation or the NonEmptyChoiceRequired
				// violation, which is recorded at path itself rather than at a child path.
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			
			
			/// <summary>
			/// Each per-member validator below validates its alternative only when present. It adds
			/// no position suffix, skips the OnBeforeValidate and ctx.Validate hooks, and adds no
			/// violation when the member is absent.
			/// </summary>
			public void ValidateSubDataPropertyOf(ValidationContext ctx, string path = null)
			{
				if (this.SubDataPropertyOf != null)
				{
					this.SubDataPropertyOf.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}SubDataPropertyOf");
				}
			}
			
			
			public void ValidateEquivalentDataProperties(ValidationContext ctx, string path = null)
			{
				if (this.EquivalentDataProperties != null)
				{
					this.EquivalentDataProperties.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}EquivalentDataProperties");
				}
			}
			
			
			public void ValidateDisjointDataProperties(ValidationContext ctx, string path = null)
			{
				if (this.DisjointDataProperties != null)
				{
					this.DisjointDataProperties.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}DisjointDataProperties");
				}
			}
			
			
			public void ValidateDataPropertyDomain(ValidationContext ctx, string path = null)
			{
				if (this.DataPropertyDomain != null)
				{
					this.DataPropertyDomain.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}DataPropertyDomain");
				}
			}
			
			
			public void ValidateDataPropertyRange(ValidationContext ctx, string path = null)
			{
				if (this.DataPropertyRange != null)
				{
					this.DataPropertyRange.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}DataPropertyRange");
				}
			}
			
			
			public void ValidateFunctionalDataProperty(ValidationContext ctx, string path = null)
			{
				if (this.FunctionalDataProperty != null)
				{
					this.FunctionalDataProperty.Validate(ctx, (path == null ? "" : path+"/")+"Q{http://www.w3.org/2002/07/owl#}FunctionalDataProperty");
				}
			}
		}
	}
}
