namespace Dasta4.http___tempuri_org_ds032002
{
	using global::System.Linq;
	using global::System.Collections.Generic;
	using global::obvaRel.Xsd;
	using global::obvaRel.Util;
	using global::System.Runtime.Serialization;
	using global::System.Xml;
	using global::System.ComponentModel;
	using global::System;
	
	public partial class _dastaType {
		/// <summary>Type: __choiceType_0 (ChoiceType)</summary>
		[FieldAttribute(XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:_choice_0")]
		public partial class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.IChoice {
			
			/// <summary>
			/// Backing delegate for PropertyChanged, swapped atomically by the accessors below.
			/// </summary>
			private PropertyChangedEventHandler __PropertyChanged = null;
			
			/// <summary>Member 'is'</summary>
			protected global::System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.@is> __is = null;
			/// <summary>Member 'pd'</summary>
			protected global::Dasta4.http___tempuri_org_ds032002.pd _pd = null;
			/// <summary>Notify PropertyChanged listeners</summary>
			protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				try {
					if (__PropertyChanged != null) {
						__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
					}
				} catch (Exception e) {
					global::System.Diagnostics.Trace.WriteLine(e.ToString());
				}
				
		        // NotifyListener still runs after a subscriber throws, because that exception is
		        // traced and swallowed above.
		        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			public event PropertyChangedEventHandler PropertyChanged {
				add {
					PropertyChangedEventHandler handler = this.__PropertyChanged;
					PropertyChangedEventHandler xhandler;
					do
					{
						xhandler = handler;
						PropertyChangedEventHandler newhandler = (PropertyChangedEventHandler)global::System.Delegate.Combine(xhandler, value);
						handler = global::System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.__PropertyChanged, newhandler, xhandler);
					}
					while (handler != (object)xhandler);
				}
				remove {
					PropertyChangedEventHandler handler = this.__PropertyChanged;
					PropertyChangedEventHandler xhandler;
					do
					{
						xhandler = handler;
						PropertyChangedEventHandler newhandler = (PropertyChangedEventHandler)global::System.Delegate.Remove(xhandler, value);
						handler = global::System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.__PropertyChanged, newhandler, xhandler);
					}
					while (handler != (object)xhandler);
				}
			}
			
			/// <summary>Serializes the current instance (the selected choice member)</summary>
			public virtual void Serialize(XmlWriter xw) {
				// Every is item is written, followed by pd. Normally only one of the two is set,
				// since Deserialize fills one or the other.
				if (this.@is != null) {
					foreach (var item1 in this.@is) {
						XmlUtil.WriteSerializableElement(xw, item1, "is", "http://tempuri.org/ds032002");
					}
				}
				XmlUtil.WriteSerializableElement(xw, this.pd, "pd", "http://tempuri.org/ds032002");
			}
			/// <summary>Serializes the current instance as an element, including namespace declarations, start element and end element</summary>
			public virtual void SerializeAsElement(XmlWriter xw) {
				// Writes an element named _choice_0. Inside _dastaType the choice is written
				// without a wrapper through WriteOpaqueSerializableElement.
				xw.WriteStartElement(@"_choice_0", @"http://tempuri.org/ds032002");
				Serialize(xw);
				xw.WriteEndElement();
			}
			/// <summary>Deserializes the child nodes of an instance of this class.</summary>
			public static global::Dasta4.http___tempuri_org_ds032002._dastaType.__choiceType_0 Deserialize(XmlReaderEx xr)
			{
				// There is no start or end tag of its own. This reads sibling elements in the
				// parent's content, starting at the current node, and leaves the reader after
				// them.
				var o = new global::Dasta4.http___tempuri_org_ds032002._dastaType.__choiceType_0();
				// Member is
				xr.MoveToElement();
				xr.ObjectParsingStart(o);
				var choice_0 = new BindingList<Dasta4.http___tempuri_org_ds032002.@is>();
				
				// Consumes consecutive is elements. Each Deserialize call advances the reader past
				// its element.
				while (global::Dasta4.http___tempuri_org_ds032002.@is.CanDeserialize(xr, "is", "http://tempuri.org/ds032002")) {
					 
					choice_0.Add(global::Dasta4.http___tempuri_org_ds032002.@is.Deserialize(xr));
				}
				// pd is tried only when no is element was found, so the two members never both
				// come from one parse.
				if (choice_0.Count > 0) {
					o.@is = LinqUtil.ToBindingList(choice_0);
				} else {
					// Member pd
					if (global::Dasta4.http___tempuri_org_ds032002.pd.CanDeserialize(xr, "pd", "http://tempuri.org/ds032002")) o.pd = global::Dasta4.http___tempuri_org_ds032002.pd.Deserialize(xr);
				}
				xr.ObjectParsingEnd(o);
				return o;
			}
			/// <summary>Determines whether the XmlReader is positioned on an element that matches the name and namespace.</summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				// True when the current node starts either member. The localName and ns arguments
				// are ignored, so the parent can pass nulls.
				return // is
				       global::Dasta4.http___tempuri_org_ds032002.@is.CanDeserialize(xr, "is", "http://tempuri.org/ds032002")
					|| 
					// pd
					global::Dasta4.http___tempuri_org_ds032002.pd.CanDeserialize(xr, "pd", "http://tempuri.org/ds032002")
					;
			}
			
