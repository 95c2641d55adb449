/*
 * Models a nested particle from the XML Schema namespace as a holder for one choice, whose
 * alternatives are element, group reference, choice, sequence or any. Reading goes from
 * nestedParticle_group.Deserialize into __choiceType_0.Deserialize, which takes the first
 * alternative the reader can parse. Writing, validation, cloning and tree building walk the same
 * path downward. Each property setter stamps the new child's __Parent with its owner and raises
 * PropertyChanged, so the objects form a parent-linked tree. Validation reports problems into a
 * ValidationContext, keyed by Q{namespace}name paths, instead of throwing.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	#region Imports

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Diagnostics;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Crypto;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using DateTime = System.DateTime;
	using IChoice = obvaRel.Xsd.IChoice;

	#endregion

	/// <summary>
	/// Anonymous complex type of nestedParticle in http://www.w3.org/2001/XMLSchema
	/// </summary>
	[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:nestedParticle", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class nestedParticle_group : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Starts with an empty choice in _choice_0, so a fresh instance has the required slot
		/// filled even though it holds no alternative yet.
		/// </summary>
		public nestedParticle_group()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false leaves _choice_0 null, which Validate then reports as a Required violation
		/// until a choice is assigned.
		/// </summary>
		public nestedParticle_group(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// Virtual so a subclass can add its own defaults; it assigns through the property, so the
		/// new choice gets this object as __Parent and a change notification fires.
		/// </summary>
		public virtual void InitDefaults()
		{
			this._choice_0 = new __choiceType_0();
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Subscriber exceptions are caught and traced so that a failing handler cannot abort the
		/// setter that called this; NotifyListener runs afterwards in either case.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				// The handler is read once into a local, so an unsubscribe between the null check
				// and the call cannot make it null.
				var H = PropertyChanged;
				if (H != null)
					H(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex);
			}
			
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		
		/// <summary>
		/// Writes only the choice content, without an element named for this type;
		/// SerializeAsElement adds the nestedParticle wrapper.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteOpaqueSerializableElement(_choice_0);
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("nestedParticle", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// No wrapper element is expected; the choice's own alternatives are read from the current
		/// position. The constructor already fills _choice_0 with an empty choice, so when nothing
		/// matches, the result holds an empty choice rather than null. Validate then reports
		/// NonEmptyChoiceRequired instead of Required.
		/// </summary>
		public static nestedParticle_group Deserialize(XmlReaderEx xr)
		{
			var r = new nestedParticle_group();
			xr.ObjectParsingStart(r);
			// __choiceType_0.CanDeserialize does not look at the "_choice_0" name; it tests the
			// reader against its five alternative element names itself.
			if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"))
				r._choice_0 = __choiceType_0.Deserialize(xr);
			
			xr.ObjectParsingEnd(r);
			return r;
		}

		
		/// <summary>
		/// Same test as the one Deserialize uses, so a true result means one of the five
		/// alternatives' CanDeserialize checks matched.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return __choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema");
		}

		/// <summary>
		/// The calledFromDerived flag suppresses the OnBeforeValidate and ctx.Validate hooks, so a
		/// caller that passes true runs them itself and they fire once per object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			// The choice is validated with the same path, so its alternatives appear directly
			// under this object's path with no _choice_0 segment.
			this.Validate_choice_0(ctx, path);

if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		
		public void Validate_choice_0(ValidationContext ctx, string path = null)
		{
			if (this._choice_0 != null)
			{
				this._choice_0.Validate(ctx, path, true, false, 0);
			}
			else
			{
				// Concatenation treats a null path as empty, giving "/Q{...}_choice_0"; with path
				// "/schema" it gives "/schema/Q{...}_choice_0".
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}_choice_0", "Required", null, null, null){XsdPath = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 343});
			}
		}

		#region public partial xsd fields in class XMLSchema.http___www_w3_org_2001_XMLSchema.nestedParticle_group
		
		protected __choiceType_0 __choice_0;
		[FieldAttribute(Label = "_choice_0", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:nestedParticle:_choice_0")]
		public __choiceType_0 _choice_0
		{
			get
			{
				return __choice_0;
			}
			
			set
			{
				// Assigning the same reference returns early, so no notification fires and
				// __Parent is not rewritten.
				if (value == __choice_0)
					return;
				
		
				__choice_0 = value;
				// Null is allowed and clears the slot; only a non-null child gets its
				// back-reference set.
				if (value != null)
					value.__Parent = this;
				NotifyPropertyChanged("_choice_0");
			}
		}
		#endregion


		#region  xsd fields in class XMLSchema.http___www_w3_org_2001_XMLSchema.nestedParticle_group

		/// <summary>
		/// Back-reference to the owning object, filled by the owner's setter. XmlIgnore and
		/// NotMapped keep it out of XML serialization and Entity Framework mapping, so the cycle it
		/// forms is not followed there.
		/// </summary>
		object __parent;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:nestedParticle:__Parent")]
		[XmlIgnore]
		public object __Parent
		{
			get
			{
				return __parent;
			}
			
			set
			{
				__parent = value;
			}
		}
		#endregion

		/// <summary>
		/// Copies into a caller-supplied dest and returns it. The choice is copied into the
		/// instance ctx supplies for the source choice, and a null source choice clears dest's slot
		/// rather than leaving its previous value.
		/// </summary>
		public nestedParticle_group CopyTo(nestedParticle_group dest, MappingContext ctx)
		{
			if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<nestedParticle_group.__choiceType_0>(_choice_0), ctx);
				else dest._choice_0 = null;
			
			
			// AfterCopy runs only after every field of dest is assigned, so its hook sees the
			// finished copy.
			ctx.AfterCopy(this,dest);
			return dest;
		}

		/// <summary>
		/// A new MappingContext per call means one Clone shares no copy mapping with any other;
		/// CopyTo overwrites the empty choice that the default constructor put in place.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new nestedParticle_group(), new MappingContext());
		}

		public nestedParticle_group CopyToAtomic(nestedParticle_group dest)
		{
			
			return dest;
		}

		/// <summary>
		/// A null choice, or one whose ToString returns null, becomes "" through concatenation and
		/// is filtered out, so an empty choice yields an empty string rather than null.
		/// </summary>
		public override string ToString()
		{
			return new[] { "" + _choice_0 }.Where(o => o != "").Join(", ");
		}

		#region ITree interface support

		/// <summary>
		/// Builds a Node tree for this object; ctx maps each object to its node, so a shared or
		/// cyclic reference is expanded only once.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// ctx - mapping object from .net to node instance
			if (ctx == null)
				ctx = new MappingContextBase();
			
			if (_n == null)
				_n = new Node {Name = "nestedParticle"};

			Node t;
			// For an object already in ctx, the children of its existing node are copied into _n
			// and the method returns without recursing, which ends recursion on cycles.
			if (ctx.TryGetNode(this, out t))
			{
			// We are already mapped in context - use node for building template
				_n.AddChildrenFromTypeNode(t);
				return _n;
			}
			
			// The object is registered before its children are visited, so a child that refers
			// back to it finds it in the TryGetNode check above.
			ctx.AddNode(this, _n);
			
			// property _choice_0 of type :xs:anonymous
			if (_choice_0 != null)
				_n.Add(_choice_0.ToNode(new Node {Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 1, MaxOccurs = 1}, ctx));

			// Fill node with object property values
		
			_n.ValueObj = this;
		
			return _n;
		}
		#endregion

		#region Anonymous complex type of __choiceType_0 in http://www.w3.org/2001/XMLSchema
		/// <summary>
		/// Anonymous complex type of __choiceType_0 in http://www.w3.org/2001/XMLSchema
		/// </summary>
		[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:nestedParticle:_choice_0")]
		public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
		{
			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Same subscriber isolation as the outer notifier: handler failures are traced, and
			/// NotifyListener still runs.
			/// </summary>
			protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
			{
				try
				{
					var H = PropertyChanged;
					if (H != null)
						H(this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex);
				}
				
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			/// <summary>
			/// Every alternative is handed to the writer in the order Deserialize tries them, not
			/// only the first non-null one that GetValue and Validate use.
			/// </summary>
			public virtual void Serialize(XmlWriter xw)
			{
				xw.WriteSerializableElement(this.element, "element", "http://www.w3.org/2001/XMLSchema");
				xw.WriteSerializableElement(this.group, "group", "http://www.w3.org/2001/XMLSchema");
				xw.WriteSerializableElement(this.choice, "choice", "http://www.w3.org/2001/XMLSchema");
				xw.WriteSerializableElement(this.sequence, "sequence", "http://www.w3.org/2001/XMLSchema");
				xw.WriteSerializableElement(this.any, "any", "http://www.w3.org/2001/XMLSchema");
			}

			public virtual void SerializeAsElement(XmlWriter xw)
			{
				xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
				this.Serialize(xw);
				xw.WriteEndElement();
			}

			/// <summary>
			/// Alternatives are tried in a fixed order (element, group, choice, sequence, any), and
			/// each later one is tried only while every earlier slot is still null, so at most one
			/// alternative is filled. For example, at a sequence element, element, group and choice
			/// do not match, sequence is read, and any is never tested.
			/// </summary>
			public static __choiceType_0 Deserialize(XmlReaderEx xr)
			{
				var r = new __choiceType_0();
				xr.ObjectParsingStart(r);
				if (localElement.CanDeserialize(xr, "element", "http://www.w3.org/2001/XMLSchema"))
							r.element = localElement.Deserialize(xr);
						
				// Testing the slot rather than the CanDeserialize result also moves on to the next
				// alternative when a matching Deserialize returned null.
				if (r.element == null)
				{
					if (groupRef.CanDeserialize(xr, "group", "http://www.w3.org/2001/XMLSchema"))
							r.group = groupRef.Deserialize(xr);
						
					if (r.group == null)
					{
						if (XMLSchema.http___www_w3_org_2001_XMLSchema.choice.CanDeserialize(xr, "choice", "http://www.w3.org/2001/XMLSchema"))
							r.choice = XMLSchema.http___www_w3_org_2001_XMLSchema.choice.Deserialize(xr);
						
						if (r.choice == null)
						{
							if (XMLSchema.http___www_w3_org_2001_XMLSchema.sequence.CanDeserialize(xr, "sequence", "http://www.w3.org/2001/XMLSchema"))
							r.sequence = XMLSchema.http___www_w3_org_2001_XMLSchema.sequence.Deserialize(xr);
						
							if (r.sequence == null)
							{
								if (XMLSchema.http___www_w3_org_2001_XMLSchema.any.CanDeserialize(xr, "any", "http://www.w3.org/2001/XMLSchema"))
							r.any = XMLSchema.http___www_w3_org_2001_XMLSchema.any.Deserialize(xr);
							}
						}
					}
				}

				// Closes the bracket opened by ObjectParsingStart with the same object, on every
				// path through the alternatives.
				xr.ObjectParsingEnd(r);
				return r;
			}

			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return localElement.CanDeserialize(xr, "element", "http://www.w3.org/2001/XMLSchema") || groupRef.CanDeserialize(xr, "group", "http://www.w3.org/2001/XMLSchema") || XMLSchema.http___www_w3_org_2001_XMLSchema.choice.CanDeserialize(xr, "choice", "http://www.w3.org/2001/XMLSchema") || XMLSchema.http___www_w3_org_2001_XMLSchema.sequence.CanDeserialize(xr, "sequence", "http://www.w3.org/2001/XMLSchema") || XMLSchema.http___www_w3_org_2001_XMLSchema.any.CanDeserialize(xr, "any", "http://www.w3.org/2001/XMLSchema");
			}

			/// <summary>
			/// Only the first non-null alternative, in the same order as Deserialize, is validated;
			/// a choice with none set records NonEmptyChoiceRequired at path itself.
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				if (!calledFromDerived)
					ctx.OnBeforeValidate(this, path, anonymous);
				
				if (this.element != null)
				{
					// The child path adds Q{namespace}name and a 1-based position: path "/p" with
					// index 0 gives "/p/Q{...}element[1]", a null path gives "Q{...}element[1]",
					// and a null index drops the bracket.
					this.element.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}element" + (index == null ? "" : "["+ (index+1) +"]"), false, false, 0);
				}
				else if (this.group != null)
				{
					this.group.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}group" + (index == null ? "" : "["+ (index+1) +"]"), false, false, 0);
				}
				else if (this.choice != null)
				{
					this.choice.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}choice" + (index == null ? "" : "["+ (index+1) +"]"), false, false, 0);
				}
				else if (this.sequence != null)
				{
					this.sequence.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}sequence" + (index == null ? "" : "["+ (index+1) +"]"), false, false, 0);
				}
				else if (this.any != null)
				{
					this.any.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}any" + (index == null ? "" : "["+ (index+1) +"]"), false, false, 0);
				}
				else
				{
					// Parent is choice, it is required to specify one child
					ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null)); 
				}
				

				if (!calledFromDerived)
					ctx.Validate(this, path, anonymous);
			}

			/// <summary>
			/// Validates the element slot alone, whatever the other slots hold, with no position
			/// suffix: path "/p" gives "/p/Q{...}element". The four helpers below follow the same
			/// pattern for their own slot.
			/// </summary>
			public void ValidateElement(ValidationContext ctx, string path = null)
			{
				if (this.element != null)
				{
					this.element.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}element", false, false, 0);
				}
			}
			public void ValidateGroup(ValidationContext ctx, string path = null)
			{
				if (this.group != null)
				{
					this.group.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}group", false, false, 0);
				}
			}
			public void ValidateChoice(ValidationContext ctx, string path = null)
			{
				if (this.choice != null)
				{
					this.choice.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}choice", false, false, 0);
				}
			}
			public void ValidateSequence(ValidationContext ctx, string path = null)
			{
				if (this.sequence != null)
				{
					this.sequence.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}sequence", false, false, 0);
				}
			}
			public void ValidateAny(ValidationContext ctx, string path = null)
			{
				if (this.any != null)
				{
					this.any.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}any", false, false, 0);
				}
			}

			#region public partial xsd fields in class XMLSchema.http___www_w3_org_2001_XMLSchema.nestedParticle_group.__choiceType_0
			
			/// <summary>
			/// The five slots are independent fields, and assigning one does not clear the others.
			/// GetValue, ToString, Validate and ToNode resolve several set slots by taking the
			/// first non-null in the order element, group, choice, sequence, any.
			/// </summary>
			protected localElement _element;
			[FieldAttribute(Label = "element", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:nestedParticle:_choice_0:element")]
			public localElement element
			{
				get
				{
					return _element;
				}
				
				set
				{
					if (value == _element)
						return;
					
			
					_element = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("element");
				}
			}
			
			protected groupRef _group;
			[FieldAttribute(Label = "group", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:nestedParticle:_choice_0:group")]
			public groupRef group
			{
				get
				{
					return _group;
				}
				
				set
				{
					if (value == _group)
						return;
					
			
					_group = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("group");
				}
			}
			
			protected choice _choice;
			[FieldAttribute(Label = "xs:choice", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:nestedParticle:_choice_0:choice")]
			public choice choice
			{
				get
				{
					return _choice;
				}
				
				set
				{
					if (value == _choice)
						return;
					
			
					_choice = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("choice");
				}
			}
			
			protected sequence _sequence;
			[FieldAttribute(Label = "xs:sequence", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:nestedParticle:_choice_0:sequence")]
			public sequence sequence
			{
				get
				{
					return _sequence;
				}
				
				set
				{
					if (value == _sequence)
						return;
					
			
					_sequence = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("sequence");
				}
			}
			
			protected any _any;
			[FieldAttribute(Label = "xs:any", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:nestedParticle:_choice_0:any")]
			public any any
			{
				get
				{
					return _any;
				}
				
				set
				{
					if (value == _any)
						return;
					
			
					_any = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("any");
				}
			}
			#endregion


			#region  xsd fields in class XMLSchema.http___www_w3_org_2001_XMLSchema.nestedParticle_group.__choiceType_0

			/// <summary>
			/// Set by whichever object assigns this choice through a setter, such as
			/// nestedParticle_group._choice_0; kept out of XML serialization and Entity Framework
			/// mapping, as in the outer type.
			/// </summary>
			object __parent;
			[FieldAttribute(Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:nestedParticle:_choice_0:__Parent")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[XmlIgnore]
			public object __Parent
			{
				get
				{
					return __parent;
				}
				
				set
				{
					__parent = value;
				}
			}
			#endregion

			public nestedParticle_group.__choiceType_0 CopyTo(nestedParticle_group.__choiceType_0 dest, MappingContext ctx)
			{
				// Each alternative is copied, through ctx or, where its CopyTo takes XMLSchema's
				// context, by its own Clone, so source and destination do not share child objects.
				if (this.element != null) dest.element = (localElement)this.element.Clone();
						else dest.element = null;
				
				if (this.group != null) dest.group = (groupRef)this.group.Clone();
						else dest.group = null;
				
				if (this.choice != null) dest.choice = (XMLSchema.http___www_w3_org_2001_XMLSchema.choice)this.choice.Clone();
						else dest.choice = null;
				
				if (this.sequence != null) dest.sequence = (XMLSchema.http___www_w3_org_2001_XMLSchema.sequence)this.sequence.Clone();
						else dest.sequence = null;
				
				if (this.any != null) dest.any = (XMLSchema.http___www_w3_org_2001_XMLSchema.any)this.any.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.any>(this.any), ctx);
						else dest.any = null;
				
				// Called after all five slots of dest are assigned, so the hook sees the complete
				// copy.
				ctx.AfterCopy(this,dest);
				return dest;
			}

			/// <summary>
			/// Each call gets a fresh MappingContext, and the new choice starts with all slots null
			/// before CopyTo fills them.
			/// </summary>
			public object Clone()
			{
				return CopyTo(new nestedParticle_group.__choiceType_0(), new MappingContext());
			}

			public nestedParticle_group.__choiceType_0 CopyToAtomic(nestedParticle_group.__choiceType_0 dest)
			{
				
				return dest;
			}

			/// <summary>
			/// Returns the selected alternative typed as object, or null when none is set, so
			/// callers must test its runtime type.
			/// </summary>
			public object GetValue()
			{
				if (this.element != null) return this.element;
				else if (this.group != null) return this.group;
				else if (this.choice != null) return this.choice;
				else if (this.sequence != null) return this.sequence;
				else if (this.any != null) return this.any;
				else return null;
			}

			/// <summary>
			/// Returns null when no alternative is set; the outer ToString turns that null into an
			/// empty string.
			/// </summary>
			public override string ToString()
			{
				if (this.element != null) return this.element.ToString();
				else if (this.group != null) return this.group.ToString();
				else if (this.choice != null) return this.choice.ToString();
				else if (this.sequence != null) return this.sequence.ToString();
				else if (this.any != null) return this.any.ToString();
				else return null;
			}

			#region ITree interface support

			/// <summary>
			/// When an alternative is set, the choice adds no node level of its own: the node built
			/// for that alternative is returned in place of _n, which stays registered in ctx for
			/// this object. For example, with group set, the result is a node named group whose
			/// ValueObj is the group.
			/// </summary>
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				// ctx - mapping object from .net to node instance
				if (ctx == null)
					ctx = new MappingContextBase();
				
				if (_n == null)
					_n = new Node {Name = "_choice_0"};

				Node t;
				// Same cycle guard as the outer ToNode: an already-mapped choice only copies the
				// children of its existing node.
				if (ctx.TryGetNode(this, out t))
				{
				// We are already mapped in context - use node for building template
					_n.AddChildrenFromTypeNode(t);
					return _n;
				}
				
				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				if ((this.element != null))
				{
		    		return this.element.ToNode(new Node {Name = "element", Label = "element", ValueObj = this.element, MinOccurs = 1, MaxOccurs = 1}, ctx);
		    	}
				else if ((this.group != null))
				{
		    		return this.group.ToNode(new Node {Name = "group", Label = "group", ValueObj = this.group, MinOccurs = 1, MaxOccurs = 1}, ctx);
		    	}
				else if ((this.choice != null))
				{
		    		return this.choice.ToNode(new Node {Name = "choice", Label = "xs:choice", ValueObj = this.choice, MinOccurs = 1, MaxOccurs = 1}, ctx);
		    	}
				else if ((this.sequence != null))
				{
		    		// For the sequence alternative, the sequence is built into _n itself, so the
		    		// returned node keeps the name _choice_0 or whatever name the caller passed.
		    		return this.sequence.ToNode(_n, ctx);
		    	}
				else if ((this.any != null))
				{
		    		return this.any.ToNode(new Node {Name = "any", Label = "xs:any", ValueObj = this.any, MinOccurs = 1, MaxOccurs = 1}, ctx);
		    	}
				
				// Reached only when every alternative is null, giving a node whose ValueObj is
				// this choice and to which no children are added here.
				return _n;
			}
			#endregion
		}
		#endregion end: anonymous type __choiceType_0 in class XMLSchema.http___www_w3_org_2001_XMLSchema.nestedParticle_group
	}
}
