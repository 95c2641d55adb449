/*
 * Maps an XML Digital Signature Object element to an editable object tree: the Id, MimeType and
 * Encoding attributes plus a list of wrapper items, each holding one arbitrary child element.
 * Deserialize reads attributes first, then wraps every child the DeserializerMapper accepts;
 * Serialize writes them back in the same order and appends any stored text after the children.
 * Property setters raise change events and set each item's __Parent to its owner. Validate builds
 * indexed XPath-like paths for violations, CopyTo and Clone duplicate the structure, and ToNode
 * exposes it as a Node tree cached per mapping context.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ { //module
	[FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:ObjectType", XsdFile = @"C:\git\ezprava\Data\xsd\xmldsig-core-schema.xsd")]
	public class ObjectType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IMixedContent, ICloneable { //complexType
		[FieldAttribute(NodeUri = "http://www.w3.org/2000/09/xmldsig#:ObjectType:_sequence_0")]
		public class __sequenceType_0: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable { //complexType
		
			public __sequenceType_0() {
				InitDefaults();
			}
		
			public __sequenceType_0(bool initDefaults)
			{
				if (initDefaults) InitDefaults();
			}
		
			public virtual void InitDefaults() {
				// Placeholder instance so the Required check in ValidateAny passes for a freshly
				// built wrapper; Deserialize overwrites it only when the mapper accepts the
				// current node.
				any = new object(); //InitDefval any
			} //_Defval any
		
			public event PropertyChangedEventHandler? PropertyChanged;
		
			protected void NotifyPropertyChanged([CallerMemberName] string propertyName="") {
				// Subscriber exceptions are caught and traced so that NotifyListener below still
				// runs for every change.
				try {
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
				
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			
			public virtual void Serialize(XmlWriter xw) {
				if (any!=null) {
						DeserializerMapper.Serialize(any, xw);
				}
			}
		
			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement("_sequence_0", "http://www.w3.org/2000/09/xmldsig#");
				Serialize(xw);
				xw.WriteEndElement();
			}
		
			/// <summary>
			/// A new wrapper starts with the placeholder any, so if the mapper rejects the node
			/// that placeholder is what the returned wrapper holds.
			/// </summary>
			public static __sequenceType_0 Deserialize(XmlReaderEx xr)
			{
				var o = new __sequenceType_0();
				xr.ObjectParsingStart(o);
				if (DeserializerMapper.CanDeserialize(xr, "##any", "http://www.w3.org/2000/09/xmldsig#")) o.any = DeserializerMapper.Deserialize(xr); 
				
				
				xr.ObjectParsingEnd(o);
						
				return o;
			}
			
			/// <summary>
			/// The test uses only the mapper's ##any rule for this namespace; the localName and ns
			/// arguments are not consulted.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			{
				return DeserializerMapper.CanDeserialize(xr, "##any", "http://www.w3.org/2000/09/xmldsig#");
			}
			
			public virtual void Validate(ValidationContext ctx, string? path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) { //derived
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous); //beforeValidation
				ValidateAny(ctx, path); //elementOrAttribProperty
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
					
			/// <summary>
			/// A null any is reported as Required; a value that is not IValidatable passes without
			/// further checks.
			/// </summary>
			public void ValidateAny(ValidationContext ctx, string? path=null) {
				if (any!=null) {
					if (any is IValidatable) ((IValidatable)any).Validate(ctx, path, anonymous : true);
				}
				else {
					ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null));
				}
			}
			
			public override string ToString() {
				return new string[] {
					any+""
				}.Where(o=>o!="").Join(", ");
			}
			
			[FieldAttribute(Label="any", Required=true, Optional=false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:ObjectType:_sequence_0:any")]
			public object any {
				get {
					return _any;
				}
				set {
					// For object, != compares references, so assigning the same instance again
					// raises no change event.
					if (value != _any) {
						_any = value;
						NotifyPropertyChanged();
					}
				}
			}
			
			public __sequenceType_0 CopyTo(__sequenceType_0 dest, MappingContext ctx) {
				// Assigns the same any reference, so source and copy share one payload object.
				if (any!=null) dest.any = this.any; else dest.any = null;
				ctx.AfterCopy(this, dest);
				return dest;
			}

			public object Clone() {
				return CopyTo(new __sequenceType_0(), new MappingContext());
			}
			
			public __sequenceType_0 CopyToAtomic(__sequenceType_0 dest) {
				return dest;
			}
			
			public Node ToNode(Node? _n=null, INodeMap? ctx=null) {
				if (ctx==null) ctx = new MappingContextBase();
				// The context remembers already mapped objects, so an object reached twice yields
				// the same Node instead of a duplicate.
				if (ctx.TryGetNode(this, out Node? _n2)) return _n2;
				if (_n==null) _n = new Node { Name = "_sequence_0" };
				if (any is ITree) _n.Add(((ITree)any).ToNode(null, ctx));
				_n.ValueObj = this;
				
				return ctx.AddNode(this, _n);
			}
			
			[NonSerialized]
			protected object? _any; //common_decl any
			
			[NonSerialized]
			private object? _obj_Parent; //common_decl _obj_Parent
			
			[XmlIgnore]
			[NotMapped]
			[FieldAttribute(Required=true, Optional=false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:ObjectType:_sequence_0:__Parent")]
			public object __Parent {
				get { return _obj_Parent; } set { _obj_Parent = value; }
			}
		} //end of __sequenceType_0
		#region Child accessors
		/// <summary>
		/// Backing list for the child items; null only when the bool constructor skipped creating
		/// it or a caller assigned null.
		/// </summary>
		protected BindingList<__sequenceType_0>? __sequence_0;
		[FieldAttribute(Label="_sequence_0", Optional=true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:ObjectType:_sequence_0")]
		public BindingList<__sequenceType_0>? _sequence_0 {
			get {
				return __sequence_0;
			}
			// Assigning a list makes this object the __Parent of every item already in it, and the
			// ListChanged handler does the same for items added later.
			set {	
				if (value != __sequence_0) {
					__sequence_0 = value;
					if (value!=null) {
					
						foreach (var o in value) {
							o.__Parent = this;
						}
						_sequence_0!.ListChanged += (sender, e)=>
						{
							// Only ItemAdded sets a parent; every change type, removals included,
							// still notifies the listener.
							if (e.ListChangedType == ListChangedType.ItemAdded)
							if (_sequence_0![e.NewIndex]!=null) {
								_sequence_0![e.NewIndex]!.__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("_sequence_0"));
						};
					}
					NotifyPropertyChanged();
				}
			}
		}
		protected string? _Id; //common_decl Id
		#endregion Child accessors

		#region Attribute accessors
		[FieldAttribute(Label="Id", Optional=true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:ObjectType:Id")]
		public string? Id {
			get {
				return _Id;
			}
			set {
				// String != compares by value, so writing an equal string raises no event.
				if (value != _Id) {
					_Id = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string? _MimeType; //common_decl MimeType
		[FieldAttribute(Label="MimeType", Optional=true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:ObjectType:MimeType")]
		public string? MimeType {
			get {
				return _MimeType;
			}
			set {
				if (value != _MimeType) {
					_MimeType = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string? _Encoding; //common_decl Encoding
		[FieldAttribute(Label="Encoding", Optional=true, NodeUri = "http://www.w3.org/2000/09/xmldsig#:ObjectType:Encoding")]
		public string? Encoding {
			get {
				return _Encoding;
			}
			set {
				if (value != _Encoding) {
					_Encoding = value;
					NotifyPropertyChanged();
				}
			}
		}
		#endregion Attribute accessors
		public event PropertyChangedEventHandler? PropertyChanged;

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName="") {
			try {
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		public virtual void InitDefaults() { //InitDefaults
		} 
		
		public ObjectType() {
			// The default constructor always supplies an empty list; the bool constructor leaves
			// it null.
			_sequence_0 = new BindingList<__sequenceType_0>();
			InitDefaults();
		}
		
		public ObjectType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Writes only attributes and content; SerializeAsElement supplies the surrounding start
		/// and end tags.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, Id, "Id", "");
			XmlUtil.WriteAttribute(xw, MimeType, "MimeType", "");
			XmlUtil.WriteAttribute(xw, Encoding, "Encoding", "");
			#region sequence
			// name = _sequence_0 is mixed content
			if (_sequence_0!=null)
				foreach (INativeSerializable o in _sequence_0)
				{
					// Each wrapper is written through its INativeSerializable implementation, so
					// its any element appears directly, not inside a _sequence_0 tag.
					XmlUtil.WriteOpaqueSerializableElement(xw, o); // _mixedElement.type = ANY
				}
			#endregion
			
			
			
			
			
			// _Defval __MixedContent
			if (!String.IsNullOrEmpty(__MixedContent)) XmlUtil.WriteValue(xw, __MixedContent);
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ObjectType", "http://www.w3.org/2000/09/xmldsig#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the start tag; on return it sits on the node after this element's
		/// end tag.
		/// </summary>
		public static ObjectType Deserialize(XmlReaderEx xr)
		{
			var o = new ObjectType();

				// Each attribute read is wrapped in xr.Try, so a failing read is handled by the
				// reader rather than stopping the remaining attributes.
				if (xr.MoveToAttribute("Id", "")) xr.Try(()=>o.Id = xr.ReadContentAsString()); //_TitemAttrib
				if (xr.MoveToAttribute("MimeType", "")) xr.Try(()=>o.MimeType = xr.ReadContentAsString()); //_TitemAttrib
				if (xr.MoveToAttribute("Encoding", "")) xr.Try(()=>o.Encoding = xr.ReadContentAsString()); //_TitemAttrib
			// Returns the reader from the attribute to the element node so IsEmptyElement and
			// Depth refer to the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Start depth is kept so unread content can be skipped below until the reader
				// returns to this level.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); xr.SkipNonElement(); // so no text

				#region sequence
				BindingList<__sequenceType_0> __sequence_0s;
				__sequence_0s = new BindingList<__sequenceType_0>();
				
				// For example, with two child elements the mapper accepts, the loop produces two
				// wrappers, each holding one deserialized child.
				while (__sequenceType_0.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2000/09/xmldsig#")) { // _TstartParticle - single
					__sequence_0s.Add(__sequenceType_0.Deserialize(xr));
					xr.SkipNonElement(); //flush
				}
				// Assigning the list through the property sets each wrapper's __Parent to the new
				// object.
				o._sequence_0 = __sequence_0s;
				#endregion
				
				
				// Child nodes the loop did not consume are skipped until the end tag at the start
				// depth, so the final Read leaves this element.
				if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth!=depth);
			}
			else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Errors are gathered on the reader, including one added when input remains after the root
		/// element, and ThrowExceptionsIfAny raises them together.
		/// </summary>
		public static ObjectType Deserialize(Stream sr, string? path=null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				ObjectType? v = null;
				try
				{
					v = ObjectType.Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
					
				}
				
				xr.ThrowExceptionsIfAny();
				return v;
			}
		}
		
		public static ObjectType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static ObjectType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		
		/// <summary>
		/// The file is copied into memory asynchronously; parsing then runs synchronously over that
		/// buffer.
		/// </summary>
		public static async Task<ObjectType> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream()) {
				using (var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				var d = ObjectType.Deserialize(ms);
				return d;
			}
		}
		
		/// <summary>
		/// True only for an element node whose local name and namespace equal the given ones.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
			
		public virtual void Validate(ValidationContext ctx, string? path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0) { //derived
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous); //beforeValidation
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}Object");
				path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}Object" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			Validate_sequence_0(ctx, path); // 
			ValidateId(ctx, path);
			ValidateMimeType(ctx, path);
			ValidateEncoding(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void Validate_sequence_0(ValidationContext ctx, string? path = null) {
			if (_sequence_0 != null && _sequence_0.Count() > 0) {
				var index = 0;
				foreach (IValidatable o in _sequence_0) {
					// Children get positional paths such as ".../Q{...}_sequence_0[1]" and
					// anonymous:false, so they keep the path given here instead of numbering their
					// own.
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}_sequence_0" + "[" + (index + 1) + "]", anonymous:false, index:index);
					index++;
				}
			}
		}
		/// <summary>
		/// Id, MimeType and Encoding carry no constraints here, so these checks add no violations.
		/// </summary>
		public void ValidateId(ValidationContext ctx, string? path = null) {
			if (Id != null) {
			}
		}
		public void ValidateMimeType(ValidationContext ctx, string? path = null) {
			if (MimeType != null) {
			}
		}
		public void ValidateEncoding(ValidationContext ctx, string? path = null) {
			if (Encoding != null) {
			}
		}

		/// <summary>
		/// Joins the non-empty parts with ", "; Id is not part of the text.
		/// </summary>
		public override string ToString() {
			return new string[] {
				_sequence_0==null ? "" : _sequence_0.Select(o=>o+"").Join(", "),
				this.MimeType==null ? "" : MimeType+"",
				this.Encoding==null ? "" : Encoding+""
			}.Where(o=>o!="").Join(", ");
		}
		#region CopyTo
		/// <summary>
		/// Attributes are copied first, then every item is copied into an instance the context
		/// supplies for it, and the new list set through the property gets dest as the items'
		/// parent.
		/// </summary>
		public ObjectType CopyTo(ObjectType dest, MappingContext ctx) {
			CopyToAtomic(dest);
			if (_sequence_0 != null && _sequence_0.Any()) dest._sequence_0 = _sequence_0.Select(o=>o.CopyTo(ctx.GetInstance<__sequenceType_0>(o), ctx)).ToBindingList();
			else if (dest._sequence_0!=null) dest._sequence_0.Clear();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			return CopyTo(new ObjectType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the three attribute values; the item list is handled by CopyTo.
		/// </summary>
		public ObjectType CopyToAtomic(ObjectType dest) {
			dest.Id = Id;
			dest.MimeType = MimeType;
			dest.Encoding = Encoding;
			return dest;
		}
		#endregion
		public Node ToNode(Node? _n=null, INodeMap? ctx=null) {
			if (ctx==null) ctx = new MappingContextBase();
			if (ctx.TryGetNode(this, out Node? _n2)) return _n2;
			if (_n==null) _n = new Node { Name = "ObjectType" };
			// Attributes set to a value become leaf nodes allowing zero or one occurrence; null
			// ones are left out.
			if (Id!=null) _n.Add(new Node {Name = "Id", Label = "Id", Value = Id+"", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1}); //common
			if (MimeType!=null) _n.Add(new Node {Name = "MimeType", Label = "MimeType", Value = MimeType+"", ValueObj = MimeType, MinOccurs = 0, MaxOccurs = 1}); //common
			if (Encoding!=null) _n.Add(new Node {Name = "Encoding", Label = "Encoding", Value = Encoding+"", ValueObj = Encoding, MinOccurs = 0, MaxOccurs = 1}); //common
			if (_sequence_0 != null) {
				var index = 0;
				// Only items implementing ITree are mapped, and each gets a zero-based Index.
				foreach (ITree o in _sequence_0.OfType<ITree>() ) {
					_n.Add(o.ToNode(new Node {Name = "_sequence_0", Label = "_sequence_0", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue}, ctx));
					index++;
				}
			}
			_n.ValueObj = this;
			
			return ctx.AddNode(this, _n);
		}
		
		#region mixedContent
		/// <summary>
		/// Text written by Serialize after all child elements when it is non-empty; Deserialize
		/// does not fill it.
		/// </summary>
		public string? __MixedContent { get => _MixedContent; set => _MixedContent = value; } //common_decl _MixedContent
		[NonSerialized]
		protected string? _MixedContent; 
		#endregion		
		#region CommonFields
		/// <summary>
		/// Owner reference, not written to XML and marked NotMapped.
		/// </summary>
		[NonSerialized]
		protected object? _obj_Parent; //common_decl _obj_Parent
		[XmlIgnore]
		[NotMapped]
		[FieldAttribute(Required=true, Optional=false, NodeUri = "http://www.w3.org/2000/09/xmldsig#:ObjectType:__Parent")]
		public object __Parent {
			get { return _obj_Parent; } set { _obj_Parent = value; }
		}
		#endregion
	} //end of ObjectType
	
}
