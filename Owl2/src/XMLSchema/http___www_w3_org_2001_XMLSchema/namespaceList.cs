/*
 * Models the XML Schema namespaceList value as a choice: either one of the tokens "##any" or
 * "##other" held in Value0, or a list held in Value1 whose items each hold either
 * "##targetNamespace"/"##local" or any other string as a URI. Text parsing goes top-down.
 * namespaceList tests for its two tokens and otherwise hands the text to Value1Type, which splits
 * it on spaces and parses each piece as an item. Property setters raise change notifications and
 * link children back through __Parent. CopyTo deep-copies through a MappingContext, and ToNode
 * builds a Node tree, reusing nodes the context has already seen. Validate reports enumeration and
 * empty-choice violations into a ValidationContext, framed by the context's before and after
 * hooks.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
		/// <summary>
		/// When both alternatives are set, GetValue, SerializeToString, ToNode and Validate all
		/// give Value0 precedence over Value1.
		/// </summary>
		[Field(NodeUri="http://www.w3.org/2001/XMLSchema:namespaceList", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
		public class namespaceList : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice {
			
			public event PropertyChangedEventHandler PropertyChanged;
			
			/// <summary>
			/// Any exception from a PropertyChanged handler is traced and swallowed, so one failing
			/// subscriber cannot abort the setter. NotifyListener still runs afterwards in every
			/// case.
			/// </summary>
			protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
				try {
					if(PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				} catch(Exception ex) {
					Trace.WriteLine(ex.ToString());
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			/// <summary>
			/// InitDefaults gives a new instance an empty Value1, so Value1 is non-null while
			/// Value0 is null.
			/// </summary>
			public namespaceList(){InitDefaults();}

			/// <summary>
			/// Passing false leaves both alternatives null, which Validate reports as
			/// NonEmptyChoiceRequired.
			/// </summary>
			public namespaceList(Boolean initDefaults) { 
				if(initDefaults) InitDefaults();
			}

			public virtual void InitDefaults() {
				Value1 = new namespaceList.Value1Type();
			}

			
			[Field(Label = "xs:token", Enumeration=new[]{"##any","##other"}, Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:namespaceList:Value0")]
			public String Value0 {
				get {
					return _Value0;
				}
				set {
					// String != compares by value, so assigning an equal string raises no
					// notification.
					if(value != _Value0) {
						_Value0 = value;
						NotifyPropertyChanged("Value0");
					}
				}
			}
			protected String _Value0;

			
			[Field(Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:namespaceList:Value1")]
			public namespaceList.Value1Type Value1 {
				get {
					return _Value1;
				}
				set {
					// This check compares references only. An equal but distinct Value1Type still
					// replaces the old one and is re-parented.
					if(value == _Value1) return;
					_Value1 = value;
					// Only the incoming value gets its parent set; the previous Value1 keeps its
					// __Parent.
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged("Value1");
				}
			}
			protected namespaceList.Value1Type _Value1;

			[NotMapped]
			[Field(Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:namespaceList:__Parent")]
			[XmlIgnore]
			public Object __Parent {
				set;
				get;
			}

			/// <summary>
			/// Value0 is assigned directly, since strings are immutable. Value1 is deep-copied into
			/// whatever instance ctx.GetInstance supplies for it, and a null source Value1 clears
			/// the destination's. AfterCopy runs last, once dest is fully populated.
			/// </summary>
			public namespaceList CopyTo(namespaceList dest, MappingContext ctx) {
				CopyToAtomic(dest);
				if(Value1 != null)
					dest.Value1 = Value1.CopyTo(ctx.GetInstance<namespaceList.Value1Type>(Value1), ctx);
				else
					dest.Value1 = null;
				ctx.AfterCopy(this, dest);
				return dest;
			}

			public Object Clone() {
				// new namespaceList() already carries a default Value1; CopyTo replaces it or sets
				// it to null.
				return CopyTo(new namespaceList(), new MappingContext());
			}

			public namespaceList CopyToAtomic(namespaceList dest)
			{
				dest.Value0 = Value0;
				return dest;
			}

			/// <summary>
			/// Returns the first non-null alternative in precedence order, or null when neither is
			/// set.
			/// </summary>
			public Object GetValue(){
				if(Value0 != null)
					return Value0;
				if(Value1 != null)
					return Value1;
				return null;
			}

			public override String ToString() {
				// Value1+"" yields "" for a null Value1, and empty entries are then dropped. For
				// example, Value0 "##any" with an empty Value1 gives just "##any".
				var values = new [] {
					Value0 ?? "", Value1+""
				}.Where(o => o != "");
				return values.Join(", ");
			}
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
				if(ctx == null)
					ctx = new MappingContextBase();
				if(_n == null)
					_n = new Node{Name="namespaceList"};
				Node existingNode;
				// If the context already holds a node for this object, its children are copied
				// into _n instead of walking the object again. This lets shared or repeated
				// references map to one subtree.
				if(ctx.TryGetNode(this, out existingNode)) {
					_n.AddChildrenFromTypeNode(existingNode);
					return _n;
				}
				// The object is registered before its alternatives are visited, so a nested
				// reference back to it hits the lookup above.
				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				// The return value is the node built for the chosen alternative: what ctx.AddNode
				// returns for a fresh Value0 node, or Value1's own node. It is not _n.
				if(Value0 != null)
					return ctx.AddNode(this, new Node{Name="Value0",Label="xs:token",Value=""+Value0,ValueObj=Value0,MinOccurs=1,MaxOccurs=1});
				else if(Value1 != null)
					return Value1.ToNode(new Node{Name="Value1",Label="Value1",ValueObj=Value1,MinOccurs=1,MaxOccurs=1}, ctx);
				return _n;
			}

			public string SerializeToString() {
					// Value0 wins. Otherwise the list is written space-separated, and null comes
					// back when neither alternative is set.
					if(Value0 != null)
						return Value0;
					if(Value1 != null)
						return Value1.SerializeToString();
				return null;
			}

			public virtual void Serialize(XmlWriter xw) {
				// Writes only text content; SerializeAsElement adds the surrounding element.
				XmlUtil.WriteValue(xw, SerializeToString());
			}

			/// <summary>Serializes this instance with element name "namespaceList"</summary>
			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement("namespaceList","http://www.w3.org/2001/XMLSchema");
				Serialize(xw);
				xw.WriteEndElement();
			}

			public static namespaceList DeserializeFromString(string val, namespaceList o = null, IExceptionTracker xr = null, Object src = null) {
				if(o == null)
					o = new namespaceList();
				// The match is exact and case-sensitive, and null is compared as "". If an
				// existing o is passed in, a token match sets Value0 but leaves its current Value1
				// in place.
				if(new[] { "##any", "##other" }.Contains(val ?? "")) {
					o.Value0 = val;
					return o;
				}
					// Any other text is treated as a list. A null val reaches Value1Type's
					// val.Split and throws NullReferenceException.
					o.Value1 = namespaceList.Value1Type.DeserializeFromString(val, null, xr, null);
				return o;
			}

			public static namespaceList Deserialize(XmlReaderEx xr) {
				var o = new namespaceList();
				xr.ObjectParsingStart(o);
				// ReadElementContentAsString consumes the whole element. The reader also serves as
				// the exception tracker, and ObjectParsingStart/End bracket the parse.
				DeserializeFromString(xr.ReadElementContentAsString(), o, xr, null);
				xr.ObjectParsingEnd(o);
				return o;
			}

			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				// Only inspects the reader's current position and never advances it.
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}

			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				// The before and after hooks are skipped when a derived type's Validate calls in,
				// so that caller frames the validation once itself.
				if(!calledFromDerived)
					ctx.OnBeforeValidate(this, path, anonymous);
				// Only the winning alternative is checked; a set Value0 means Value1 is not
				// validated at all.
				if(Value0 != null) {
					if(!new[]{"##any", "##other"}.Contains(Value0 ?? ""))
						ctx.AddViolation(new SchemaViolation(path, "Enumeration", @"new []{""##any"", ""##other""}", Value0, Value0) {
    						XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd",
    						XsdLineNr = 991
						});
				} else if(Value1 != null)
					Value1.Validate(ctx, (path == null ? "" : path+"/") + 'Q'+@"{http://www.w3.org/2001/XMLSchema}Value1" + (index == null ? "" : "["+(index+1)+"]"), false, false, 0);
				else
					ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
				if(!calledFromDerived)
					ctx.Validate(this, path, anonymous);
			}
			/// <summary>
			/// Applies the same enumeration check as Validate, without the hooks or the
			/// empty-choice check.
			/// </summary>
			public void ValidateValue0(ValidationContext ctx, string path=null) {
				if(Value0 != null) {
					if(!new[]{"##any", "##other"}.Contains(Value0 ?? ""))
						ctx.AddViolation(new SchemaViolation(path, "Enumeration", @"new []{""##any"", ""##other""}", Value0, Value0) {
    						XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd",
    						XsdLineNr = 991
						});
				}
			}
			/// <summary>
			/// Unlike Validate, this builds the child path without an index suffix.
			/// </summary>
			public void ValidateValue1(ValidationContext ctx, string path=null) {
				if(Value1 != null)
					Value1.Validate(ctx, (path == null ? "" : path+"/") + 'Q'+@"{http://www.w3.org/2001/XMLSchema}Value1", false, false, 0);
			}

			
			/// <summary>
			/// Holds the list alternative as a BindingList of items, written to text as a
			/// space-separated sequence.
			/// </summary>
			[Field(NodeUri="http://www.w3.org/2001/XMLSchema:namespaceList:Value1Type", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
			public class Value1Type : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
				
				public event PropertyChangedEventHandler PropertyChanged;
				
				protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
					try {
						if(PropertyChanged != null)
							PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
					} catch(Exception ex) {
						Trace.WriteLine(ex.ToString());
					}
					this.NotifyListener(new PropertyChangedEventArgs(propertyName));
				}
				
				public Value1Type(){
					// Assigning through the property attaches the ListChanged handler to the new
					// list.
					Values = new BindingList<Value1Type.ItemType_d1>();
					InitDefaults();
				}

				/// <summary>
				/// This constructor creates no list, so Values stays null. SerializeToString then
				/// fails in Select on the null source, while ToString and ToNode tolerate null.
				/// </summary>
				public Value1Type(Boolean initDefaults) { 
					if(initDefaults) InitDefaults();
				}

				public virtual void InitDefaults() {
				}

				
				[Field(Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:namespaceList:Value1Type:Values")]
				public BindingList<namespaceList.Value1Type.ItemType_d1> Values {
					get {
						return _Values;
					}
					set {
						// This check compares references, so reassigning the same list attaches no
						// second handler.
						if(value == _Values) return;
						_Values = value;
						if(value != null) {
							// Existing items are re-parented to this object; items added later are
							// handled by the ListChanged subscription below.
							foreach(var o in value) {
								o.__Parent = this;
							}
							Values.ListChanged += (sender, e) => {
								// Only ItemAdded sets a parent, and null entries are skipped.
								// Every change type, including removals and resets, still notifies
								// listeners.
								if(e.ListChangedType == ListChangedType.ItemAdded && Values[e.NewIndex] != null) {
									Values[e.NewIndex].__Parent = this;
								}
								this.NotifyListener(new PropertyChangedEventArgs("Values"));
							};
						}
						NotifyPropertyChanged("Values");
					}
				}
				protected BindingList<namespaceList.Value1Type.ItemType_d1> _Values;

				[XmlIgnore]
				[NotMapped]
				[Field(Required=true, Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:namespaceList:Value1Type:__Parent")]
				public Object __Parent {
					set;
					get;
				}

				public Value1Type CopyTo(Value1Type dest, MappingContext ctx) {
					// A non-empty source produces a new list of item copies, assigned through the
					// setter so that parents and the handler are set up. An empty or null source
					// instead clears dest's existing list in place, and a null dest list stays
					// null.
					if(Values != null && Values.Any())
						dest.Values = Values.Select(o => o.CopyTo(ctx.GetInstance<ItemType_d1>(o), ctx)).ToBindingList();
					else if(dest.Values != null)
						dest.Values.Clear();
					ctx.AfterCopy(this, dest);
					return dest;
				}

				public Object Clone() {
					return CopyTo(new Value1Type(), new MappingContext());
				}

				/// <summary>
				/// This type has no scalar fields, so dest comes back unchanged.
				/// </summary>
				public Value1Type CopyToAtomic(Value1Type dest){
					return dest;
				}

				public override String ToString() {
					var values = new [] {
						Values==null ? "" : Values.Select(o => ""+o).Join(", ")
					}.Where(o => o != "");
					return values.Join(", ");
				}
				public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
					if(ctx == null)
						ctx = new MappingContextBase();
					if(_n == null)
						_n = new Node{Name="Value1Type"};
					Node existingNode;
					int _i;
					if(ctx.TryGetNode(this, out existingNode)) {
						_n.AddChildrenFromTypeNode(existingNode);
						return _n;
					}
					ctx.AddNode(this, _n);
					// OfType<ITree> drops null entries, so Index counts only the non-null items.
					// For example, items [a, null, b] get indices 0 and 1.
					if(Values != null) {
						_i = 0;
						foreach(var o in Values.OfType<ITree>()) {
							_n.Add(o.ToNode(new Node{Name="Values",Label="Values",ValueObj=o,Index=_i,MinOccurs=0,MaxOccurs=int.MaxValue}, ctx));
							_i++;
						}
					}
					_n.ValueObj = this;
					return _n;
				}

				public string SerializeToString() {
					return Values.Select(o => o.SerializeToString()).Join(" ");
				}

				public virtual void Serialize(XmlWriter xw) {
					XmlUtil.WriteValue(xw, SerializeToString());
				}

				/// <summary>Serializes this instance with element name "Value1Type"</summary>
				public virtual void SerializeAsElement(XmlWriter xw) {
					xw.WriteStartElement("Value1Type","http://www.w3.org/2001/XMLSchema");
					Serialize(xw);
					xw.WriteEndElement();
				}

				/// <summary>
				/// Splits only on the space character and drops empty pieces. "##local
				/// ##targetNamespace" gives two items, while tabs or newlines stay inside an item.
				/// </summary>
				public static Value1Type DeserializeFromString(string val, Value1Type o = null, IExceptionTracker xr = null, Object src = null) {
					if(o == null)
						o = new Value1Type();
						// The list is replaced wholesale through the setter. An empty string
						// yields an empty list.
						o.Values = new BindingList<ItemType_d1>(val.Split(new[]{' '}, StringSplitOptions.RemoveEmptyEntries).Select(s => ItemType_d1.DeserializeFromString(s, null, xr, null)).ToArray());
					return o;
				}

				public static Value1Type Deserialize(XmlReaderEx xr) {
					var o = new Value1Type();
					xr.ObjectParsingStart(o);
					DeserializeFromString(xr.ReadElementContentAsString(), o, xr, null);
					xr.ObjectParsingEnd(o);
					return o;
				}

				public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
					return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
				}

				public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
					if(!calledFromDerived)
						ctx.OnBeforeValidate(this, path, anonymous);
					// Every item is validated under the same path, with no per-item index.
					ValidateValues(ctx, path);
					if(!calledFromDerived)
						ctx.Validate(this, path, anonymous);
				}
				public void ValidateValues(ValidationContext ctx, string path=null) {
					// An empty or null list adds no violation here.
					if(Values != null && Values.Count() > 0) {
						var i = 0;
						foreach(var _o1 in Values) {
							_o1.Validate(ctx, path, false, false, 0);
							i++;
						}
					}
				}

				
				/// <summary>
				/// One list entry, a choice between a token in Value0 and a URI string in
				/// xs_anyURI.
				/// </summary>
				[Field(Label = "xs:anyURI", NodeUri="http://www.w3.org/2001/XMLSchema:namespaceList:Value1Type:ItemType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
				public class ItemType_d1 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice {
					
					public event PropertyChangedEventHandler PropertyChanged;
					
					protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
						try {
							if(PropertyChanged != null)
								PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
						} catch(Exception ex) {
							Trace.WriteLine(ex.ToString());
						}
						this.NotifyListener(new PropertyChangedEventArgs(propertyName));
					}
					
					public ItemType_d1(){InitDefaults();}

					public ItemType_d1(Boolean initDefaults) { 
						if(initDefaults) InitDefaults();
					}

					public virtual void InitDefaults() {
					}

					
					[Field(Label = "xs:token", Enumeration=new[]{"##targetNamespace","##local"}, Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:namespaceList:Value1Type:ItemType:Value0")]
					public String Value0 {
						get {
							return _Value0;
						}
						set {
							if(value != _Value0) {
								_Value0 = value;
								NotifyPropertyChanged("Value0");
							}
						}
					}
					protected String _Value0;

					
					[Field(Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:namespaceList:Value1Type:ItemType:xs_anyURI")]
					public String xs_anyURI {
						get {
							return _xs_anyURI;
						}
						set {
							if(value != _xs_anyURI) {
								_xs_anyURI = value;
								NotifyPropertyChanged("xs_anyURI");
							}
						}
					}
					protected String _xs_anyURI;

					
					/// <summary>
					/// Unlike namespaceList, the chosen string is stored as this node's own Value
					/// and no child node is created.
					/// </summary>
					public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
						if(ctx == null)
							ctx = new MappingContextBase();
						if(_n == null)
							_n = new Node{Name="ItemType"};
						Node existingNode;
						if(ctx.TryGetNode(this, out existingNode)) {
							_n.AddChildrenFromTypeNode(existingNode);
							return _n;
						}
						ctx.AddNode(this, _n);
						_n.ValueObj = this;
						if(Value0 != null) {
							_n.Value = ""+Value0;
							return _n;
						} else
						if(xs_anyURI != null) {
							_n.Value = ""+xs_anyURI;
							return _n;
						}
						return _n;
					}

					public string SerializeToString() {
							if(Value0 != null)
								return Value0;
							if(xs_anyURI != null)
								return xs_anyURI;
						return null;
					}

					public virtual void Serialize(XmlWriter xw) {
						XmlUtil.WriteValue(xw, SerializeToString());
					}

					/// <summary>Serializes this instance with element name "ItemType"</summary>
					public virtual void SerializeAsElement(XmlWriter xw) {
						xw.WriteStartElement("ItemType","http://www.w3.org/2001/XMLSchema");
						Serialize(xw);
						xw.WriteEndElement();
					}

					public static ItemType_d1 DeserializeFromString(string val, ItemType_d1 o = null, IExceptionTracker xr = null, Object src = null) {
						if(o == null)
							o = new ItemType_d1();
						// Text outside the two tokens is stored in xs_anyURI as-is, with no format
						// check. For example, "##other" inside a list becomes an xs_anyURI item.
						if(new[] { "##targetNamespace", "##local" }.Contains(val ?? "")) {
							o.Value0 = val;
							return o;
						}
							o.xs_anyURI = val;
						return o;
					}

					public static ItemType_d1 Deserialize(XmlReaderEx xr) {
						var o = new ItemType_d1();
						xr.ObjectParsingStart(o);
						DeserializeFromString(xr.ReadElementContentAsString(), o, xr, null);
						xr.ObjectParsingEnd(o);
						return o;
					}

					public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
						return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
					}

					public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
						if(!calledFromDerived)
							ctx.OnBeforeValidate(this, path, anonymous);
						// Only an unknown token in Value0 or an entirely empty item produces a
						// violation; xs_anyURI content is never examined.
						if(Value0 != null) {
							if(!new[]{"##targetNamespace", "##local"}.Contains(Value0 ?? ""))
								ctx.AddViolation(new SchemaViolation(path, "Enumeration", @"new []{""##targetNamespace"", ""##local""}", Value0, Value0) {
    								XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd",
    								XsdLineNr = 1005
								});
						} else
						if(xs_anyURI == null)
							ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
						if(!calledFromDerived)
							ctx.Validate(this, path, anonymous);
					}
					public void ValidateValue0(ValidationContext ctx, string path=null) {
						if(Value0 != null) {
							if(!new[]{"##targetNamespace", "##local"}.Contains(Value0 ?? ""))
								ctx.AddViolation(new SchemaViolation(path, "Enumeration", @"new []{""##targetNamespace"", ""##local""}", Value0, Value0) {
    								XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd",
    								XsdLineNr = 1005
								});
						}
					}
					public void ValidateXs_anyURI(ValidationContext ctx, string path=null) {
						if(xs_anyURI != null){
						}
					}

					
					[NotMapped]
					[XmlIgnore]
					[Field(Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:namespaceList:Value1Type:ItemType:__Parent")]
					public Object __Parent {
						set;
						get;
					}

					/// <summary>
					/// Only string fields exist here, so the copy is the atomic copy followed by
					/// AfterCopy.
					/// </summary>
					public ItemType_d1 CopyTo(ItemType_d1 dest, MappingContext ctx) {
						CopyToAtomic(dest);
						ctx.AfterCopy(this, dest);
						return dest;
					}

					public Object Clone() {
						return CopyTo(new ItemType_d1(), new MappingContext());
					}

					public ItemType_d1 CopyToAtomic(ItemType_d1 dest){
						dest.Value0 = Value0;
						dest.xs_anyURI = xs_anyURI;
						return dest;
					}

					public Object GetValue(){
						// Returns the token first, then the URI, or null when both are unset.
						if(Value0 != null)
							return Value0;
						if(xs_anyURI != null)
							return xs_anyURI;
						return null;
					}

					public override String ToString() {
						var values = new [] {
							Value0 ?? "", xs_anyURI ?? ""
						}.Where(o => o != "");
						return values.Join(", ");
					}
				}
			}
		}
		}
