#pragma warning disable 618, 109, 108, 1570, 1572, 1573, 169
namespace XMLSchema  {
	#region http://www.w3.org/2001/XMLSchema
	#region include C:\git\ezprava\Data\xsd\XMLSchema.xsd
	namespace http___www_w3_org_2001_XMLSchema  {
		using System.Linq;
		using System.Collections.Generic;
		using System.ComponentModel;
		using obvaRel.Util;
		using obvaRel.Xsd;

		using System.ComponentModel.DataAnnotations.Schema;
		using System;
		using System.Xml;


		#region Class blockSet
		[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:blockSet", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
		public class blockSet : INativeSerializable, IValidatable,  ITree, INotifyPropertyChanged, ICloneable, IChoice {
			
			protected string _Value0;
			
			protected blockSet.Value1Type _Value1;
		  	/// <summary>
		  	/// Property value changed handler.
		  	/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;
		
			/// <summary>
			/// I don't know why C-sharp language and framework do not envelope the property change notifications
			/// by virtual methods. Or maybe I don't know how to do it.
			/// </summary>
			/// <param name="propertyName"></param>
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				try {
				// Handler exceptions are caught and traced so a failing subscriber cannot stop the
				// setter; the tree listener below is still notified after such a failure.
				if (PropertyChanged != null) {
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
				} catch (Exception ex) {
					System.Diagnostics.Trace.WriteLine(ex.ToString());
				}
				TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
			}
			
			public blockSet() {
				InitDefaults();
			}
			
			public blockSet(bool initDefaults) {
				if (initDefaults) {
					InitDefaults();
				}
			}
			
			public virtual void InitDefaults() {
					// The default object starts on the list branch with an empty list, so a new
					// blockSet serializes to "" rather than null until Value0 or Values is filled.
					Value1 = new Value1Type();
			}

			/// <value>
			/// Represents enumeration in elements 
			/// </value>
	 		/// <allowed>System.String</allowed>
	 		/// <defval></defval>
	 		/// <version>1.0</version>
	 		/// <minOccurs>1</minOccurs>
	 		/// <maxOccurs>1</maxOccurs>
			[FieldAttribute(Label="xs:token", Enumeration = new string[] {@"#all" }, Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:blockSet:Value0")]
			public string Value0 { 
				get {
					return _Value0; 
				}
				set {
					if (value != _Value0) {
						_Value0 = value;
						NotifyPropertyChanged("Value0");
					}
				}
			}

			/// <value>
			/// Represents nested elements
			/// </value>
	 		/// <allowed>blockSet.Value1Type</allowed>
	 		/// <defval></defval>
	 		/// <version>1.0</version>
	 		/// <minOccurs>1</minOccurs>
	 		/// <maxOccurs>1</maxOccurs>
			[FieldAttribute(Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:blockSet:Value1")]
			public blockSet.Value1Type Value1 { 
				get {
					return _Value1; 
				}
				set {
					if (value != _Value1) {
						_Value1 = value;
						// The parent link is set only for a non-null value; a list object that is
						// replaced keeps its old __Parent.
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged("Value1");
					}
				}
			}
			
			/// <summary>
			/// Serialized object as string. This method is used by any serializer that 
			/// need this object in a string form e.g. when it is an attribute
			/// in a parent object.
			/// </summary>
			/// <code>
			/// </code>
			public string SerializeToString() {
				// Value0 wins over Value1, so the text form reflects only one branch of the choice
				// even if both are set. Returns null when neither is set.
				if (Value0 != null) return Value0;
				else if (Value1 != null) return Value1.SerializeToString();
				return null;
			}
			
			public virtual void Serialize(XmlWriter xw) {
				XmlUtil.WriteValue(xw, SerializeToString());
			}
			
			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement(@"blockSet", @"http://www.w3.org/2001/XMLSchema");
				Serialize(xw);
				xw.WriteEndElement();
			}
			
			public static blockSet DeserializeFromString(string val, blockSet o = null, IExceptionTracker xr = null, object src = null) {
				if (o == null) { 
					o = new blockSet();
				}
				// Choice
				var tmp3 = new[] {@"#all" };
				// The choice is decided by exact match: only the literal "#all" becomes Value0;
				// anything else, including null, goes to the list branch. A null val counts as no
				// match here, not as "#all".
				if(tmp3.Contains(val ?? "")) { 
					o.Value0 = val;
					return o; 
				}
				// Value1 is replaced even when o was passed in with a Value0 already set, so a
				// reused object can end with both members non-null; SerializeToString and GetValue
				// then prefer Value0.
				o.Value1 = Value1Type.DeserializeFromString(val, null, xr);
				return o;
			}

			public static blockSet Deserialize(XmlReaderEx xr) {
				var result = new blockSet();
				xr.ObjectParsingStart(result);
				DeserializeFromString(xr.ReadElementContentAsString(), result, xr);
				xr.ObjectParsingEnd(result);
				return result;
			}
			
			/// <summary>
			/// Should be fast enough for peeking.
			/// </summary>
			/// <param name="xr"></param>
			/// <param name="localName"></param>
			/// <param name="ns"></param>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}

			public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
				if (!calledFromDerived) { ctx.OnBeforeValidate(this, path, anonymous); }
				// Value0 is checked first, and when it is set Value1 is not validated at all. A
				// blockSet with neither member set gets a NonEmptyChoiceRequired violation.
				if (Value0 != null) { 
					if(!new[] {@"#all" }.Contains(Value0 ?? "")) {
						ctx.AddViolation(new SchemaViolation(path, "Enumeration", @"new []{""#all""}", Value0, Value0) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 619});
					}
				} else 
				if (Value1 != null) { 
					// The path gets an index suffix one above the passed index, so the default
					// index 0 yields "Value1[1]"; a null index gives no suffix.
					Value1.Validate(ctx, path: (path == null ? "" : path + "/")+"Q{http://www.w3.org/2001/XMLSchema}Value1"+$"{(index!=null?$"[{index+1}]":"")}", anonymous: false, calledFromDerived: false, index: 0);
				} else {
					ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));
				}
				if (!calledFromDerived) { ctx.Validate(this, path, anonymous); }
			}
			
			public void ValidateValue0(ValidationContext ctx, string path=null) {
				if (Value0 != null) { 
					if(!new[] {@"#all" }.Contains(Value0 ?? "")) {
						ctx.AddViolation(new SchemaViolation(path, "Enumeration", @"new []{""#all""}", Value0, Value0) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 619});
					}
				} 
			}
			
