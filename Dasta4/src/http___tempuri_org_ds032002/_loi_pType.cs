/*
 * Maps one XML element type of the ds032002 namespace to an object, with a required id_loi_is
 * attribute, an optional id_lis attribute, a required choice between a single prijato_ok child or
 * a run of kolize_v children, and an optional dat_pl child. Deserialize reads the attributes
 * first, then the choice through the nested __choiceType_0, then dat_pl. Serialize writes them
 * back in the same order. Every property setter links the child back through __Parent and raises
 * change notifications, which also go to the tree listener. CopyTo, Validate and ToNode walk the
 * same child tree, and a shared context object keeps each of them from handling an instance twice.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
	using Dasta4.http___tempuri_org_ds032002;
	
	
	/// <summary>
	/// Outer object for the element; it owns one __choiceType_0 instance plus dat_pl, and holds the
	/// two attributes as plain strings.
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_loi_pType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _loi_pType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
	{
		
		/// <summary>
		/// Holds the choice content without a wrapping element of its own. GetValue, ToString,
		/// Validate and ToNode check prijato_ok first and look at kolize_v only when prijato_ok is
		/// null.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_loi_pType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public class __choiceType_0 : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.IChoice
		{
			#region Events declaration
			/// <summary>
			/// Backing delegate for PropertyChanged; the custom accessors below update it without a
			/// lock.
			/// </summary>
			private event global::System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
			#endregion
			#region Fields
			protected prijato_ok _prijato_ok;
			protected global::System.ComponentModel.BindingList<kolize_v> _kolize_v;
			#endregion Fields
			
			#region Events
			public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
			{
				// Compare-exchange loop: if another thread swaps the delegate between the read and
				// the exchange, CompareExchange returns the newer value and the combine is retried
				// on it, so concurrent subscribers are not lost.
				add
				{
					global::System.ComponentModel.PropertyChangedEventHandler handler;
					global::System.ComponentModel.PropertyChangedEventHandler handler2 = this.__PropertyChanged;
					do
					{
						handler = handler2;
						global::System.ComponentModel.PropertyChangedEventHandler handler3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(handler, value);
						handler2 = global::System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, handler3, handler);
					}
					while ((handler2 != handler));
				}
				// Same retry loop as add, using Delegate.Remove so concurrent unsubscribes are not
				// lost.
				remove
				{
					global::System.ComponentModel.PropertyChangedEventHandler handler;
					global::System.ComponentModel.PropertyChangedEventHandler handler2 = this.__PropertyChanged;
					do
					{
						handler = handler2;
						global::System.ComponentModel.PropertyChangedEventHandler handler3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(handler, value);
						handler2 = global::System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, handler3, handler);
					}
					while ((handler2 != handler));
				}
			}
			#endregion
			
			
			#region INotifyPropertyChanged events
			/// <summary>
			/// CallerMemberName fills in the setter's property name. An exception from a subscriber
			/// is caught and traced, so the setter still completes and the tree listener below is
			/// notified in every case.
			/// </summary>
			protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				try
				{
					if ((this.__PropertyChanged != null))
					{
						this.__PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
					}
				}
				catch (global::System.Exception _e)
				{
					global::System.Diagnostics.Trace.WriteLine(_e.ToString());
				}
				global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#endregion
			
			
			#region Serialization
			/// <summary>
			/// Writes only the child elements, with no wrapper: prijato_ok first, then each
			/// kolize_v item as a sibling element with the same name.
			/// </summary>
			public virtual void Serialize(global::System.Xml.XmlWriter xw)
			{
				global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.prijato_ok, "prijato_ok", "http://tempuri.org/ds032002");
				if ((this.kolize_v != null))
				{
					foreach (global::obvaRel.Util.INativeSerializable i_ in this.kolize_v)
					{
						global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, i_, "kolize_v", "http://tempuri.org/ds032002");
					}
				}
			}
			/// <summary>
			/// Wraps the children in a "_choice_0" element for callers that need the choice as a
			/// standalone element.
			/// </summary>
			public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
			{
				xw.WriteStartElement("_choice_0", "http://tempuri.org/ds032002");
				this.Serialize(xw);
				xw.WriteEndElement();
			}
			/// <summary>
			/// Reads from the reader's current position without consuming any wrapper element. The
			/// kolize_v run is collected only when no prijato_ok was read, so the two alternatives
			/// are never both filled from input.
			/// </summary>
			public static __choiceType_0 Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
			{
				__choiceType_0 o = new __choiceType_0();
				xr.MoveToElement();
				xr.ObjectParsingStart(o);
				if (global::Dasta4.http___tempuri_org_ds032002.prijato_ok.CanDeserialize(xr, "prijato_ok", "http://tempuri.org/ds032002"))
				{
					o.prijato_ok = global::Dasta4.http___tempuri_org_ds032002.prijato_ok.Deserialize(xr);
				}
				if ((o.prijato_ok != null))
				{
				}
				else
				{
					// A temporary list is used so that kolize_v stays null when no item matches,
					// instead of becoming an empty list.
					global::System.ComponentModel.BindingList<kolize_v> _kolize_v0 = new global::System.ComponentModel.BindingList<kolize_v>();
					while (global::Dasta4.http___tempuri_org_ds032002.kolize_v.CanDeserialize(xr, "kolize_v", "http://tempuri.org/ds032002"))
					{
						_kolize_v0.Add(global::Dasta4.http___tempuri_org_ds032002.kolize_v.Deserialize(xr));
					}
					if ((_kolize_v0.Count > 0))
					{
						// Assigning through the property sets __Parent on every item and hooks the
						// list's ListChanged event.
						o.kolize_v = global::obvaRel.Util.LinqUtil.ToBindingList(_kolize_v0);
					}
				}
				xr.ObjectParsingEnd(o);
				return o;
			}
			/// <summary>
			/// localName and ns are ignored; the result is true when the reader sits on either
			/// alternative, which is why the outer Deserialize passes nulls.
			/// </summary>
			public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
			{
				return ((global::Dasta4.http___tempuri_org_ds032002.prijato_ok.CanDeserialize(xr, "prijato_ok", "http://tempuri.org/ds032002") || global::Dasta4.http___tempuri_org_ds032002.kolize_v.CanDeserialize(xr, "kolize_v", "http://tempuri.org/ds032002")));
			}
			#endregion
			
			#region XSD validation methods
			/// <summary>
			/// The OnBeforeValidate and ctx.Validate hooks run only when not called from a derived
			/// type. When neither alternative is present, a NonEmptyChoiceRequired violation is
			/// reported at the choice's own path.
			/// </summary>
			public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				if ((!calledFromDerived))
				{
					ctx.OnBeforeValidate(this, path, anonymous);
				}
				if ((this.prijato_ok != null))
				{
					this.prijato_ok.Validate(ctx, (((path == null) ? "" : (path + "/")) +"Q{http://tempuri.org/ds032002}prijato_ok"+((index.HasValue ? ("["+(index + 1)+"]") : ""))), false, false, 0);
				}
				else
				{
					// A list that is non-null but empty counts as absent, the same as null.
					if (((this.kolize_v != null) 
								&& (global::System.Linq.Enumerable.Count(this.kolize_v) > 0)))
					{
						int i_ = 0;
						foreach (global::obvaRel.Xsd.IValidatable o_ in this.kolize_v)
						{
							// Item i_ gets the suffix "[i_+1]", so the third item ends in
							// "kolize_v[3]", and i_ itself is passed on as the item's zero-based
							// index.
							o_.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}kolize_v" +"["+(i_ + 1)+"]", false, false, i_);
							i_ = (i_ + 1);
						}
					}
					else
					{
						ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"", "NonEmptyChoiceRequired"){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1740});
					}
				}
				if ((!calledFromDerived))
				{
					ctx.Validate(this, path, anonymous);
				}
			}
			/// <summary>
			/// Unlike Validate, this adds no index suffix and reports nothing when prijato_ok is
			/// absent.
			/// </summary>
			public void ValidatePrijato_ok(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if ((this.prijato_ok != null))
				{
					this.prijato_ok.Validate(ctx, (((path == null) ? "" : (path + "/")) +"Q{http://tempuri.org/ds032002}prijato_ok"), false, false, 0);
				}
			}
			/// <summary>
			/// Numbers items exactly as Validate does, but reports no violation when the list is
			/// null or empty.
			/// </summary>
			public void ValidateKolize_v(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (((this.kolize_v != null) 
							&& (global::System.Linq.Enumerable.Count(this.kolize_v) > 0)))
				{
					int i_ = 0;
					foreach (global::obvaRel.Xsd.IValidatable o_ in this.kolize_v)
					{
						o_.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}kolize_v" +"["+(i_ + 1)+"]", false, false, i_);
						i_ = (i_ + 1);
					}
				}
			}
			#endregion
			
			#region Properties
			/// <summary>
			/// The setter acts only when the reference changes. It points the new child's __Parent
			/// at this choice object and does not touch the previous child.
			/// </summary>
			[global::obvaRel.Util.FieldAttribute(Label="prijato_ok", Optional=false, NodeUri="http://tempuri.org/ds032002:_loi_pType:_choice_0:prijato_ok", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
			public prijato_ok prijato_ok
			{
				get
				{
					return this._prijato_ok;
				}
				set
				{
					if ((value != this._prijato_ok))
					{
						this._prijato_ok = value;
						if ((value != null))
						{
							value.__Parent = this;
						}
						this.NotifyPropertyChanged();
					}
				}
			}
			
			/// <summary>
			/// The setter parents every item already in the new list, then subscribes to that list
			/// so later additions are parented too. MaxOccurs is int.MaxValue.
			/// </summary>
			[global::obvaRel.Util.FieldAttribute(Label="kolize_v", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://tempuri.org/ds032002:_loi_pType:_choice_0:kolize_v", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
			public global::System.ComponentModel.BindingList<kolize_v> kolize_v
			{
				get
				{
					return this._kolize_v;
				}
				set
				{
					global::System.ComponentModel.ListChangedEventHandler __kolize_vHandler = null;
					if ((value != this._kolize_v))
					{
						this._kolize_v = value;
						if ((value != null))
						{
							foreach (kolize_v i_ in value)
							{
								i_.__Parent = this;
							}
							// d_ reads back through the getter and so is the list just stored in
							// _kolize_v.
							global::System.ComponentModel.BindingList<kolize_v> d_ = this.kolize_v;
							if (__kolize_vHandler == null) __kolize_vHandler = delegate(global::System.Object sender, global::System.ComponentModel.ListChangedEventArgs e)
							{
								switch (e.ListChangedType)
								{
								case global::System.ComponentModel.ListChangedType.ItemAdded:
									// Only ItemAdded assigns a parent, using the index into the
									// captured list. Every change type, including removals and
									// resets, still triggers the listener notification below.
									if (((value[e.NewIndex] != null)))
									{
										value[e.NewIndex].__Parent = this;
									}
									break;
								}
								global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs("kolize_v"));
							};
							d_.ListChanged += __kolize_vHandler;
						}
						this.NotifyPropertyChanged();
					}
				}
			}
			
			/// <summary>
			/// Back-reference to the owning object, set by the owner's property setter. It is kept
			/// out of XML serialization and data mapping.
			/// </summary>
			[global::obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://tempuri.org/ds032002:_loi_pType:_choice_0:__Parent")]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			[global::System.Xml.Serialization.XmlIgnore()]
			public object __Parent { get; set; }
			#endregion
			
			#region Copy&Clone methods
			/// <summary>
			/// DestInstances.Add returns false for a destination that was already visited, which
			/// stops recursion on shared or cyclic graphs. Each child is copied into the instance
			/// that ctx.GetInstance supplies, using the same context. When the source list is null
			/// or empty, the destination keeps whatever list it already had.
			/// </summary>
			public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
			{
				if ((ctx.DestInstances.Add(dest) == false))
				{
					return dest;
				}
				if ((this.prijato_ok != null))
				{
					dest.prijato_ok = this.prijato_ok.CopyTo(ctx.GetInstance(this.prijato_ok), ctx);
				}
				else
				{
					dest.prijato_ok = null;
				}
				if (((this.kolize_v != null) 
							&& global::System.Linq.Enumerable.Any(this.kolize_v)))
				{
					dest.kolize_v = global::obvaRel.Util.LinqUtil.ToBindingList(global::System.Linq.Enumerable.Select(this.kolize_v, o => o.CopyTo(ctx.GetInstance(o), ctx)));
				}
				ctx.AfterCopy(this, dest);
				return dest;
			}
			/// <summary>
			/// Deep copy into a new instance, using a new MappingContext so that no visited set is
			/// shared with other copies.
			/// </summary>
			public object Clone()
			{
				return this.CopyTo(new __choiceType_0(), new MappingContext());
			}
			/// <summary>
			/// The choice has no scalar fields, so there is nothing to copy and dest is returned
			/// unchanged.
			/// </summary>
			public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
			{
				return dest;
			}
			#endregion
			
			#region Choice value
			/// <summary>
			/// Returns prijato_ok when it is set, otherwise the kolize_v list as it stands
			/// (possibly empty), and null only when both are null.
			/// </summary>
			public object GetValue()
			{
				if ((this.prijato_ok != null))
				{
					return this.prijato_ok;
				}
				else
				{
					if ((this.kolize_v != null))
					{
						return this.kolize_v;
					}
					else
					{
						return null;
					}
				}
			}
			#endregion
			#region Overrides
			/// <summary>
			/// Follows the same priority as GetValue, but for the list it returns the list's own
			/// ToString.
			/// </summary>
			public override string ToString()
			{
				if ((this.prijato_ok != null))
				{
					return this.prijato_ok.ToString();
				}
				else
				{
					if ((this.kolize_v != null))
					{
						return this.kolize_v.ToString();
					}
					else
					{
						return null;
					}
				}
			}
			#endregion
			
			#region ToNode method
			/// <summary>
			/// ctx maps objects to the nodes already built for them. When this object already has a
			/// node, that node's children are copied into _n instead of recursing again.
			/// </summary>
			public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
			{
				if ((ctx == null))
				{
					ctx = new global::obvaRel.Util.MappingContextBase();
				}
				if ((_n == null))
				{
					_n = new global::obvaRel.Xsd.Node();
					_n.Name = ("_choice_0");
				}
				global::obvaRel.Xsd.Node typeNode;
				if (ctx.TryGetNode(this, out typeNode))
				{
					_n.AddChildrenFromTypeNode(typeNode);
					return _n;
				}
				// The node is registered before the children are visited, so a reference back to
				// this object hits TryGetNode instead of recursing forever.
				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				if ((this.prijato_ok != null))
				{
					return ((global::obvaRel.Xsd.ITree)this.prijato_ok).ToNode(new global::obvaRel.Xsd.Node(){Name = "prijato_ok", Label = "prijato_ok", ValueObj = this.prijato_ok, MinOccurs = 1, MaxOccurs = 1}, ctx);
				}
				else
				{
					if ((this.kolize_v != null))
					{
						int i_ = 0;
						foreach (global::obvaRel.Xsd.ITree v_ in this.kolize_v)
						{
							// Each item node carries a zero-based Index matching its position in
							// the list.
							_n.Add(v_.ToNode(new global::obvaRel.Xsd.Node(){Name = "kolize_v", Label = "kolize_v", ValueObj = v_, Index = i_, MinOccurs = 1, MaxOccurs = 2147483647}, ctx));
							i_ = (i_ + 1);
						}
						return _n;
					}
					else
					{
						return _n;
					}
				}
			}
			#endregion
		}
		#region Events declaration
		/// <summary>
		/// Backing delegate for the outer PropertyChanged event, updated by the same lock-free
		/// loops as the nested class.
		/// </summary>
		private event global::System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
		#endregion
		#region Fields
		/// <summary>
		/// Backing field of the _choice_0 property; note the extra leading underscore on the field
		/// name.
		/// </summary>
		protected _loi_pType.__choiceType_0 __choice_0;
		protected dat_pl _dat_pl;
		protected string _id_loi_is;
		protected string _id_lis;
		#endregion Fields
		/// <summary>
		/// The parameterless constructor always creates an empty choice object, so _choice_0 starts
		/// non-null. Passing false to the other constructor leaves it null.
		/// </summary>
		public _loi_pType()
		{
			this.InitDefaults();
		}
		public _loi_pType(bool initDefaults)
		{
			if ((initDefaults == true))
			{
				this.InitDefaults();
			}
		}
		/// <summary>
		/// Assigns through the property, so the new choice's __Parent is set and a change
		/// notification is raised.
		/// </summary>
		public virtual void InitDefaults()
		{
			this._choice_0 = new _loi_pType.__choiceType_0();
		}
		
		#region Events
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				global::System.ComponentModel.PropertyChangedEventHandler handler;
				global::System.ComponentModel.PropertyChangedEventHandler handler2 = this.__PropertyChanged;
				do
				{
					handler = handler2;
					global::System.ComponentModel.PropertyChangedEventHandler handler3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(handler, value);
					handler2 = global::System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, handler3, handler);
				}
				while ((handler2 != handler));
			}
			remove
			{
				global::System.ComponentModel.PropertyChangedEventHandler handler;
				global::System.ComponentModel.PropertyChangedEventHandler handler2 = this.__PropertyChanged;
				do
				{
					handler = handler2;
					global::System.ComponentModel.PropertyChangedEventHandler handler3 = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(handler, value);
					handler2 = global::System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, handler3, handler);
				}
				while ((handler2 != handler));
			}
		}
		#endregion
		
		
		#region INotifyPropertyChanged events
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if ((this.__PropertyChanged != null))
				{
					this.__PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
			}
			catch (global::System.Exception _e)
			{
				global::System.Diagnostics.Trace.WriteLine(_e.ToString());
			}
			global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		
		#region Serialization
		/// <summary>
		/// The attributes are written before any child element because XmlWriter accepts attributes
		/// only directly after the start tag. The choice is written without a wrapper, and the
		/// order matches Deserialize.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw)
		{
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_loi_is, "id_loi_is", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_lis, "id_lis", "");
			global::obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
			global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_pl, "dat_pl", "http://tempuri.org/ds032002");
		}
		/// <summary>
		/// Wraps the content in a "_loi_pType" element in the ds032002 namespace.
		/// </summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_loi_pType", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the element's start tag. Problems are recorded on the reader with
		/// AddException and parsing carries on, so one call can collect several errors.
		/// </summary>
		public static _loi_pType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{
			System.Collections.Generic.HashSet<string> _attribs = new System.Collections.Generic.HashSet<string>(){":id_loi_is", ":id_lis"};
			if (xr.MoveToFirstAttribute())
			{
				do
				{
					// Keys are namespace + ":" + local name, so an unqualified attribute "foo"
					// becomes ":foo". Namespace declarations and xsi attributes are exempt from
					// the check.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !_attribs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1724});
					}
				}
				while (xr.MoveToNextAttribute());
			}
			_loi_pType o = new _loi_pType();
			// A read error inside xr.Try is recorded against the schema location given as
			// arguments, not thrown at this point.
			if (xr.MoveToAttribute("id_loi_is", ""))
				xr.Try(delegate()
				{
					o.id_loi_is = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds032002.xsd", 1733);
			if (xr.MoveToAttribute("id_lis", ""))
				xr.Try(delegate()
				{
					o.id_lis = xr.ReadContentAsString();
				}, @"C:\hg\dasta4\ds032002.xsd", 1734);

			// Returns the reader from the attribute to the element before checking IsEmptyElement
			// and reading the content.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of this element, used to skip forward to its end tag if unexpected content
				// follows.
				int __outerDepth0 = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves to the first child node, where the choice is tested.
				xr.Read();
				if (global::Dasta4.http___tempuri_org_ds032002._loi_pType.__choiceType_0.CanDeserialize(xr, null, null))
				{
					o._choice_0 = global::Dasta4.http___tempuri_org_ds032002._loi_pType.__choiceType_0.Deserialize(xr);
				}
				if (global::Dasta4.http___tempuri_org_ds032002.dat_pl.CanDeserialize(xr, "dat_pl", "http://tempuri.org/ds032002"))
				{
					o.dat_pl = global::Dasta4.http___tempuri_org_ds032002.dat_pl.Deserialize(xr);
				}
				// After the known children the reader should be on this element's end tag.
				// Otherwise the error is recorded and reading continues until the reader is back
				// at the outer depth.
				if (!((xr.NodeType == global::System.Xml.XmlNodeType.EndElement)))
				{
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1724});
					while (xr.Read() && xr.Depth != __outerDepth0)
					{
					}
				}
			}
			else
			{
				// An empty element has no children, but ObjectParsingStart is still called so that
				// it pairs with ObjectParsingEnd below.
				xr.ObjectParsingStart(o);
			}
			// Consumes the end tag, or the empty element itself, leaving the reader on whatever
			// follows.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Errors are collected on the reader, including exceptions caught here, and thrown
		/// together by ThrowExceptionsIfAny. The EOF check flags content left over after the root
		/// element.
		/// </summary>
		public static _loi_pType Deserialize(global::System.IO.Stream sr, string path = null)
		{
			using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				_loi_pType o = null;
				try
				{
					o = _loi_pType.Deserialize(xr);
					if ((xr.EOF == false))
					{
						xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
				}
				catch (global::System.Exception _e)
				{
					xr.AddException(_e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <summary>
		/// Encodes the string as UTF-8 into a memory stream and parses that.
		/// </summary>
		public static _loi_pType Deserialize(string s)
		{
			return _loi_pType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		/// <summary>
		/// The file stream is disposed once parsing returns or throws.
		/// </summary>
		public static _loi_pType DeserializeFromFile(string path)
		{
			using (global::System.IO.FileStream fsIn = global::System.IO.File.OpenRead(path))
			{
				return _loi_pType.Deserialize(fsIn, null);
			}
		}
		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory, rewound, and
		/// then parsed synchronously.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<_loi_pType> DeserializeFromFileAsync(string path)
		{
			using (global::System.IO.MemoryStream ms_ = new System.IO.MemoryStream())
			{
				using (global::System.IO.FileStream fsIn = global::System.IO.File.OpenRead(path))
				{
					await fsIn.CopyToAsync(ms_);
					ms_.Position = 0;
					return _loi_pType.Deserialize(ms_, null);
				}
			}
		}
		/// <summary>
		/// True only when the reader is on an Element whose local name and namespace exactly match
		/// the given ones.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return ((xr.NamespaceURI == ns) 
						&& ((xr.LocalName == localName) 
						&& (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
		}
		#endregion
		
		#region XSD validation methods
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if ((!calledFromDerived))
			{
				ctx.OnBeforeValidate(this, path, anonymous);
			}
			if ((anonymous == true))
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}loi_p");
				path = (((path == null) ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}loi_p"+(index.HasValue ? ("["+(index + 1)+"]") : ""));
			}
			this.Validate_choice_0(ctx, path);
			this.ValidateDat_pl(ctx, path);
			this.ValidateId_loi_is(ctx, path);
			this.ValidateId_lis(ctx, path);
			if ((!calledFromDerived))
			{
				ctx.Validate(this, path, anonymous);
			}
		}
		/// <summary>
		/// A missing choice is reported as Required. Otherwise the choice is validated at this same
		/// path with anonymous true, which in the nested Validate only affects the hooks.
		/// </summary>
		public void Validate_choice_0(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if ((this._choice_0 != null))
			{
				this._choice_0.Validate(ctx, path, true, false, 0);
			}
			else
			{
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path +"/Q{http://tempuri.org/ds032002}_choice_0"), "Required"){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1727});
			}
		}
		public void ValidateDat_pl(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if ((this.dat_pl != null))
			{
				this.dat_pl.Validate(ctx, (((path == null) ? "" : (path + "/")) +"Q{http://tempuri.org/ds032002}dat_pl"), false, false, 0);
			}
		}
		public void ValidateId_loi_is(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if ((this.id_loi_is != null))
			{
			}
			else
			{
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path +"[@id_loi_is]"), "Required"){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1733});
			}
		}
		public void ValidateId_lis(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if ((this.id_lis != null))
			{
			}
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Backed by the __choice_0 field. The setter makes the new choice object point back to
		/// this element through __Parent.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label="_choice_0", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_loi_pType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public _loi_pType.__choiceType_0 _choice_0
		{
			get
			{
				return this.__choice_0;
			}
			set
			{
				if ((value != this.__choice_0))
				{
					this.__choice_0 = value;
					if ((value != null))
					{
						value.__Parent = this;
					}
					this.NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional child. The setter parents the new value and raises a notification only when the
		/// reference changes.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label="dat_pl", Optional=true, NodeUri="http://tempuri.org/ds032002:_loi_pType:dat_pl", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public dat_pl dat_pl
		{
			get
			{
				return this._dat_pl;
			}
			set
			{
				if ((value != this._dat_pl))
				{
					this._dat_pl = value;
					if ((value != null))
					{
						value.__Parent = this;
					}
					this.NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary>
		/// String != compares by value, so assigning equal text raises no notification.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label="id_loi_is", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_loi_pType:id_loi_is", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string id_loi_is
		{
			get
			{
				return this._id_loi_is;
			}
			set
			{
				if ((value != this._id_loi_is))
				{
					this._id_loi_is = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		
		[global::obvaRel.Util.FieldAttribute(Label="id_lis", Optional=true, NodeUri="http://tempuri.org/ds032002:_loi_pType:id_lis", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string id_lis
		{
			get
			{
				return this._id_lis;
			}
			set
			{
				if ((value != this._id_lis))
				{
					this._id_lis = value;
					this.NotifyPropertyChanged();
				}
			}
		}
		
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_loi_pType:__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[global::System.Xml.Serialization.XmlIgnore()]
		public object __Parent { get; set; }
		#endregion
		
		#region Copy&Clone methods
		/// <summary>
		/// The string attributes are copied first through CopyToAtomic. Then each child is
		/// deep-copied into ctx.GetInstance's target, and a null child in the source clears the
		/// matching child in dest.
		/// </summary>
		public _loi_pType CopyTo(_loi_pType dest, MappingContext ctx)
		{
			if ((ctx.DestInstances.Add(dest) == false))
			{
				return dest;
			}
			this.CopyToAtomic(dest);
			if ((this._choice_0 != null))
			{
				dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance(this._choice_0), ctx);
			}
			else
			{
				dest._choice_0 = null;
			}
			if ((this.dat_pl != null))
			{
				dest.dat_pl = this.dat_pl.CopyTo(ctx.GetInstance(this.dat_pl), ctx);
			}
			else
			{
				dest.dat_pl = null;
			}
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Deep copy into a new instance built by the default constructor, whose default choice is
		/// then replaced or cleared by CopyTo.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new _loi_pType(), new MappingContext());
		}
		public _loi_pType CopyToAtomic(_loi_pType dest)
		{
			dest.id_loi_is = this.id_loi_is;
			dest.id_lis = this.id_lis;
			return dest;
		}
		#endregion
		#region Overrides
		/// <summary>
		/// Parts that come out as "" are dropped before joining. For example, a choice rendering
		/// "X", no dat_pl, id_loi_is "A" and id_lis "B" give "X, A, B".
		/// </summary>
		public override string ToString()
		{
			string[] strings =
			new [] {
					((this._choice_0 == null) ? "" :this._choice_0.ToString()), 
					((this.dat_pl == null) ? "" :this.dat_pl.ToString()), 
					((this.id_loi_is == null) ? "" :this.id_loi_is.ToString()), 
					((this.id_lis == null) ? "" :this.id_lis.ToString())};
			return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(strings, str => str != ""), ", ");
		}
		#endregion
		#region ToNode method
		/// <summary>
		/// id_loi_is always gets a node, with "" as its Value when null, while id_lis gets one only
		/// when set. Children are added in the order attributes, choice, dat_pl, and the node is
		/// registered in ctx before the children are visited.
		/// </summary>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
		{
			if ((ctx == null))
			{
				ctx = new global::obvaRel.Util.MappingContextBase();
			}
			if ((_n == null))
			{
				_n = new global::obvaRel.Xsd.Node();
				_n.Name = ("_loi_pType");
			}
			global::obvaRel.Xsd.Node typeNode;
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			_n.Add(new global::obvaRel.Xsd.Node(){Name = "id_loi_is", Label = "id_loi_is", Value = this.id_loi_is ?? "", ValueObj = this.id_loi_is, MinOccurs = 1, MaxOccurs = 1});
			if ((this.id_lis != null))
			{
				_n.Add(new global::obvaRel.Xsd.Node(){Name = "id_lis", Label = "id_lis", Value = this.id_lis, ValueObj = this.id_lis, MinOccurs = 0, MaxOccurs = 1});
			}
			if ((this._choice_0 != null))
			{
				_n.Add(((global::obvaRel.Xsd.ITree)this._choice_0).ToNode(new global::obvaRel.Xsd.Node(){Name = "_choice_0", Label = "_choice_0", ValueObj = this._choice_0, MinOccurs = 1, MaxOccurs = 1}, ctx));
			}
			if ((this.dat_pl != null))
			{
				_n.Add(((global::obvaRel.Xsd.ITree)this.dat_pl).ToNode(new global::obvaRel.Xsd.Node(){Name = "dat_pl", Label = "dat_pl", ValueObj = this.dat_pl, MinOccurs = 0, MaxOccurs = 1}, ctx));
			}
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
