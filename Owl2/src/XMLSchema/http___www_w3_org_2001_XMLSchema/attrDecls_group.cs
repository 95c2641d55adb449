/*
 * Models the XML Schema attrDecls group as a mutable object tree: an ordered list of choice items,
 * each holding an attribute or an attribute-group reference, followed by an optional anyAttribute.
 * Deserialize reads choice items while one can start, then at most one anyAttribute, and Serialize
 * writes them back in that same order. Property setters set __Parent on assigned children and
 * raise change notifications, and the list setter hooks ListChanged so that items added later are
 * reparented too. Serialize, Validate, CopyTo, ToString and ToNode each handle the list first and
 * anyAttribute second, delegating to the children's own methods.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	/// <summary>
	/// Each member's FieldAttribute extends this NodeUri with a ":member" suffix.
	/// </summary>
	[FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:attrDecls", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class attrDecls_group: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		private PropertyChangedEventHandler propertyChanged;
		/// <summary>
		/// The parameterless constructor fills this through the _choice_0 property, but the bool
		/// constructor leaves it null, which is why the methods below null-check it.
		/// </summary>
		protected BindingList<__choiceType_0> __choice_0;
		protected anyAttribute _anyAttribute;

		public attrDecls_group()
		{
			// Assigning through the property rather than the field attaches the ListChanged
			// handler, so items added later get their __Parent set.
			this._choice_0 = new BindingList<__choiceType_0>();
			this.InitDefaults();
		}
		/// <summary>
		/// Both members stay null here, so a caller using this overload must assign a list to
		/// _choice_0 before adding items.
		/// </summary>
		public attrDecls_group(bool initDefaults)
		{
			if (initDefaults)
				this.InitDefaults();
		}
		virtual public void InitDefaults()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			// Lock-free subscribe: it builds the combined delegate from a snapshot and installs it
			// only if the field still holds that snapshot. If another thread changed the field
			// first, CompareExchange returns the newer value and the loop retries, so concurrent
			// subscribers are not lost.
			add
			{
				PropertyChangedEventHandler handler = this.propertyChanged;
				PropertyChangedEventHandler prevHandler;
				do
				{
					prevHandler = handler;
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, prevHandler);
				}
				while (handler != prevHandler);
			}
			// Same compare-and-retry loop as add, using Delegate.Remove instead of Combine.
			remove
			{
				PropertyChangedEventHandler handler = this.propertyChanged;
				PropertyChangedEventHandler prevHandler;
				do
				{
					prevHandler = handler;
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, prevHandler);
				}
				while (handler != prevHandler);
			}
		}
		/// <summary>
		/// Exceptions thrown by subscribers are traced and swallowed, so the setter that raised the
		/// event still completes and NotifyListener still runs.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			try
			{
				if (this.propertyChanged != null)
					this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Choice items are written in list order through a helper that receives no element name,
		/// whereas anyAttribute is written with its explicit name and namespace; this order matches
		/// the one Deserialize reads.
		/// </summary>
		virtual public void Serialize(XmlWriter xw)
		{
			if (_choice_0 != null)
				foreach (var e in this._choice_0)
				{
					XmlUtil.WriteOpaqueSerializableElement(xw, e);
				}
			XmlUtil.WriteSerializableElement(xw, this.anyAttribute, "anyAttribute", "http://www.w3.org/2001/XMLSchema");
		}
		/// <summary>
		/// Serialize writes only the group's content for embedding in a parent element; this wraps
		/// that content in an xs:attrDecls element.
		/// </summary>
		virtual public void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("attrDecls", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Items are collected in a temporary list and assigned once, so the setter sets every
		/// item's __Parent, attaches the ListChanged hook and raises a single notification. The
		/// loop stops at the first position where neither choice branch can be read. For example,
		/// two attribute elements followed by anyAttribute yield two items and then the
		/// anyAttribute.
		/// </summary>
		static public attrDecls_group Deserialize(XmlReaderEx xr)
		{
			var obj = new attrDecls_group();
			// ObjectParsingStart and ObjectParsingEnd bracket the reads for this object and must
			// stay paired around them.
			xr.ObjectParsingStart(obj);
			var _choice_0_Tmp = new BindingList<__choiceType_0>();
			while (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"))
			{
				_choice_0_Tmp.Add(__choiceType_0.Deserialize(xr));
			}
			obj._choice_0 = _choice_0_Tmp;
			// anyAttribute is read at most once and only after the list, so an attribute element
			// that follows it is not consumed here.
			if (XMLSchema.http___www_w3_org_2001_XMLSchema.anyAttribute.CanDeserialize(xr, "anyAttribute", "http://www.w3.org/2001/XMLSchema"))
				obj.anyAttribute = XMLSchema.http___www_w3_org_2001_XMLSchema.anyAttribute.Deserialize(xr);
			xr.ObjectParsingEnd(obj);
			return obj;

		}
		/// <summary>
		/// localName and ns are not consulted; this returns true when the reader could start either
		/// a choice item or an anyAttribute.
		/// </summary>
		static public bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return
				__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")
				|| XMLSchema.http___www_w3_org_2001_XMLSchema.anyAttribute.CanDeserialize(xr, "anyAttribute", "http://www.w3.org/2001/XMLSchema")
			;
		}
		/// <summary>
		/// With calledFromDerived set, the context's before and after hooks are skipped, so a
		/// derived type can reuse this body without reporting the object twice.
		/// </summary>
		virtual public void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			this.Validate_choice_0(ctx, path);
			this.ValidateAnyAttribute(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Each item receives its zero-based position and turns it into a one-based step, so the
		/// third item validates at path ".../attribute[3]" or ".../attributeGroup[3]".
		/// </summary>
		public void Validate_choice_0(ValidationContext ctx, string path = null)
		{
			if (_choice_0 != null && this._choice_0.Count() > 0)
			{
				var index = 0;
				foreach (var validatableChild in this._choice_0)
				{
					validatableChild.Validate(ctx, path, true, false, index);
					index++;
				}
			}
		}
		public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
		{
			if (this.anyAttribute != null)
			{
				this.anyAttribute.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}anyAttribute", false);
			}
		}

		[FieldAttribute(Label = "_choice_0", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:attrDecls:_choice_0")]
		public BindingList<__choiceType_0> _choice_0
		{
			get { return this.__choice_0; }
			set
			{
				// Reference comparison: assigning the list that is already held does nothing, so
				// no second ListChanged handler is attached.
				if (value != this.__choice_0)
				{
					this.__choice_0 = value;
					if (value != null)
					{
						foreach (var e in value)
						{
							e.__Parent = this;
						}
						// The handler captures value and reparents only added items; every other
						// change type just notifies the listener.
						this._choice_0.ListChanged += delegate (object sender, ListChangedEventArgs e)
						{
							// A null entry added to the list is skipped rather than dereferenced.
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
							{
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("_choice_0"));
						};
					}
	
					this.NotifyPropertyChanged("_choice_0");
				}
			}
		}
		[FieldAttribute(Label = "xs:anyAttribute", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:attrDecls:anyAttribute")]
		public XMLSchema.http___www_w3_org_2001_XMLSchema.anyAttribute anyAttribute
		{
			get { return this._anyAttribute; }
			set
			{
				// The child's __Parent is set after the field is stored and before the
				// notification fires.
				if (value != this._anyAttribute)
				{
					this._anyAttribute = value;
	
					if (value != null)
						value.__Parent = this;
					this.NotifyPropertyChanged("anyAttribute");
				}
			}
		}
		/// <summary>
		/// Back-reference set by whichever owner's setter last received this object; the attributes
		/// keep it out of XmlSerializer output and out of data-annotation mapping.
		/// </summary>
		private object parent;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(Optional = false, Required = true, NodeUri = "http://www.w3.org/2001/XMLSchema:attrDecls:__Parent")]
		public object __Parent { get => parent; set => parent = value; }
		/// <summary>
		/// Choice items are copied into instances supplied by ctx.GetInstance, so the context
		/// decides which destination object each source item maps to. anyAttribute is shared by
		/// reference rather than cloned, and the setter then points its __Parent at dest. An empty
		/// or null source list clears the destination list in place instead of replacing it.
		/// </summary>
		public attrDecls_group CopyTo(attrDecls_group dest, MappingContext ctx)
		{
			var dest2 = dest;
			if (this._choice_0 != null && this._choice_0.Any())
				dest2._choice_0 = this._choice_0.Select(o => o.CopyTo(
					ctx.GetInstance<__choiceType_0>(o),
					ctx)).ToBindingList();
			else if (dest2._choice_0 != null) dest2._choice_0.Clear();
			if (this.anyAttribute != null)
				dest2.anyAttribute = this.anyAttribute;
			else
				dest2.anyAttribute = null;
			// AfterCopy runs only after every member has been assigned.
			ctx.AfterCopy(this, dest);
	
			return dest;
		}
		/// <summary>
		/// A fresh MappingContext per call means instance mappings are not shared with other
		/// copies.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new attrDecls_group(), new MappingContext());
		}
		/// <summary>
		/// The group holds no simple values, so there is nothing to copy and dest is returned
		/// unchanged.
		/// </summary>
		public attrDecls_group CopyToAtomic(attrDecls_group dest)
		{
			return dest;
		}
		/// <summary>
		/// Empty parts are dropped before joining: items "a" and "b" with no anyAttribute give "a,
		/// b", and an empty group gives "".
		/// </summary>
		public override string ToString()
		{
			var parts = new string[] {
				this._choice_0 == null ? "" : this._choice_0.Select(o => "" + o).Join(", "),
				""+this.anyAttribute,
			};
			return parts.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// The context records objects that are already mapped. When this object was mapped
		/// earlier, the earlier node's children are copied into _n and returned, so the same object
		/// is not walked twice.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = "attrDecls" };
			if (ctx.TryGetNode(this, out Node prevNode))
			{
				_n.AddChildrenFromTypeNode(prevNode);
				return _n;
			};
			// This object is registered before its children are walked, so a child that leads back
			// here finds the existing node.
			ctx.AddNode(this, _n);
			if (this._choice_0 != null)
			{
				var _j = 0;
				// OfType skips null entries, and _j counts only the items emitted, so the Index
				// values stay contiguous; MaxOccurs int.MaxValue marks the list as unbounded.
				foreach (var _1 in this._choice_0.OfType<ITree>())
				{
					_n.Add(_1.ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _1, Index = _j, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					_j++;
				}
			}
			if (this.anyAttribute != null)
				_n.Add(((ITree)this.anyAttribute).ToNode(new Node { Name = "anyAttribute", Label = "xs:anyAttribute", ValueObj = this.anyAttribute, MinOccurs = 0, MaxOccurs = 1 }, ctx));
	
			_n.ValueObj = this;
	
			return _n;
		}


		/// <summary>
		/// Validate, GetValue, ToString and ToNode give attribute priority when both branches are
		/// set, while Serialize and CopyTo handle both fields.
		/// </summary>
		[FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:attrDecls:_choice_0")]
		public class __choiceType_0: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
		{
			private PropertyChangedEventHandler propertyChanged;

			protected attributeType _attribute;
			protected attributeGroupRef _attributeGroup;
			public event PropertyChangedEventHandler PropertyChanged
			{
				add
				{
					PropertyChangedEventHandler handler = this.propertyChanged;
					PropertyChangedEventHandler prevHandler;
					do
					{
						prevHandler = handler;
						PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
						handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, prevHandler);
					}
					while (handler != prevHandler);
				}
				remove
				{
					PropertyChangedEventHandler handler = this.propertyChanged;
					PropertyChangedEventHandler prevHandler;
					do
					{
						prevHandler = handler;
						PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
						handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, prevHandler);
					}
					while (handler != prevHandler);
				}
			}
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
			{
				try
				{
					if (this.propertyChanged != null)
						this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception e)
				{
					Trace.WriteLine(e.ToString());
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// Both branches are passed to the writer in fixed order, attribute before
			/// attributeGroup.
			/// </summary>
			virtual public void Serialize(XmlWriter xw)
			{
				XmlUtil.WriteSerializableElement(xw, this.attribute, "attribute", "http://www.w3.org/2001/XMLSchema");
				XmlUtil.WriteSerializableElement(xw, this.attributeGroup, "attributeGroup", "http://www.w3.org/2001/XMLSchema");
			}
			virtual public void SerializeAsElement(XmlWriter xw)
			{
				xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
				this.Serialize(xw);
				xw.WriteEndElement();
			}

			/// <summary>
			/// attributeGroup is tried only when no attribute was read, so a single call fills at
			/// most one branch.
			/// </summary>
			static public __choiceType_0 Deserialize(XmlReaderEx xr)
			{
				var obj = new __choiceType_0();
				xr.ObjectParsingStart(obj);
				if (XMLSchema.http___www_w3_org_2001_XMLSchema.attributeType.CanDeserialize(xr, "attribute", "http://www.w3.org/2001/XMLSchema"))
					obj.attribute = XMLSchema.http___www_w3_org_2001_XMLSchema.attributeType.Deserialize(xr);
				if (obj.attribute != null) { }
				else
				{
					if (XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef.CanDeserialize(xr, "attributeGroup", "http://www.w3.org/2001/XMLSchema"))
						obj.attributeGroup = XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef.Deserialize(xr);
					if (obj.attributeGroup != null) { }
				}
				xr.ObjectParsingEnd(obj);
				return obj;

			}
			/// <summary>
			/// True when either branch could start at the reader's position.
			/// </summary>
			static public bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return
					XMLSchema.http___www_w3_org_2001_XMLSchema.attributeType.CanDeserialize(xr, "attribute", "http://www.w3.org/2001/XMLSchema")
					|| XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef.CanDeserialize(xr, "attributeGroup", "http://www.w3.org/2001/XMLSchema")
				;
			}
			/// <summary>
			/// Only one branch is validated, with the zero-based index shown one-based: index 0
			/// gives "path/Q{...}attribute[1]", and a null index omits the brackets. When neither
			/// branch is set, a NonEmptyChoiceRequired violation is recorded at path.
			/// </summary>
			virtual public void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if (this.attribute != null)
				{
					this.attribute.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}attribute" + (index == null ? "" : "[" + (index + 1) + "]"), false);
				}
				else
				if (this.attributeGroup != null)
				{
					this.attributeGroup.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}attributeGroup" + (index == null ? "" : "[" + (index + 1) + "]"), false);
				}
				else
					ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			/// <summary>
			/// Unlike Validate, these per-branch helpers append no index step to the path.
			/// </summary>
			public void ValidateAttribute(ValidationContext ctx, string path = null)
			{
				if (this.attribute != null)
				{
					this.attribute.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}attribute", false);
				}
			}
			public void ValidateAttributeGroup(ValidationContext ctx, string path = null)
			{
				if (this.attributeGroup != null)
				{
					this.attributeGroup.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}attributeGroup", false);
				}
			}

			[FieldAttribute(Label = "attribute", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:attrDecls:_choice_0:attribute")]
			public XMLSchema.http___www_w3_org_2001_XMLSchema.attributeType attribute
			{
				get { return this._attribute; }
				set
				{
					if (value != this._attribute)
					{
						this._attribute = value;
		
						if (value != null)
							value.__Parent = this;
						this.NotifyPropertyChanged("attribute");
					}
				}
			}
			[FieldAttribute(Label = "attributeGroup", Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:attrDecls:_choice_0:attributeGroup")]
			public XMLSchema.http___www_w3_org_2001_XMLSchema.attributeGroupRef attributeGroup
			{
				get { return this._attributeGroup; }
				set
				{
					if (value != this._attributeGroup)
					{
						this._attributeGroup = value;
		
						if (value != null)
							value.__Parent = this;
						this.NotifyPropertyChanged("attributeGroup");
					}
				}
			}
			private object parent;
			[FieldAttribute(Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:attrDecls:_choice_0:__Parent")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Xml.Serialization.XmlIgnore]
			public object __Parent { get => parent; set => parent = value; }
			/// <summary>
			/// Both branches are shared by reference, and each setter re-points the shared child's
			/// __Parent to dest.
			/// </summary>
			public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
			{
				if (this.attribute != null)
					dest.attribute = this.attribute;
				else
					dest.attribute = null;
				if (this.attributeGroup != null)
					dest.attributeGroup = this.attributeGroup;
				else
					dest.attributeGroup = null;
				ctx.AfterCopy(this, dest);
		
				return dest;
			}
			public object Clone()
			{
				return this.CopyTo(new __choiceType_0(), new MappingContext());
			}
			public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
			{
				return dest;
			}
			/// <summary>
			/// Returns whichever branch is active, or null when both are empty.
			/// </summary>
			public object GetValue()
			{
				if(this.attribute != null)
				return this.attribute;
				if(this.attributeGroup != null)
				return this.attributeGroup;
				return null;
			}
			/// <summary>
			/// Returns null when both branches are empty; the group's ToString turns that into an
			/// empty part and drops it.
			/// </summary>
			public override string ToString()
			{
				if(this.attribute != null)
				return this.attribute.ToString();
				if(this.attributeGroup != null)
				return this.attributeGroup.ToString();
				return null;
			}

			/// <summary>
			/// When a branch is set, the branch's own node, named "attribute" or "attributeGroup",
			/// is returned in place of _n. _n stays registered in ctx for this object but is
			/// returned only when both branches are empty.
			/// </summary>
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				if (ctx == null)
					ctx = new MappingContextBase();
				if (_n == null)
					_n = new Node { Name = "_choice_0" };
				if (ctx.TryGetNode(this, out Node prevNode))
				{
					_n.AddChildrenFromTypeNode(prevNode);
					return _n;
				};
				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				if (this.attribute != null)
				{
					return ((ITree)this.attribute).ToNode(new Node { Name = "attribute", Label = "attribute", ValueObj = this.attribute, MinOccurs = 1, MaxOccurs = 1 }, ctx);
		
				}
				else
				if (this.attributeGroup != null)
				{
					return ((ITree)this.attributeGroup).ToNode(new Node { Name = "attributeGroup", Label = "attributeGroup", ValueObj = this.attributeGroup, MinOccurs = 1, MaxOccurs = 1 }, ctx);
		
				}
				else return _n;
			}

		}
	}
	
}
