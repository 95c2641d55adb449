/*
 * Models an XML Schema group whose one required child is a choice of simpleType, complexType,
 * group or attributeGroup, and moves it between XML, a validation pass, a Node tree and copies.
 * Deserialize builds the outer object, which then asks the nested choice class to read whichever
 * of the four elements the reader is on, testing them in a fixed order; Serialize and
 * SerializeAsElement write it back. Each property setter links a non-null child back through
 * __Parent and raises PropertyChanged, so both classes share one pattern of parent links and
 * change events. Validate walks from the group into the choice, reporting a missing choice or an
 * empty one as violations.
 */
#pragma warning disable 1591

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
	using System.Xml.Serialization;
	using obvaRel.Util;
	using System;
	using System.Linq;
	using obvaRel.Xsd;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.CompilerServices;
	using System.Xml;
	using System.Diagnostics;

	/// <summary>
	/// This group is for the elements which can self-redefine (see <redefine> below).
	/// </summary>
	[FieldAttribute(Description=" This group is for the elements which can self-redefine (see <redefine> below).", NodeUri="http://www.w3.org/2001/XMLSchema:redefinable", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
	public class redefinable_group: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Holds every handler added to PropertyChanged as one combined delegate; it is changed
		/// only through the compare-exchange loops in the event accessors.
		/// </summary>
		private PropertyChangedEventHandler __pb;

		protected __choiceType_0 __choice_0;
		
		/// <summary>
		/// The parameterless constructor always starts with an empty choice object, so Deserialize
		/// never leaves _choice_0 null even when no branch element is read.
		/// </summary>
		public redefinable_group() {
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves _choice_0 null, and Validate then reports it as Required until a
		/// choice is assigned.
		/// </summary>
		public redefinable_group(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults() {
			_choice_0 = new __choiceType_0();
		}
		
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler prev;
				PropertyChangedEventHandler resultEvent = __pb;
				// Builds the new delegate from a snapshot and swaps it in only if __pb still
				// equals that snapshot; if another thread changed __pb meanwhile, the exchange
				// returns the newer value and the loop retries with it, so no handler is lost.
				do {
					prev = resultEvent;
					PropertyChangedEventHandler pbi = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
					resultEvent = System.Threading.Interlocked.CompareExchange(ref __pb, pbi, prev);
				} while (resultEvent != prev);
			}
			remove {
				PropertyChangedEventHandler prev;
				PropertyChangedEventHandler resultEvent = __pb;
				do {
					prev = resultEvent;
					PropertyChangedEventHandler pbi = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
					resultEvent = System.Threading.Interlocked.CompareExchange(ref __pb, pbi, prev);
				} while (resultEvent != prev);
			}
		}
		/// <summary>
		/// CallerMemberName fills in the calling property's name, so the _choice_0 setter raises
		/// the event with "_choice_0".
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
			// A handler that throws is only traced, so the listener notification below still runs
			// after a failing handler.
			try {
				if (__pb != null) __pb(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception e) { Trace.WriteLine(e); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the content of the choice; no element for the group itself is opened here,
		/// which is what SerializeAsElement adds around this call.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
    		XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("redefinable", "http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static redefinable_group Deserialize(XmlReaderEx xr) {
			redefinable_group v = new redefinable_group();
			xr.ObjectParsingStart(v);
			// If the reader is not on any of the four branch elements, the empty choice from the
			// constructor stays in place and Validate later reports NonEmptyChoiceRequired for it.
			if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"))
				v._choice_0 = __choiceType_0.Deserialize(xr);
			xr.ObjectParsingEnd(v);
    		return v;		}
		
		/// <summary>
		/// The localName and ns arguments are not consulted; the answer depends only on whether one
		/// of the four branch types can start at the reader's position.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return
				__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")
			;		}
		/// <summary>
		/// When calledFromDerived is true the before and after hooks on ctx are skipped, leaving
		/// them to the caller; the required check on the choice runs either way.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			this.Validate_choice_0(ctx, path); 
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void Validate_choice_0(ValidationContext ctx, string path = null) {
			if (_choice_0 != null) {
				_choice_0.Validate(ctx, path);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}_choice_0", "Required", null, null, null) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 147 });
		}
		
		[FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:redefinable:_choice_0")]
		public __choiceType_0 _choice_0 {
			get {
				return __choice_0;
			} set {
				// Reassigning the same instance raises no event; setting null stores null without
				// clearing the old child's __Parent.
				if (!object.ReferenceEquals(value, __choice_0)) {
					__choice_0 = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary>
		/// Parent in XML tree
		/// </summary>
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:redefinable:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }
		
		/// <summary>
		/// The dest must be supplied by the caller; ctx.AfterCopy runs last, after the child has
		/// been copied.
		/// </summary>
		public redefinable_group CopyTo(redefinable_group dest, MappingContext ctx) {
			
			// The child choice is copied through ctx.GetInstance, so the dest gets its own
			// __choiceType_0, and its members are copied the same way in
			// __choiceType_0.CopyTo.
			if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx);
			else dest._choice_0 = null;
			ctx.AfterCopy(this, dest);
			return dest;
			
		}
		
		/// <summary>
		/// A fresh MappingContext is used, so nothing is shared with any other copy in progress.
		/// </summary>
		public object Clone() {
			return CopyTo(new redefinable_group(), new MappingContext());
		}
		
		public redefinable_group CopyToAtomic(redefinable_group dest) {
			return dest;
		}
		
		public override string ToString() {
			string[] tt = new string[]{
				_choice_0+"",
			}; return tt.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// AddNode is called before descending, so a later visit of the same object finds it in ctx
		/// and only has its children copied from the node already built, instead of being mapped
		/// again.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "redefinable" };
			Node nx;
			if (ctx.TryGetNode(this, out nx)) {
				_n.AddChildrenFromTypeNode(nx);
				return _n;
			} else {
				ctx.AddNode(this, _n);
				// A null choice adds no child node, although the node metadata marks it with
				// MinOccurs and MaxOccurs of 1.
				if (_choice_0 != null) _n.Add(_choice_0.ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
				
				_n.ValueObj = this;
				return _n;
			}
		}
		
		[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:redefinable:_choice_0")]
		public class __choiceType_0: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice {
			private PropertyChangedEventHandler __pb;

			protected simpleType _simpleType;
			
			protected complexType _complexType;
			
			protected group _group;
			
			protected attributeGroup _attributeGroup;
			
			public event PropertyChangedEventHandler PropertyChanged {
				add {
					PropertyChangedEventHandler prev;
					PropertyChangedEventHandler resultEvent = __pb;
					do {
						prev = resultEvent;
						PropertyChangedEventHandler pbi = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
						resultEvent = System.Threading.Interlocked.CompareExchange(ref __pb, pbi, prev);
					} while (resultEvent != prev);
				}
				remove {
					PropertyChangedEventHandler prev;
					PropertyChangedEventHandler resultEvent = __pb;
					do {
						prev = resultEvent;
						PropertyChangedEventHandler pbi = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
						resultEvent = System.Threading.Interlocked.CompareExchange(ref __pb, pbi, prev);
					} while (resultEvent != prev);
				}
			}
			protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
				try {
					if (__pb != null) __pb(this, new PropertyChangedEventArgs(propertyName));
				} catch (Exception e) { Trace.WriteLine(e); }
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			/// <summary>
			/// All four members are passed on whichever of them is set; Deserialize fills only one
			/// of them.
			/// </summary>
			public virtual void Serialize(XmlWriter xw) {
				XmlUtil.WriteSerializableElement(xw, this.simpleType, "simpleType", "http://www.w3.org/2001/XMLSchema");
				XmlUtil.WriteSerializableElement(xw, this.complexType, "complexType", "http://www.w3.org/2001/XMLSchema");
				XmlUtil.WriteSerializableElement(xw, this.group, "group", "http://www.w3.org/2001/XMLSchema");
				XmlUtil.WriteSerializableElement(xw, this.attributeGroup, "attributeGroup", "http://www.w3.org/2001/XMLSchema");
			}
			
			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
				Serialize(xw);
				xw.WriteEndElement();
			}
			
			/// <summary>
			/// Each branch is tried only when every earlier one stayed null, so at most one member
			/// is filled; for example, on a complexType element the simpleType test fails,
			/// complexType is read and group and attributeGroup are never tested.
			/// </summary>
			public static __choiceType_0 Deserialize(XmlReaderEx xr) {
				__choiceType_0 v = new __choiceType_0();
				xr.ObjectParsingStart(v);
				if (simpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema"))
					v.simpleType = simpleType.Deserialize(xr); 
				if (v.simpleType == null) {
					if (complexType.CanDeserialize(xr, "complexType", "http://www.w3.org/2001/XMLSchema"))
						v.complexType = complexType.Deserialize(xr); 
					if (v.complexType == null) {
						if (group.CanDeserialize(xr, "group", "http://www.w3.org/2001/XMLSchema"))
							v.group = group.Deserialize(xr); 
						if (v.group == null) {
							if (attributeGroup.CanDeserialize(xr, "attributeGroup", "http://www.w3.org/2001/XMLSchema"))
								v.attributeGroup = attributeGroup.Deserialize(xr); 
						}
					}
				}
				xr.ObjectParsingEnd(v);
				return v;			}
			
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				return
					simpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema") ||
					complexType.CanDeserialize(xr, "complexType", "http://www.w3.org/2001/XMLSchema") ||
					group.CanDeserialize(xr, "group", "http://www.w3.org/2001/XMLSchema") ||
					attributeGroup.CanDeserialize(xr, "attributeGroup", "http://www.w3.org/2001/XMLSchema")
				;			}
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if (this.simpleType != null) {
					this.simpleType.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}simpleType" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0); 
				} else if (this.complexType != null) {
					this.complexType.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}complexType" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0); 
				} else if (this.group != null) {
					this.group.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}group" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0); 
				} else if (this.attributeGroup != null) {
					this.attributeGroup.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}attributeGroup" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0); 
				} else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			/// <summary>
			/// Unlike Validate, these per-branch helpers add no index suffix to the path and report
			/// nothing when their member is null.
			/// </summary>
			public void ValidateSimpleType(ValidationContext ctx, string path = null) {
				if (this.simpleType != null) {
					this.simpleType.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}simpleType", false, false, 0);				}
			}
			public void ValidateComplexType(ValidationContext ctx, string path = null) {
				if (this.complexType != null) {
					this.complexType.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}complexType", false, false, 0);				}
			}
			public void ValidateGroup(ValidationContext ctx, string path = null) {
				if (this.group != null) {
					this.group.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}group", false, false, 0);				}
			}
			public void ValidateAttributeGroup(ValidationContext ctx, string path = null) {
				if (this.attributeGroup != null) {
					this.attributeGroup.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}attributeGroup", false, false, 0);				}
			}
			[FieldAttribute(Label="xs:simpleType", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:redefinable:_choice_0:simpleType")]
			public simpleType simpleType {
				get {
					return _simpleType;
				} set {
					// Same setter rule as the other three branches: a non-null value gets this
					// choice as its __Parent, and an event fires only when the reference changes.
					if (!object.ReferenceEquals(value, _simpleType)) {
						_simpleType = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			
			[FieldAttribute(Label="xs:complexType", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:redefinable:_choice_0:complexType")]
			public complexType complexType {
				get {
					return _complexType;
				} set {
					if (!object.ReferenceEquals(value, _complexType)) {
						_complexType = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			
			[FieldAttribute(Label="xs:group", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:redefinable:_choice_0:group")]
			public group group {
				get {
					return _group;
				} set {
					if (!object.ReferenceEquals(value, _group)) {
						_group = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			
			[FieldAttribute(Label="xs:attributeGroup", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:redefinable:_choice_0:attributeGroup")]
			public attributeGroup attributeGroup {
				get {
					return _attributeGroup;
				} set {
					if (!object.ReferenceEquals(value, _attributeGroup)) {
						_attributeGroup = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			
			/// <summary>
			/// Parent in XML tree
			/// </summary>
			[FieldAttribute(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:redefinable:_choice_0:__Parent")]
			[System.Xml.Serialization.XmlIgnore]
			[NotMapped]
			public object __Parent { get; set; }
			
			/// <summary>
			/// The existing dest members are overwritten for all four branches, so a branch that is
			/// null in the source becomes null in dest.
			/// </summary>
			public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
				
				// Each member is copied into a new object, so the dest gets its own object
				// and the source child's __Parent still names the source. The same holds for the
				// three branches below.
				if (this.simpleType != null) dest.simpleType = (simpleType)this.simpleType.Clone();
				else dest.simpleType = null;
				// complexType is copied through CopyTo into a new instance with its own new
				// mapping context, not through the ctx passed to this method.
				if (this.complexType != null) dest.complexType = this.complexType.CopyTo(new complexType(), new XMLSchema.MappingContext());
				else dest.complexType = null;
				if (this.group != null) dest.group = (group)this.group.Clone();
				else dest.group = null;
				if (this.attributeGroup != null) dest.attributeGroup = (attributeGroup)this.attributeGroup.Clone();
				else dest.attributeGroup = null;
				ctx.AfterCopy(this, dest);
				return dest;
				
			}
			
			public object Clone() {
				return CopyTo(new __choiceType_0(), new MappingContext());
			}
			
			public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
				return dest;
			}
			
			/// <summary>
			/// Returns the same branch that Validate and ToString pick, or null when all four are
			/// null.
			/// </summary>
			public object GetValue() {
				if (this.simpleType != null) return this.simpleType;
				else if (this.complexType != null) return this.complexType;
				else if (this.group != null) return this.group;
				else if (this.attributeGroup != null) return this.attributeGroup;
				else return null;
			}
			
			/// <summary>
			/// An empty choice returns null; the outer ToString turns that into an empty string
			/// through concatenation and then filters it out.
			/// </summary>
			public override string ToString() {
				if (this.simpleType != null) return this.simpleType.ToString();
				else if (this.complexType != null) return this.complexType.ToString();
				else if (this.group != null) return this.group.ToString();
				else if (this.attributeGroup != null) return this.attributeGroup.ToString();
				else return null;
			}
			
			/// <summary>
			/// Registers _n in ctx and then returns the selected branch's own node rather than _n,
			/// so the caller attaches the branch node directly; _n itself is returned only when the
			/// choice is empty or already mapped.
			/// </summary>
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node { Name = "_choice_0" };
				Node nx;
				if (ctx.TryGetNode(this, out nx)) {
					_n.AddChildrenFromTypeNode(nx);
					return _n;
				} else {
					ctx.AddNode(this, _n);
					_n.ValueObj = this;
					if (this.simpleType != null) {
						return this.simpleType.ToNode(new Node { Name = "simpleType", Label = "xs:simpleType", ValueObj = this.simpleType, MinOccurs = 1, MaxOccurs = 1 }, ctx);
					} else if (this.complexType != null) {
						return this.complexType.ToNode(new Node { Name = "complexType", Label = "xs:complexType", ValueObj = this.complexType, MinOccurs = 1, MaxOccurs = 1 }, ctx);
					} else if (this.group != null) {
						return this.group.ToNode(new Node { Name = "group", Label = "xs:group", ValueObj = this.group, MinOccurs = 1, MaxOccurs = 1 }, ctx);
					} else if (this.attributeGroup != null) {
						return this.attributeGroup.ToNode(new Node { Name = "attributeGroup", Label = "xs:attributeGroup", ValueObj = this.attributeGroup, MinOccurs = 1, MaxOccurs = 1 }, ctx);
					} else
						return _n;
					
				}
			}
			
		}
		
	}
}
#pragma warning restore 1591
