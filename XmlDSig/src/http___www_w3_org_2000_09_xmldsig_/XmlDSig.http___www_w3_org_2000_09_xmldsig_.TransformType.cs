/*
 * Holds one xmldsig Transform entry: a required Algorithm attribute, a list of choice items that
 * each carry either a foreign-namespace element (any) or an XPath string, and optional mixed text.
 * Deserialize walks an XmlReaderEx over the element and its children, building choice items while
 * __choiceType_0.CanDeserialize accepts the current element. Serialize writes the attribute, then
 * the children, then the text. Validate reports violations to a ValidationContext, CopyTo and
 * Clone copy through a MappingContext, and ToNode builds a Node tree that is cached per object in
 * an INodeMap. Property setters keep each choice item's __Parent pointing at its owning
 * TransformType and raise change notifications.
 */
using System;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
	#region Class ' TransformType '
	[global::obvaRel.Util.Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:TransformType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd")]
	public class TransformType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::obvaRel.Xsd.IMixedContent, global::System.ICloneable
	{

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged, then calls NotifyListener with the same property name.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// A handler that throws is caught and traced, so a failing subscriber does not abort
			// the setter that called this method, and NotifyListener still runs.
			try
			{
				if(PropertyChanged != null)
					PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Backing list for _choice_0. The setter attaches a ListChanged handler to whichever list
		/// is assigned here.
		/// </summary>
		protected global::System.ComponentModel.BindingList<__choiceType_0> __choice_0;
		protected string _Algorithm;

		/// <summary>
		/// Starts with an empty list, so Serialize and Validate have a collection to walk.
		/// InitDefaults is an empty virtual hook.
		/// </summary>
		public TransformType()
		{
			_choice_0 = new global::System.ComponentModel.BindingList<__choiceType_0>(); 
			InitDefaults();
		}

		/// <summary>
		/// Leaves __choice_0 null. Serialize, Validate_choice_0, ToString and ToNode each test for
		/// null before iterating.
		/// </summary>
		public TransformType(bool initDefaults)
		{
			if(initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		#region IMixedContent implementation
		string _MixedContent;
		/// <summary>
		/// Written after the child elements by Serialize. Deserialize never assigns it.
		/// </summary>
		public string __MixedContent
		{
			get { return _MixedContent; }
			set { _MixedContent = value; }
		}
		#endregion

		/// <summary>
		/// Writes only attributes, children and text into the element the caller has already
		/// opened. SerializeAsElement adds the start and end tags around it.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			xw.WriteAttribute(Algorithm, "Algorithm");
			if(__choice_0 != null)
			foreach(var e in __choice_0)
			{
				xw.WriteOpaqueSerializableElement(e);
			}
			// Null and empty text are both skipped, so no text node is written for either.
			if(!String.IsNullOrEmpty(__MixedContent)) xw.WriteValue(__MixedContent);
		}

		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("TransformType", "http://www.w3.org/2000/09/xmldsig#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on the element itself. It returns with the reader
		/// moved past the element's end tag, or past the element if it is empty.
		/// </summary>
		public static TransformType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{
			var o = new TransformType();
			// MoveToAttribute leaves the reader on the attribute, so MoveToElement must run before
			// IsEmptyElement and Read are used.
			if(xr.MoveToAttribute("Algorithm", ""))
				xr.Try( () => o.Algorithm = xr.ReadContentAsString());
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// Records the element's own depth so the skip loop below can find its matching end
				// tag.
				var _count_1 = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Skips whitespace and comments so that the first CanDeserialize check sees the
				// first child element.
				xr.SkipNonElement();
				{
					var _col = new global::System.ComponentModel.BindingList<TransformType.__choiceType_0>();
					// __choiceType_0.CanDeserialize ignores the name arguments passed here. It
					// accepts any element from a namespace other than xmldsig, or an xmldsig XPath
					// element, so the loop stops at the first xmldsig element that is not XPath.
					while(__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2000/09/xmldsig#"))
					{
						_col.Add(__choiceType_0.Deserialize(xr));
						xr.SkipNonElement();
					}
					// Replaces the list created by the constructor and goes through the setter, so
					// every parsed item gets this object as __Parent.
					o._choice_0 = _col;
				}
				// Any children left unconsumed are read past until the reader returns to the start
				// depth, which lands on this element's end tag.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
					while(xr.Read())
						if(xr.Depth == _count_1) break;
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag, or past the empty element, so the caller's reader sits on
			// the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		#region Factory Methods
		/// <summary>
		/// Collects errors instead of failing on the first one. A parse exception and a
		/// leftover-content NotFullyParsedException are both handed to the reader, and
		/// ThrowExceptionsIfAny runs before anything is returned.
		/// </summary>
		public static TransformType Deserialize(System.IO.Stream sr, string path = null)
		{
			using(var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				TransformType o = null;
				try
				{
					o = TransformType.Deserialize(xr);
					// Content left after the root element, for example a second top-level element,
					// counts as an error.
					if(!xr.EOF)
						xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static TransformType Deserialize(string s)
		{
			return TransformType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), null);
		}

		public static TransformType DeserializeFromFile(string path)
		{
			using(var fs = global::System.IO.File.OpenRead(path))
			{
				return Deserialize(fs, null);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous. The file is buffered in memory and then parsed
		/// synchronously.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<TransformType> DeserializeFromFileAsync(string path)
		{
			using(var ms = new global::System.IO.MemoryStream())
			using(var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the position at the end of the stream, so without this rewind
				// the reader would see no content.
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		#endregion

		/// <summary>
		/// Matches only when the reader is on an Element node with the given local name and
		/// namespace URI.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		#region Validation
		/// <summary>
		/// When calledFromDerived is true, the OnBeforeValidate and final ctx.Validate hooks are
		/// skipped so that a derived type can run them once itself.
		/// </summary>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			if(anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}Transform");
				path = path == null ? "Q{http://www.w3.org/2000/09/xmldsig#}Transform" + (index == null ? "" : "[" + (index + 1) + "]") : path + "/Q{http://www.w3.org/2000/09/xmldsig#}Transform" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			// Choice items are validated before Algorithm, so their violations are recorded first.
			Validate_choice_0(ctx, path);
			ValidateAlgorithm(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void Validate_choice_0(global::obvaRel.Xsd.ValidationContext ctx, string path = null  /* TransformType */)
		{
			if(_choice_0 != null && _choice_0.Count() > 0)
			{
				int i0 = 0;
				foreach(var __val in _choice_0)
				{
					// Each item receives the same parent path with a zero-based position: 0, 1, 2
					// and so on.
					__val.Validate(ctx, path, anonymous: true, index: i0++);
				}
			}
		}

		public void ValidateAlgorithm(global::obvaRel.Xsd.ValidationContext ctx, string path = null  /* TransformType */)
		{
			// Only null is rejected, so an empty Algorithm string passes this check.
			if(Algorithm == null)
			{
				ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@Algorithm]", "Required")
					{ XsdPath = "C:\\git\\belrolix\\Data\\xsd\\xmldsig-core-schema.xsd", XsdLineNr = 106 }
				);
			}
		}
		#endregion

		/// <summary>
		/// Dấu chọn lựa
		/// </summary>
		[global::obvaRel.Util.Field(Label = "_choice_0", Optional = true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:TransformType:_choice_0")]
		public global::System.ComponentModel.BindingList<__choiceType_0> _choice_0
		{
			get { return __choice_0; }
			set
			{
				// Reassigning the same list instance does nothing, so its handler is not attached
				// a second time.
				if(value != __choice_0)
				{
					__choice_0 = value;
					if(value != null)
					{
						// Items already in the new list are re-parented here, because ListChanged
						// only reports items added later.
						foreach(var __val in value)
						{
							__val.__Parent = this;
						}
						// Items added afterwards get __Parent set on ItemAdded. Every list change,
						// including removals, is forwarded to NotifyListener as a _choice_0
						// change.
						__choice_0.ListChanged += (sender, e) =>
						{
							if(e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded && _choice_0[e.NewIndex] != null)
							{
								_choice_0[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("_choice_0"));
						};
					}
					NotifyPropertyChanged("_choice_0");
				}
			}
		}

		/// <summary>
		/// Thông tin thuật toán sử dụng để điển đổi dữ liệu&#10;
		/// </summary>
		[global::obvaRel.Util.Field(Label = "Algorithm", Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:TransformType:Algorithm")]
		public string Algorithm
		{
			get { return _Algorithm; }
			set
			{
				// String inequality compares values, so assigning equal text raises no
				// notification.
				if(value != _Algorithm)
				{
					_Algorithm = value;
					NotifyPropertyChanged("Algorithm");
				}
			}
		}

		#region ICloneable & IMapComparable implementation
		/// <summary>
		/// Copies Algorithm, then rebuilds the choice list from copies obtained through
		/// ctx.GetInstance. An empty or null source list clears the destination's existing list in
		/// place instead of replacing it. AfterCopy runs last.
		/// </summary>
		public TransformType CopyTo(TransformType dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			// Assigning through the setter makes dest the __Parent of the copied items.
			if(_choice_0 != null && _choice_0.Any())
				dest._choice_0 = _choice_0.Select(o => o.CopyTo(ctx.GetInstance<__choiceType_0>(o), ctx)).ToBindingList();
			else if(dest._choice_0 != null) dest._choice_0.Clear();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Each clone uses a fresh MappingContext, so no instances are shared with earlier copies.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new TransformType(), new MappingContext());
		}
		public TransformType CopyToAtomic(TransformType dest)
		{
			dest.Algorithm = Algorithm;
			return dest;
		}
		#endregion

		#region NotMapped fields
		[global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:TransformType:__Parent")]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get; set; }
		#endregion

		/// <summary>
		/// Joins the non-empty parts with ", ". For example, choices "a" and "b" with Algorithm "x"
		/// give "a, b, x". A choice whose ToString returns null contributes an empty string.
		/// </summary>
		public override string ToString()
		{
			var _fieldsValues = new[]
			{
				_choice_0 == null ? "" : _choice_0.Select(o => ""+o).Join(", "),
				Algorithm == null ? "" : ""+ Algorithm
			};
			return _fieldsValues.Where(o => o != "")
				.Join(", ");
		}

		/// <summary>
		/// If this object is already in ctx, the existing node is returned. That stops repeated or
		/// cyclic conversion when the same object is reached twice.
		/// </summary>
		public global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
			global::obvaRel.Xsd.Node existingNode;
			if(ctx.TryGetNode(this, out existingNode)) return existingNode; // Already converted
			if(_n == null)
				_n = new global::obvaRel.Xsd.Node
				{
					Name = "TransformType"
				};
			// The Algorithm node is always added, even when Algorithm is null, in which case its
			// Value is "".
			_n.Add(new global::obvaRel.Xsd.Node 
				{ 
					Name = "Algorithm", 
					Label = "Algorithm",
					Value = Algorithm == null ? "" : ""+Algorithm,
					ValueObj = Algorithm,
					MinOccurs = 1, 
					MaxOccurs = 1 
				});
			if(_choice_0 != null)
			{
				var index = 0;
				// Only items that implement ITree are converted. Index counts those items alone,
				// starting at 0.
				foreach(ITree item in _choice_0.OfType<ITree>())
				{
					_n.Add(item.ToNode(new global::obvaRel.Xsd.Node {
						Name = "_choice_0",
						Label = "_choice_0",
						ValueObj = item,
						Index = index,
						MinOccurs = 0, 
						MaxOccurs = Int32.MaxValue
					}, ctx));
					index ++;
				}
			}
			// The node is registered in ctx under this object before it is returned.
			_n.ValueObj = this;
			return ctx.AddNode(this, _n);
		}

		#region Class ' __choiceType_0 '
		/// <summary>
		/// Holds one choice item of TransformType, with either any or XPath set; when both are set,
		/// any is used. Parsing, validation, GetValue, ToString and ToNode all check any before
		/// XPath. Serialize writes any if it is set and then calls WriteElement for XPath in every
		/// case.
		/// </summary>
		[global::obvaRel.Util.Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:TransformType:_choice_0")]
		public class __choiceType_0 : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.IChoice
		{

			/// <summary>
			/// Occurs when a property value changes.
			/// </summary>
			public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Works like the outer class's NotifyPropertyChanged: handler exceptions are traced,
			/// and NotifyListener still runs.
			/// </summary>
			protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				try
				{
					if(PropertyChanged != null)
						PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
				catch(Exception e)
				{
					System.Diagnostics.Trace.WriteLine(e.ToString());
				}
				this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			protected object _any;
			protected string _XPath;

			public virtual void Serialize(System.Xml.XmlWriter xw)
			{
				if(any != null)
				{
					global::obvaRel.Xsd.DeserializerMapper.Serialize(any, xw);
				}
				// WriteElement is called even when any was written above, so whether an XPath
				// element appears depends on how that helper treats a null XPath.
				xw.WriteElement(XPath, "XPath", "http://www.w3.org/2000/09/xmldsig#");
			}

			public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
			{
				xw.WriteStartElement("_choice_0", "http://www.w3.org/2000/09/xmldsig#");
				Serialize(xw);
				xw.WriteEndElement();
			}

			/// <summary>
			/// A foreign-namespace element takes priority over XPath. If neither matches, an empty
			/// item is returned and the reader does not move, so callers check CanDeserialize
			/// first.
			/// </summary>
			public static __choiceType_0 Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
			{
				var o = new __choiceType_0();
				xr.ObjectParsingStart(o);
				// "##other" selects elements from namespaces other than the xmldsig namespace
				// passed here.
				if(global::obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#"))
					o.any = global::obvaRel.Xsd.DeserializerMapper.Deserialize(xr);
				else if(xr.IsElement("XPath", "http://www.w3.org/2000/09/xmldsig#"))
					xr.Try( () => o.XPath = xr.ReadElementContentAsString());
				xr.ObjectParsingEnd(o);
				return o;
			}

			/// <summary>
			/// The localName and ns arguments are not used. The test is the same one Deserialize
			/// uses to pick a branch.
			/// </summary>
			public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
			{
				return
					global::obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "##other", "http://www.w3.org/2000/09/xmldsig#") ||
					xr.IsElement("XPath", "http://www.w3.org/2000/09/xmldsig#");
			}


			#region Validation
			/// <summary>
			/// A set any is validated only if it implements IValidatable, and it always receives
			/// index 0. Having neither any nor XPath records NonEmptyChoiceRequired at the given
			/// path.
			/// </summary>
			public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

				if(any != null)
				{
					if(any is global::obvaRel.Xsd.IValidatable) ((global::obvaRel.Xsd.IValidatable)any).Validate(ctx, path, anonymous: true, index: 0);
				}
				else if(XPath == null)
				{
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired"));
				}
				if(!calledFromDerived) ctx.Validate(this, path, anonymous);
			}

			public void ValidateAny(global::obvaRel.Xsd.ValidationContext ctx, string path = null  /* __choiceType_0 */)
			{
				if(any != null)
				{
					if(any is global::obvaRel.Xsd.IValidatable) ((global::obvaRel.Xsd.IValidatable)any).Validate(ctx, path, anonymous: true, index: 0);
				}
			}

			public void ValidateXPath(global::obvaRel.Xsd.ValidationContext ctx, string path = null  /* __choiceType_0 */)
			{
				if(XPath != null)
				{
				}
			}
			#endregion

			[global::obvaRel.Util.Field(Label = "any", Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:TransformType:_choice_0:any")]
			public object any
			{
				get { return _any; }
				set
				{
					if(value != _any)
					{
						_any = value;
						NotifyPropertyChanged("any");
					}
				}
			}

			/// <summary>
			/// XPath in http://www.w3.org/TR/xpath.&#10;
			/// </summary>
			[global::obvaRel.Util.Field(Label = "XPath", Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:TransformType:_choice_0:XPath")]
			public string XPath
			{
				get { return _XPath; }
				set
				{
					if(value != _XPath)
					{
						_XPath = value;
						NotifyPropertyChanged("XPath");
					}
				}
			}

			#region ICloneable & IMapComparable implementation
			/// <summary>
			/// XPath is copied by value, while any is assigned by reference, so the copy and the
			/// source share the same any object.
			/// </summary>
			public TransformType.__choiceType_0 CopyTo(TransformType.__choiceType_0 dest, MappingContext ctx)
			{
				CopyToAtomic(dest);
				if(any != null) dest.any = any; else dest.any = null;
				ctx.AfterCopy(this, dest);
				return dest;
			}
			public object Clone()
			{
				return CopyTo(new TransformType.__choiceType_0(), new MappingContext());
			}
			public TransformType.__choiceType_0 CopyToAtomic(TransformType.__choiceType_0 dest)
			{
				dest.XPath = XPath;
				return dest;
			}
			#endregion

			#region NotMapped fields
			[global::obvaRel.Util.Field(Optional = false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:TransformType:_choice_0:__Parent")]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[global::System.Xml.Serialization.XmlIgnore]
			public object __Parent { get; set; }
			#endregion

			/// <summary>
			/// Returns the single chosen value: any first, then XPath, and null when neither is
			/// set.
			/// </summary>
			public object GetValue() { if(any != null) return any; else if(XPath != null) return XPath; else return null; }

			public override string ToString()
			{
				if(any != null) return any.ToString(); else if(XPath != null) return XPath.ToString();
				else return null;
			}

			/// <summary>
			/// ToNode returns whatever the chosen branch produces. The _n supplied by the parent is
			/// returned only when any and XPath are both null.
			/// </summary>
			public global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
			{
				if(ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
				global::obvaRel.Xsd.Node existingNode;
				if(ctx.TryGetNode(this, out existingNode)) return existingNode; // Already converted
				if(_n == null)
					_n = new global::obvaRel.Xsd.Node
					{
						Name = "_choice_0"
					};
				_n.ValueObj = this;
				// any must implement ITree here, otherwise the cast throws. Its node is built from
				// a fresh "any" node, not from _n.
				if(any != null)
				{
					return ((ITree)any).ToNode(new global::obvaRel.Xsd.Node 
						{ 
							Name = "any", 
							Label = "any", 
							ValueObj = any,
							MinOccurs = 1, 
							MaxOccurs = 1 
						}, ctx);
				}
				else if(XPath != null)
				{
					// Registers a new XPath leaf node for this object in ctx, in place of _n.
					return ctx.AddNode(this, new global::obvaRel.Xsd.Node 
						{ 
							Name = "XPath", 
							Label = "XPath", 
							Value = XPath == null ? "" : ""+XPath,
							ValueObj = XPath,
							MinOccurs = 1, 
							MaxOccurs = 1 
						});
				}
				else
				return ctx.AddNode(this, _n);
			}
		}
		#endregion
	}
	#endregion
}
