/*
 * Holds an XML element with an optional autor, a required ptext and a list of choice items, each
 * carrying either a ktext or a priloha. Property setters link each new child back through __Parent
 * and raise change notifications, so the object tree can be walked upward and observed. The
 * reader-based Deserialize consumes children in a fixed order and records problems on the reader
 * instead of throwing; the Stream overloads raise them once parsing ends. Validate builds path
 * strings and reports violations to a ValidationContext. The CopyTo overloads copy into this type
 * or into a textType from another namespace, and ToNode builds a display tree.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
	using System;
	using System.Diagnostics;
	using System.ComponentModel;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System.IO;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Linq;
	using System.Text;
	using System.Runtime.CompilerServices;
	using System.Numerics;
	using System.Threading.Tasks;
	
	/// <summary>
	/// The public constructor creates an empty choice list and a default ptext, so a new instance
	/// starts with both non-null.
	/// </summary>
	[Field(NodeUri = "http://tempuri.org/ds032002:_text_objType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _text_objType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Optional child: Validate reports nothing when it is null, and Serialize passes it to the
		/// writer as is.
		/// </summary>
		[Field(Label = "autor", Optional = true, NodeUri = "http://tempuri.org/ds032002:_text_objType:autor", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public  autor autor {
			get {  return _autor; }
			set
			{
				// Setting the same reference again skips the assignment, the __Parent update and
				// the notification; the previous value's __Parent is left untouched.
				if (value != _autor)
				{
					_autor = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged(); }
			}
		}
		protected autor _autor;
		
		/// <summary>
		/// Required child: InitDefaults fills it, and ValidatePtext records a Required violation
		/// when it is null.
		/// </summary>
		[Field(Label = "ptext", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_text_objType:ptext", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public  ptext ptext {
			get {  return _ptext; }
			set
			{
				if (value != _ptext)
				{
					_ptext = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged(); }
			}
		}
		protected ptext _ptext;
		
		[Field(Label = "_choice_0", Optional = true, NodeUri = "http://tempuri.org/ds032002:_text_objType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public  BindingList<__choiceType_0> _choice_0 {
			get {  return __choice_0; }
			set
			{
				// Replacing the list re-parents its current items and subscribes to the new list,
				// so items added later also get __Parent set.
				if (value != __choice_0)
				{
					__choice_0 = value;
					if (value != null) {
						foreach (var item in  value) {
							item.__Parent = this;
						}
#pragma warning disable CS0168
						value.ListChanged +=
							delegate(object sender, ListChangedEventArgs e) {
								// BindingList accepts null items, so the parent is only set on
								// non-null additions; every other change type still forwards a
								// "_choice_0" notification below.
								if (e.ListChangedType == ListChangedType.ItemAdded && _choice_0[e.NewIndex] != null) {
									_choice_0[e.NewIndex].__Parent = this;
								}
								this.NotifyListener(new PropertyChangedEventArgs("_choice_0"));
							};
#pragma warning restore CS0168
					}
					NotifyPropertyChanged(); }
			}
		}
		protected BindingList<__choiceType_0> __choice_0;
		
		#region Extension
		
		/// <summary>
		/// Excluded from XML and mapping; it is filled by the parent's setters, or by list handling
		/// for choice items.
		/// </summary>
		[XmlIgnore][NotMapped][Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_text_objType:__Parent")]
		public object __Parent
		{
			get; set; } = null;
		public _text_objType()
		{
			// The list is created before InitDefaults, so both defaults exist once the constructor
			// finishes.
			_choice_0 = new  BindingList<__choiceType_0>(); InitDefaults(); } 
		
		/// <summary>
		/// With false, ptext and the choice list both stay null; with true, only ptext is created
		/// and the list stays null.
		/// </summary>
		public _text_objType(bool initDefaults) { if (initDefaults) InitDefaults(); } 
			
		public virtual void InitDefaults()
		{
			this.ptext = new  ptext(); }
		#endregion
		#region Serialization
		
		/// <summary>
		/// Notifies attached property changed handlers that given value has changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged; 
		
		/// <summary>
		/// CallerMemberName supplies the setter's property name, e.g. "ptext" from the ptext
		/// setter. Handler exceptions are traced and swallowed, so the setter finishes and
		/// NotifyListener still runs.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex);
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Outputs XML serialized data.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			// Writes only the children, without an enclosing element; SerializeAsElement adds the
			// _text_objType wrapper.
			XmlUtil.WriteSerializableElement(xw, this.autor, @"autor", @"http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, this.ptext, @"ptext", @"http://tempuri.org/ds032002");
			// Choice items go through the opaque writer; Deserialize expects ktext or priloha
			// elements directly at this level, with no wrapper element per item.
			if (_choice_0 != null)
				foreach (var item in this._choice_0) XmlUtil.WriteOpaqueSerializableElement(xw, item);
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement(@"_text_objType", @"http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Parses XML data and creates corresponding _text_objType instance.
		/// </summary>
		public static _text_objType Deserialize(XmlReaderEx xr) {
			// Only the first attribute is checked: namespace declarations and schema-instance
			// attributes pass, and anything else is recorded on the reader while parsing goes on.
			if (xr.MoveToFirstAttribute()) {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2876 });
			}
			// The default constructor runs InitDefaults, so ptext is non-null even when the XML
			// has no ptext element.
			var __this = new _text_objType();
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's depth is kept so an unexpected-content recovery can skip forward
				// to this element's end tag.
				var __depth = xr.Depth;
				xr.ObjectParsingStart(__this);
				xr.Read();
				
				// Children are matched strictly in order autor, ptext, then choice items; an
				// element in the wrong position is not matched and falls through to the
				// unexpected-node check.
				if (autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002"))
					__this.autor = autor.Deserialize(xr);
				if (ptext.CanDeserialize(xr, "ptext", "http://tempuri.org/ds032002"))
					__this.ptext = ptext.Deserialize(xr);
				{
					var __deserialized = new BindingList<__choiceType_0>();
					// The choice CanDeserialize ignores its name and namespace arguments and
					// matches either a ktext or a priloha, so this loop reads consecutive ktext or
					// priloha elements until some other node appears.
					while (__choiceType_0.CanDeserialize(xr, null, null))
					{
						__deserialized.Add(__choiceType_0.Deserialize(xr));
					}
					__this._choice_0 = __deserialized;
				}
				
				// Anything left before the end tag is recorded, then skipped by reading until the
				// reader is back at the start depth, which is this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2876 });
					while (xr.Read()) { if (xr.Depth == __depth) break; }
				}
			}
			else xr.ObjectParsingStart(__this);
			// Moves past the end tag, or past the empty element, so the caller's reader sits on
			// the next node.
			xr.Read();
			xr.ObjectParsingEnd(__this);
			return __this;
		}
		/// <summary>
		/// Parses XML file and creates corresponding _text_objType instance.
		/// </summary>
		public static _text_objType Deserialize(Stream sr, string path=null) {
			// Exceptions thrown while parsing are added to those the reader already collected, and
			// all of them are raised together by ThrowExceptionsIfAny.
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_text_objType __this = null;
				try
				{
					__this = Deserialize(xr);
					// Content left after the root element, such as a second root, counts as an
					// error even when the root itself parsed cleanly.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return __this;
			}
		}
		
		/// <summary>
		/// Parses XML string and returns populated _text_objType.
		/// </summary>
		public static _text_objType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes and parsed through the Stream overload.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		/// <summary>
		/// Reads and parses XML file, and returns populated _text_objType instance.
		/// </summary>
		public static _text_objType DeserializeFromFile(string path) {
			using (var stream = File.OpenRead(path))
				return Deserialize(stream);
		}
		
		/// <summary>
		/// Reads and parses XML file, and returns populated _text_objType instance.
		/// </summary>
		public async static Task<_text_objType> DeserializeFromFileAsync(string path) {
			// The file is copied into memory asynchronously; only the read is async, and parsing
			// then runs synchronously on the buffered copy.
			using (var memoryStream = new MemoryStream())
			{
				using (var fileStream = File.OpenRead(path))
					await fileStream.CopyToAsync(memoryStream);
				// Rewinds the buffer, because CopyToAsync leaves its position at the end.
				memoryStream.Position = 0;
				return Deserialize(memoryStream);
			}
		}
		#endregion
		
		/// <summary>
		/// Checks if given XML node declares this type or given element.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// True only when the reader is on a start element with the given local name and
			// namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		#region Validation
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When called from a derived type, the before and after context hooks are skipped so
			// they run once for the whole object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				// In anonymous mode the path gets a one-based position from a counter shared
				// across the context, e.g. counter value 0 gives "[1]".
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}text_obj");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text_obj" + (index.HasValue ? "[" + (index + 1U) + "]" : "");
			}
			
			ValidateAutor(ctx, path);
			ValidatePtext(ctx, path);
			Validate_choice_0(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateAutor(ValidationContext ctx, string path = null)
		{
			if (this.autor != null) {
				// The child is validated with anonymous false, so it does not add its own counted
				// step to the path.
				this.autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}autor", false, false);
			}
		}
		
		public void ValidatePtext(ValidationContext ctx, string path = null)
		{
			if (this.ptext != null) {
				this.ptext.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ptext", false, false);
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}ptext", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2905 });
		}
		
		public void Validate_choice_0(ValidationContext ctx, string path = null)
		{
			// Items receive the parent's path and a zero-based index; each item appends its own
			// step and turns the index into a one-based position.
			if (_choice_0 != null && _choice_0.Count() > 0)
				{
					int index = 0;
					foreach (var item in _choice_0) { item.Validate(ctx, path, index: index); index++; }
				}
			
		}
		#endregion
		
		[Field(NodeUri = "http://tempuri.org/ds032002:_text_objType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IChoice
		{
			[Field(Label = "ktext", Optional = false, NodeUri = "http://tempuri.org/ds032002:_text_objType:_choice_0:ktext", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
			public  ktext ktext {
				get {  return _ktext; }
				set
				{
					// Same setter pattern as the parent type: it skips unchanged references, sets
					// __Parent and notifies.
					if (value != _ktext)
					{
						_ktext = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged(); }
				}
			}
			protected ktext _ktext;
			
			[Field(Label = "priloha", Optional = false, NodeUri = "http://tempuri.org/ds032002:_text_objType:_choice_0:priloha", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
			public  priloha priloha {
				get {  return _priloha; }
				set
				{
					if (value != _priloha)
					{
						_priloha = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged(); }
				}
			}
			protected priloha _priloha;
			
			#region Extension
			
			[Field(Optional = false, NodeUri = "http://tempuri.org/ds032002:_text_objType:_choice_0:__Parent")]
			[NotMapped][XmlIgnore]
			public object __Parent
			{
				get; set; } = null;
			#endregion
			#region Serialization
			
			/// <summary>
			/// Notifies attached property changed handlers that given value has changed.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged; 
			
			protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
				try
				{
					// Handler exceptions are traced and swallowed, so NotifyListener still runs
					// after a failing handler.
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex);
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			/// <summary>
			/// Outputs XML serialized data.
			/// </summary>
			public virtual void Serialize(XmlWriter xw) {
				// Both members are written if both are set, even though deserializing fills only
				// one.
				XmlUtil.WriteSerializableElement(xw, this.ktext, @"ktext", @"http://tempuri.org/ds032002");
				XmlUtil.WriteSerializableElement(xw, this.priloha, @"priloha", @"http://tempuri.org/ds032002");
			}
			
			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement(@"_choice_0", @"http://tempuri.org/ds032002");
				this.Serialize(xw);
				xw.WriteEndElement();
			}
			/// <summary>
			/// Parses XML data and creates corresponding _text_objType.__choiceType_0 instance.
			/// </summary>
			public static __choiceType_0 Deserialize(XmlReaderEx xr) {
				// There is no wrapper element to enter: the reader already sits on the ktext or
				// priloha element itself.
				var __this = new __choiceType_0();
				xr.MoveToElement();
				xr.ObjectParsingStart(__this);
				
				if (ktext.CanDeserialize(xr, "ktext", "http://tempuri.org/ds032002"))
					__this.ktext = ktext.Deserialize(xr);
				if (__this.ktext != null)
				{
				} else {
					// priloha is tried only when no ktext was read, so each item consumes exactly
					// one element; if neither matches, an empty item is returned and nothing is
					// consumed.
					if (priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002"))
						__this.priloha = priloha.Deserialize(xr);
					if (__this.priloha != null)
					{
					}
				}
				xr.ObjectParsingEnd(__this);
				return __this;
			}
			#endregion
			
			/// <summary>
			/// Checks if given XML node declares this type or given element.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				// The name and namespace parameters are ignored; the decision rests only on the
				// current element being ktext or priloha.
				return ktext.CanDeserialize(xr, "ktext", "http://tempuri.org/ds032002") || priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002");
			}
			
			#region Validation
			
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				if (!calledFromDerived)
					ctx.OnBeforeValidate(this, path, anonymous);
				if (this.ktext != null) {
					// The one-based position goes on the member step, e.g. the third item (index
					// 2) with a ktext yields ".../ktext[3]".
					this.ktext.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ktext" + (index.HasValue ? "[" + (index + 1U) + "]" : ""), false, false);
				} 
				
				else 
				if (this.priloha != null) {
					this.priloha.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}priloha" + (index.HasValue ? "[" + (index + 1U) + "]" : ""), false, false);
				}
				else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1506 });
				
				if (!calledFromDerived)
					ctx.Validate(this, path, anonymous);
			}
			
			/// <summary>
			/// Validates ktext alone, without an index on its path step and without the choice
			/// rule.
			/// </summary>
			public void ValidateKtext(ValidationContext ctx, string path = null)
			{
				if (this.ktext != null) {
					this.ktext.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ktext", false, false);
				} 
			}
			
			public void ValidatePriloha(ValidationContext ctx, string path = null)
			{
				if (this.priloha != null) {
					this.priloha.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}priloha", false, false);
				} 
			}
			#endregion
			
			#region Support for mapping
			
			/// <summary>
			/// The destination holds lists, so a set value is wrapped in a one-element list;
			/// exceptions are recorded on ctx and the partly filled dest is returned.
			/// </summary>
			public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0 CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0 dest, MappingContext ctx) {
				try {
#pragma warning disable CS0168
					if (this.ktext != null)
					{
						dest.ktext = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType>() { ktext.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType(), ctx) };
					}
					if (this.priloha != null)
					{
						dest.priloha = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>() { priloha.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType(), ctx) };
					}
#pragma warning restore CS0168
				} catch (Exception ex) { ctx.AddException(ex); }
				return dest;
			}
			
			public _text_objType.__choiceType_0 CopyTo(_text_objType.__choiceType_0 dest, MappingContext ctx) {
				// DestInstances.Add returns false for a destination already being filled, which
				// ends recursion for shared or cyclic objects.
				if (!ctx.DestInstances.Add(dest)) return dest;
				
#pragma warning disable CS0168
				// Each destination child comes from ctx.GetInstance keyed by the source child; a
				// null source clears the destination member.
				if (this.ktext != null) dest.ktext = this.ktext.CopyTo(ctx.GetInstance<ktext>(this.ktext), ctx); else dest.ktext = null;
				if (this.priloha != null) dest.priloha = this.priloha.CopyTo(ctx.GetInstance<priloha>(this.priloha), ctx); else dest.priloha = null;
#pragma warning restore CS0168
				
				ctx.AfterCopy(this, dest);
				return dest;
			}
			
			
			/// <summary>
			/// A fresh MappingContext gives each Clone its own instance tracking.
			/// </summary>
			public object Clone() { return this.CopyTo(new Dasta4.http___tempuri_org_ds032002._text_objType.__choiceType_0(), new MappingContext()); }
			
			/// <summary>
			/// The type has no atomic members, so dest is returned unchanged.
			/// </summary>
			public _text_objType.__choiceType_0 CopyToAtomic(_text_objType.__choiceType_0 dest) { return dest; }
			#endregion
			
			public object GetValue()
			{
				 // Returns whichever member is set, checking ktext first, or null when the item is
				 // empty.
				 if (this.ktext != null) return this.ktext;
				 if (this.priloha != null) return this.priloha;
				return null;
			}
			
			public override string ToString()
			{
				 // May return null for an empty item; the parent ToString turns that into an empty
				 // string.
				 if (this.ktext != null) return this.ktext.ToString();
				if (this.priloha != null) return this.priloha.ToString();
				return null;
			}
			
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node() { Name = "_choice_0" };
				Node oldNode;
				// An object already mapped in ctx contributes the children of its earlier node
				// instead of being expanded again.
				if (ctx.TryGetNode(this, out oldNode)) { _n.AddChildrenFromTypeNode(oldNode); return _n; }
				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				// When a member is set, that member's node is returned instead of _n, so the
				// choice level is replaced by its value's node.
				if (this.ktext != null) return this.ktext.ToNode(new Node() { Name = "ktext", Label = "ktext", ValueObj = this.ktext, MinOccurs = 1, MaxOccurs = 1 }, ctx);
				if (this.priloha != null) return this.priloha.ToNode(new Node() { Name = "priloha", Label = "priloha", ValueObj = this.priloha, MinOccurs = 1, MaxOccurs = 1 }, ctx);
				return _n;
			}
		}
		
		#region Support for mapping
		
		/// <summary>
		/// Copies members to given object.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.text CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.text dest, MappingContext ctx) { this.CopyTo((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)dest, ctx); return dest; }
		
		/// <summary>
		/// Copies members to given object.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType dest, MappingContext ctx) {
			try {
#pragma warning disable CS0168
				if (this.autor != null)
				{
					// The destination stores autor as a list, so the single value is wrapped in a
					// one-element list.
					dest.autor = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>() { autor.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx) };
				}
				if (this.ptext != null)
				{
					dest.ptext = ptext.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ptext(), ctx);
				}
				if (_choice_0 != null && _choice_0.Any())
				{
#pragma warning restore CS0168
					// The destination holds a single choice: with three items, one
					// CardinalityMismatchException is recorded and only item 0 is copied, because
					// FirstOrDefault stops the lazy Select after the first result.
					if (_choice_0.Count() > 1) ctx.AddException(new CardinalityMismatchException(_choice_0, dest._choice_0));
					dest._choice_0 = _choice_0.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0(), ctx)).FirstOrDefault();
				}
			} catch (Exception ex) { ctx.AddException(ex); }
			return dest;
		}
		
		
		/// <summary>
		/// Copies members to given object.
		/// </summary>
		public  _text_objType CopyTo(_text_objType dest, MappingContext ctx)
		{
			// Returns early when dest is already being filled, which stops infinite recursion on
			// cycles.
			if (!ctx.DestInstances.Add(dest)) return dest;
			
#pragma warning disable CS0168
			if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx); else dest.autor = null;
			if (this.ptext != null) dest.ptext = this.ptext.CopyTo(ctx.GetInstance<ptext>(this.ptext), ctx); else dest.ptext = null;
			// A null or empty source list leaves dest's list as it was, unlike autor and ptext,
			// which are cleared when null; assigning through the setter re-parents the copied
			// items.
			if (_choice_0 != null && _choice_0.Any()) dest._choice_0 = _choice_0.Select(o => o.CopyTo(ctx.GetInstance<__choiceType_0>(o), ctx)).ToBindingList();
#pragma warning restore CS0168
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		
		/// <summary>
		/// Copies members to a new object.
		/// </summary>
		public object Clone() {
			// The new instance's default ptext is replaced by the copy, or set to null when the
			// source has none.
			return this.CopyTo(new  _text_objType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies atomic and string members to given object.
		/// </summary>
		public  _text_objType CopyToAtomic(_text_objType dest) {
			return dest;
		}
		#endregion
		
		#region Print
		
		/// <summary>
		/// Converts this instance to string representation.
		/// </summary>
		public override string ToString()
		{
			// Null members become "" through string concatenation and are then dropped, e.g. autor
			// null, ptext "p" and items "a","b" give "p, a, b".
			string[] strs = {
				this.autor + "",
				this.ptext + "",
				_choice_0 == null ? "" : _choice_0.Select(o => o + "").Join(", "),
			};
			return strs.Where(o => o != "").Join(", ");
		}

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_text_objType" };
            Node oldNode;
            // Reuses an earlier node for an object already mapped in ctx, so shared objects are
            // not expanded twice.
            if (ctx.TryGetNode(this, out oldNode))
            {
                _n.AddChildrenFromTypeNode(oldNode); return _n;
            }
            ctx.AddNode(this, _n);
            if (this.autor != null) _n.Add(((ITree)this.autor).ToNode(new Node() { Name = "autor", Label = "autor", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.ptext != null) _n.Add(((ITree)this.ptext).ToNode(new Node() { Name = "ptext", Label = "ptext", ValueObj = this.ptext, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (this._choice_0 != null)
            {
                int _i_ = 0;
                // OfType skips null items, so Index counts only the items that get a node;
                // MaxOccurs of Int32.MaxValue marks the list as unbounded.
                foreach (var i in this._choice_0.OfType<ITree>()) _n.Add(i.ToNode(new Node() { Name = "_choice_0", Label = "_choice_0", ValueObj = i, Index = _i_++, MinOccurs = 0, MaxOccurs = System.Int32.MaxValue }, ctx));
            }
            _n.ValueObj = this;
            return _n;
        }
		#endregion
	}
}