			public void ValidateValue1(ValidationContext ctx, string path=null) {
				if (Value1 != null) { 
					Value1.Validate(ctx, path: (path == null ? "" : path + "/")+"Q{http://www.w3.org/2001/XMLSchema}Value1", anonymous: false, calledFromDerived: false, index: 0);
				} 
			}
			
			protected object _Parent;
			/// <value>
			/// Object that contains this node.
			/// </value>
	 		/// <allowed>System.Object</allowed>
	 		/// <defval></defval>
	 		/// <version>1.0</version>
	 		/// <minOccurs>1</minOccurs>
	 		/// <maxOccurs>1</maxOccurs>
			[System.Xml.Serialization.XmlIgnore]
			[NotMapped]
			[FieldAttribute(Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:blockSet:__Parent")]
			public object __Parent {
				get {
					return _Parent; 
				}
				set {
					_Parent = value;
				}
			}

			/// <summary>
			/// Returns copy of this object which is created by the passed mapping context.
			/// </summary>
			/// <param name="dest">object that receives the copied values</param>
			/// <example>
			/// <code>
			/// blockSet o1 = new blockSet();
			/// // init o1
			/// var o2 = o1.CopyTo(new blockSet(), new MappingContext());
			/// // now work with o2
			/// // `o1` is unchanged
			/// </code>
			/// </example>
			public blockSet CopyTo(blockSet dest, MappingContext ctx) {
				CopyToAtomic(dest);
				// Value1 is copied through the mapping context, so an instance reached twice maps
				// to a single copy; a null Value1 is copied as null.
				if (Value1 != null) dest.Value1 = Value1.CopyTo(ctx.GetInstance<blockSet.Value1Type>(Value1), ctx); else dest.Value1 = null; 
				ctx.AfterCopy(this, dest);
				return dest;
			}

			public object Clone() {
				return CopyTo(new blockSet(), new MappingContext());
			}

			public blockSet CopyToAtomic(blockSet dest) {
				dest.Value0 = Value0;
				return dest;
			}
			
			/// <summary>
			/// Gets value of whatever this single instance represents: Value0 if it is set,
			/// otherwise Value1.
			/// </summary>
			public object GetValue() {
				if (Value0 != null) return Value0;
				else if (Value1 != null) return Value1;
				return null;
			}
			
			public override string ToString() {
				var vals = new string[] {
					Value0 ?? "",
					Value1 + ""
				};
				
				// Empty parts are dropped, so only the members that are set appear, joined with ",
				// ".
				return vals.Where(o => o != "").Join(", ");
			}
			
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) {
					_n = new Node();
					_n.Name = @"blockSet";
				}
				Node n;
				// An object already mapped in this context is not walked again; its children are
				// attached to the given node instead, which also stops endless loops on shared or
				// cyclic references.
				if (ctx.TryGetNode(this, out n)) {
					_n.AddChildrenFromTypeNode(n);
					return _n;
				}
				
				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				if (Value0 != null) {
					// When Value0 is set, the returned node is the new Value0 node, not _n,
					// although _n has already been registered for this object.
					return ctx.AddNode(this, new Node { Name = @"Value0", Label = @"xs:token", Value=(Value0) ?? "", ValueObj = Value0, MinOccurs = 1, MaxOccurs = 1});
				}
				else 
					if (Value1 != null) {
					// For the list branch, the list's own node is returned in place of _n.
					return ((ITree)Value1).ToNode(new Node { Name = @"Value1", Label = @"Value1", ValueObj = Value1, MinOccurs = 1, MaxOccurs = 1}, ctx);
				}
				else
					return _n;
						
			}
			