			/// <summary>Validates the current instance.<para>path (XPath) is used to pinpoint the XML node in the exception message.</para><para>anonymous should be left false. It signals that an element name should be omitted from the path (used internally).</para></summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				// is takes priority. pd is validated only when the list is null or empty, and
				// having neither is a NonEmptyChoiceRequired violation.
				if (this.@is != null && this.@is.Count() > 0) {
					int pos1 = 0;
					foreach (var item1 in this.@is) {
						// Items are numbered from 1 in the path: the third item becomes
						// .../Q{...}is[3], while its zero-based index 2 is passed on.
						item1.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}is" + "[" + (pos1 + 1) + "]", false, false, pos1);
						pos1++;
					}
				} else if (this.pd != null) {
					this.pd.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}pd" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
				} else /* (this == null) */ {
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, @"NonEmptyChoiceRequired", null, null, null) { XsdLineNr = 123, XsdPath = @"C:\hg\dasta4\ds032002.xsd" });
				}
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
		
			/// <summary>Validates the value of '.is' child. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
			public void Validate_is(ValidationContext ctx, string path = null) {
				// Validates is alone, without the choice rule that one member must be present.
				if (this.@is != null && this.@is.Count() > 0) {
					int pos1 = 0;
					foreach (var item1 in this.@is) {
						item1.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}is" + "[" + (pos1 + 1) + "]", false, false, pos1);
						pos1++;
					}
				}
			}
			/// <summary>Validates the value of '.pd' child. <para>path (XPath) is used to pinpoint the XML node in the exception message.</para></summary>
			public void ValidatePd(ValidationContext ctx, string path = null) {
				if (this.pd != null) {
					// Validate sub element (class .pd)
					this.pd.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}pd", false, false, 0);
				}
			}
			
			/// <summary>Member '.is'</summary>
			[global::obvaRel.Util.FieldAttribute(Label = @"is", Required = false, MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:_choice_0:is")]
			public global::System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.@is> @is {
				get { 
					return this.__is;
				}
				set {
					if (value != this.__is) {
						// Replacing the list links every current item to this choice and
						// subscribes to later changes. A previous list keeps its handler.
						this.__is = value;
						if (value != null) {
							foreach (var item1 in value) {
								((global::obvaRel.Xsd.ITree)item1).__Parent = this;
							}
							this.@is.ListChanged += delegate(object sender, global::System.ComponentModel.ListChangedEventArgs e) {
								// Items added to the list afterwards are linked to this choice.
								// Removed items keep their __Parent.
								if (e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded && this.@is[e.NewIndex] != null) {
									((global::obvaRel.Xsd.ITree)this.@is[e.NewIndex]).__Parent = this;
								}
								// Notifies under the name "@is", while the setter below notifies
								// under "is".
								this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("@is"));
							};
						}
						NotifyPropertyChanged("is");
					}
				}
			}
			/// <summary>Member '.pd'</summary>
			[global::obvaRel.Util.FieldAttribute(Label = @"pd", Required = false, Optional = false, XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:_dastaType:_choice_0:pd")]
			public global::Dasta4.http___tempuri_org_ds032002.pd pd {
				get { 
					return this._pd;
				}
				set {
					if (value != this._pd) {
						this._pd = value;
						if (value != null) ((global::obvaRel.Xsd.ITree)value).__Parent = this;
						NotifyPropertyChanged("pd");
					}
				}
			}
			
			/// <summary>Nonserialized use: back-reference to parent class instance</summary>
			[FieldAttribute(Required = false, Optional = false, NodeUri = @"http://tempuri.org/ds032002:_dastaType:_choice_0:__Parent")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[global::System.Xml.Serialization.XmlIgnore]
			public object __Parent { get; set; }
			/// <summary> Copy all values of this object into a new instance of <i>objdest</i> using <i>ctx</i> as the copy context. </summary>
			public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType.__choiceType_0 CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType.__choiceType_0 dest, MappingContext ctx) {
				try {
					if (this.@is != null && this.@is.Count() > 0) dest.@is   = LinqUtil.ToBindingList(this.@is.Select(o => o.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.isType(), ctx)));//CopyToForeignKeyEmpty
					if (this.pd != null) {
						dest.pd   = pd.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.pdType(), ctx); // CopyToForeignKeyEmpty
					}
				} catch (Exception ex) { ctx.AddException(ex); } // so far no additional information
				return dest;
			}
			
			/// <summary>Copy all values of this object into a new instance of <i>objdest</i> using <i>ctx</i> as the copy context.</summary>
			public _dastaType.__choiceType_0 CopyTo(_dastaType.__choiceType_0 dest, MappingContext ctx) {
				// Guards against copying into the same destination twice within one context.
				if (!ctx.DestInstances.Add(dest)) return dest;
				
				// Each item is mapped through ctx.GetInstance, so shared items stay shared. If the
				// source list is null or empty, dest.@is is left unchanged.
				if (this.@is != null && this.@is.Count() > 0) dest.@is = LinqUtil.ToBindingList(this.@is.Select(o => o.CopyTo(ctx.GetInstance<@is>(o), ctx)));
				// CopyToForeignKey
				if (this.pd != null) dest.pd = this.pd.CopyTo(ctx.GetInstance<pd>(this.pd), ctx);
				else dest.pd = null;
				
				ctx.AfterCopy(this, dest);
				return dest;
			}
			/// <summary>Create a copy of this instance</summary>
			public object Clone() {
				return CopyTo(new _dastaType.__choiceType_0(), new MappingContext());
			}
			/// <summary>Only copies atomic properties (string, int, bool, etc.). 'dest' must exist and will not be checked for null.</summary>
			public _dastaType.__choiceType_0 CopyToAtomic(_dastaType.__choiceType_0 dest) {
				return dest;
			}
			
			/// <summary>
			/// Returns the is list even when it is empty, because only null falls through to pd.
			/// </summary>
			public object GetValue() {
				if (this.@is != null) return this.@is;
				if (this.pd != null) return this.pd;
				return null;
			}
			
			public override string ToString() {
				if (this.@is != null) return this.@is.ToString();
				if (this.pd != null) return this.pd.ToString();
				return null;
			}
			
			public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
				if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
				if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_choice_0" };
				Node node;
				if (ctx.TryGetNode(this, out node)) {
					_n.AddChildrenFromTypeNode(node);
					return _n; // avoid recursion
				}
				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				if (this.@is != null) {
					int pos1 = 0;
					foreach (var item1 in this.@is) {
						_n.Add(item1.ToNode(new obvaRel.Xsd.Node { Name = "is", Label = "is", ValueObj = item1, Index = pos1, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
						pos1++;
					}
					return _n;
				} else if (this.pd != null) {
					return this.pd.ToNode(new obvaRel.Xsd.Node { Name = "pd", Label = "pd", ValueObj = this.pd, MinOccurs = 1, MaxOccurs = 1 }, ctx);
				}
				return _n;
			}
		}
		
	}
}