			#region subclass Value1Type
			[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:blockSet:Value1Type", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
			public class Value1Type : INativeSerializable, IValidatable,  ITree, INotifyPropertyChanged, ICloneable {
				
				protected BindingList<string> _Values = new BindingList<string>();
			  	/// <summary>
			  	/// Property value changed handler.
			  	/// </summary>
				public event PropertyChangedEventHandler PropertyChanged;
			
				/// <summary>
				/// I don't know why C-sharp language and framework do not envelope the property change notifications
				/// by virtual methods. Or maybe I don't know how to do it.
				/// </summary>
				/// <param name="propertyName"></param>
				protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
				{
					try {
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
					}
					} catch (Exception ex) {
						System.Diagnostics.Trace.WriteLine(ex.ToString());
					}
					TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
				}
				
				public Value1Type() {
					InitDefaults();
				}
				
				public Value1Type(bool initDefaults) {
					if (initDefaults) {
						InitDefaults();
					}
				}
				
				public virtual void InitDefaults() {
				}

				/// <value>
				/// Represents enumeration in elements 
				/// </value>
		 		/// <allowed>System.String</allowed>
		 		/// <defval></defval>
		 		/// <version>1.0</version>
		 		/// <minOccurs>0</minOccurs>
		 		/// <maxOccurs>1</maxOccurs>
				[FieldAttribute(Label="xs:derivationControl", Enumeration = new string[] {@"extension",@"restriction",@"substitution" }, Description = @" A utility type, not for public use", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:blockSet:Value1Type:Values")]
				public BindingList<string> Values { 
					get {
						return _Values; 
					}
					set {
						if (value != _Values) {
							_Values = value;
							NotifyPropertyChanged("Values");
						}
					}
				}
				
				/// <summary>
				/// Serialized object as string. This method is used by any serializer that 
				/// need this object in a string form e.g. when it is an attribute
				/// in a parent object.
				/// </summary>
				/// <code>
				/// </code>
				public string SerializeToString() {
					return Values.Join(" ");
				}
				
				public virtual void Serialize(XmlWriter xw) {
					XmlUtil.WriteValue(xw, SerializeToString());
				}
				
				public virtual void SerializeAsElement(XmlWriter xw) {
					xw.WriteStartElement(@"Value1Type", @"http://www.w3.org/2001/XMLSchema");
					Serialize(xw);
					xw.WriteEndElement();
				}
				
				public static Value1Type DeserializeFromString(string val, Value1Type o = null, IExceptionTracker xr = null, object src = null) {
					if (o == null) {
						o = new Value1Type();
					}
					// list
					o.Values = new BindingList<string>(val.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
					return o;
				}

				public static Value1Type Deserialize(XmlReaderEx xr) {
					var result = new Value1Type();
					xr.ObjectParsingStart(result);
					DeserializeFromString(xr.ReadElementContentAsString(), result, xr);
					xr.ObjectParsingEnd(result);
					return result;
				}
				
				/// <summary>
				/// Should be fast enough for peeking.
				/// </summary>
				/// <param name="xr"></param>
				/// <param name="localName"></param>
				/// <param name="ns"></param>
				public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
					return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
				}

				public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
					if (!calledFromDerived) { ctx.OnBeforeValidate(this, path, anonymous); }
					ValidateValues(ctx, path: path);
					if (!calledFromDerived) { ctx.Validate(this, path, anonymous); }
				}
				
				public void ValidateValues(ValidationContext ctx, string path=null) {
					// The condition has an empty body, so list items are not checked against the
					// derivationControl words here.
					if (Values != null && Values.Count() > 0) {}
				}
				
				protected object _Parent;
				/// <value>
				/// Object that contains this node.
				/// </value>
		 		/// <allowed>System.Object</allowed>
		 		/// <defval></defval>
		 		/// <version>1.0</version>
		 		/// <minOccurs>1</minOccurs>
		 		/// <maxOccurs>1</maxOccurs>
				[System.Xml.Serialization.XmlIgnore]
				[NotMapped]
				[FieldAttribute(Required = true, Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:blockSet:Value1Type:__Parent")]
				public object __Parent {
					get {
						return _Parent; 
					}
					set {
						_Parent = value;
					}
				}

				/// <summary>
				/// Returns copy of this object which is created by the passed mapping context.
				/// </summary>
				/// <param name="dest">object that receives the copied values</param>
				/// <example>
				/// <code>
				/// blockSet.Value1Type o1 = new blockSet.Value1Type();
				/// // init o1
				/// var o2 = o1.CopyTo(new blockSet.Value1Type(), new MappingContext());
				/// // now work with o2
				/// // `o1` is unchanged
				/// </code>
				/// </example>
				public blockSet.Value1Type CopyTo(blockSet.Value1Type dest, MappingContext ctx) {
					CopyToAtomic(dest);
					ctx.AfterCopy(this, dest);
					return dest;
				}

				public object Clone() {
					return CopyTo(new blockSet.Value1Type(), new MappingContext());
				}

				public blockSet.Value1Type CopyToAtomic(blockSet.Value1Type dest) {
					// A fresh list is built so the copy and the source do not share one list; this
					// throws if Values is null.
					dest.Values = Values.Select(o1 => o1).ToBindingList();
					return dest;
				}
				
				public override string ToString() {
					var vals = new string[] {
						Values == null ? "" : Values.Select(o1 => (o1 != null ? o1.ToString() : "")).Join(", ")
					};
					return vals.Where(o1 => o1 != "").Join(", ");
				}
				
				public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
					if (ctx == null) ctx = new MappingContextBase();
					if (_n == null) {
						_n = new Node { Name = @"Value1Type" };
					}
					Node n;
					if (ctx.TryGetNode(this, out n)) {
						_n.AddChildrenFromTypeNode(n);
						return _n;
					}
					
					ctx.AddNode(this, _n);
					if (Values != null && Values.Any()) {
						// All list items are shown as one node whose value is the items joined
						// with ", ", with null items shown as "". No node is added for an empty
						// list.
						_n.Add(new Node { Name = @"Values", Label = @"xs:derivationControl", Description = @"A utility type, not for public use", ValueObj=Values.Select(o1 => o1 ?? "").Join(", "), Value=(Values.Select(o1 => o1 ?? "").Join(", ")) ?? "", MinOccurs = 0, MaxOccurs = int.MaxValue});
					}
					
					_n.ValueObj = this;
					return _n;
				}
			}
			#endregion
		}
		#endregion
	}
	#endregion
	#endregion
}
#pragma warning restore 
