/*
 * Reads, writes, validates, copies and maps to a display tree a schema union, made of an optional
 * whitespace-separated memberTypes list (held in the nested _memberTypesType) and any number of
 * inline simpleType children, on top of the annotated base. Deserialize reads the attributes
 * first, then an optional annotation and a run of simpleType elements, and Serialize writes them
 * back in the same order. The property setters point each child's __Parent at its owner and raise
 * change notifications. Validate builds an XPath-like path and gives each child its own indexed
 * sub-path, while CopyTo, Clone and ToNode walk the same members.
 */
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Diagnostics;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Text;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
#pragma warning disable 1591
	[FieldAttribute(Description = @" memberTypes attribute must be non-empty or there must be at least one simpleType child ", NodeUri = @"http://www.w3.org/2001/XMLSchema:_unionType", XsdFile = @"C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
	public class _unionType: annotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
	{
		protected BindingList<localSimpleType> _simpleType;
		[FieldAttribute(Label = @"simpleType", Optional = true, NodeUri = @"http://www.w3.org/2001/XMLSchema:_unionType:simpleType")]
		public BindingList<localSimpleType> simpleType
		{
			get { return _simpleType; }
			// Assigning the same list returns early, so the ListChanged handler is not attached to
			// one list twice.
			set { if (value == _simpleType) return ;
				_simpleType = value;
				if (value != null) {
					foreach (localSimpleType item in value) item.__Parent = this;
					// Items added to the list later are re-parented by this handler, and every
					// list change is also forwarded as a simpleType property notification.
					this.simpleType.ListChanged += (sender, e) => {
						if (e.ListChangedType == ListChangedType.ItemAdded) {
							if (value[e.NewIndex]!=null)
								value[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs(@"simpleType"));
					};
				}
				NotifyPropertyChanged(@"simpleType"); }
		}
		[FieldAttribute(NodeUri = @"http://www.w3.org/2001/XMLSchema:_unionType:_memberTypesType", XsdFile = @"C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
		public class _memberTypesType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
		{
			[field:NonSerialized]public event PropertyChangedEventHandler PropertyChanged;
			protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
				// Exceptions thrown by subscribers are only traced, so one failing listener does
				// not stop NotifyListener from running.
				try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
				catch (Exception ex) { Trace.WriteLine(ex.ToString()); };
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			protected BindingList<string> _Values = new BindingList<string>();
			public string SerializeToString() {
				// Values are joined with single spaces, so ["a","b"] becomes "a b", the list form
				// that DeserializeFromString splits again.
				return Values.Join(@" ");
			}
			public virtual void Serialize(XmlWriter xw) {
				XmlUtil.WriteValue(xw, SerializeToString());
			}
			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement(@"_memberTypesType", @"http://www.w3.org/2001/XMLSchema");
				Serialize(xw);
				xw.WriteEndElement();
			}
			public static _memberTypesType DeserializeFromString(string val, _memberTypesType o=null, IExceptionTracker xr=null, object src=null) {
				if (o == null) o = new _memberTypesType();
				// Splitting drops empty entries, so "a  b " yields exactly ["a","b"], and an
				// all-space string yields an empty list; the result replaces Values rather than
				// adding to it.
				o.Values = new BindingList<System.String>(val.Split(new [] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
				return o;
			}
			public _memberTypesType() { InitDefaults(); }
			public _memberTypesType(bool initDefaults) { if (initDefaults) InitDefaults(); }
			public virtual void InitDefaults()
			{
				
			}
			public static _memberTypesType Deserialize(XmlReaderEx xr)
			{
				var o2 = new _memberTypesType();
				xr.ObjectParsingStart(o2);
				// The whole element content is read as one string and parsed as a space-separated
				// list.
				DeserializeFromString(xr.ReadElementContentAsString(), o2, xr);
				xr.ObjectParsingEnd(o2);
				return o2;
			}
			public static bool CanDeserialize(XmlReaderEx xr,string localName, string ns) {return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;}
			public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				
				// A derived class passes calledFromDerived as true so that the before and after
				// hooks run only once, from the outermost Validate.
				if (!calledFromDerived)
					ctx.OnBeforeValidate(this, path, anonymous);
				
				ValidateValues(ctx, path);
				
				if (!calledFromDerived)
					ctx.Validate(this, path, anonymous);
			}
			public void ValidateValues(ValidationContext ctx, string path=null) {
				if (Values != null && Values.Count() > 0)
				{
				}
			}
			
			[FieldAttribute(Optional = true, NodeUri = @"http://www.w3.org/2001/XMLSchema:_unionType:_memberTypesType:Values")]
			public BindingList<string> Values
			{
				get { return _Values; }
				set { if (value == _Values) return ;
					_Values = value;
					NotifyPropertyChanged(@"Values"); }
			}
			
			[FieldAttribute(Required=true, Optional = false, NodeUri = @"http://www.w3.org/2001/XMLSchema:_unionType:_memberTypesType:__Parent")]
			[XmlIgnore]
			[NotMapped]
			public object __Parent { get; set; }
			
			public _memberTypesType CopyTo(_memberTypesType dest, MappingContext ctx)
			{
				CopyToAtomic(dest);
				
				ctx.AfterCopy(this, dest);
				return dest;
			}
			
			public object Clone()
			{
				return CopyTo(new _memberTypesType(), new MappingContext());
			}

			public _memberTypesType CopyToAtomic(_memberTypesType dest)
			{
				// Builds a new list holding the same strings, so later edits to either list do not
				// affect the other.
				dest.Values = Values.Select(o => o).ToBindingList();
				return dest;
			}
			
			public override string ToString()
			{
				// An empty Values list gives "", which the Where filter then drops, so ToString
				// returns an empty string.
				string[] strings = { Values == null ? "" : Values.Select(o => o ?? "").Join(", ") };
				return strings.Where(o => o != "").Join(", ");
			}
			
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node { Name = @"_memberTypesType" };
				Node nodeFromType;
				// An object already mapped in this context only has the children of its existing
				// node copied over and is not expanded again.
				if (ctx.TryGetNode(this, out nodeFromType)) {
					_n.AddChildrenFromTypeNode(nodeFromType);
					return _n;
				}
				
				// The node is registered before any children are added, so later lookups for this
				// object in the same context find it.
				ctx.AddNode(this, _n);
				
				// The whole list appears as one child node whose Value is the items joined with ",
				// ", and it is added only when the list has items.
				if (Values != null && Values.Any()) _n.Add(new Node { Name = "Values", Label = "Values", Value = Values.Select(o => o ?? "").Join(", ") ?? "", ValueObj = Values.Select(o => o ?? "").Join(", "), MinOccurs = 0, MaxOccurs = int.MaxValue });
				_n.ValueObj = this;
				return _n;
			}
		}
		
		public _unionType()
		{
			// Assigned through the property so the empty list gets its ListChanged handler; the
			// bool constructor skips this and leaves simpleType null.
			this.simpleType = new BindingList<localSimpleType>();
			InitDefaults();
		}
		public _unionType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public override void InitDefaults()
		{
			base.InitDefaults();
		}
		
		public override void Serialize(XmlWriter xw)
		{
			// XmlWriter accepts attributes only before element content, so the memberTypes
			// attribute is written before the base output and the simpleType children.
			if (memberTypes != null) XmlUtil.WriteAttribute(xw, memberTypes.SerializeToString(), @"memberTypes", @"");
			base.Serialize(xw);
			if (this.simpleType != null) {
				foreach (INativeSerializable item in this.simpleType)
					XmlUtil.WriteSerializableElement(xw, item, @"simpleType", @"http://www.w3.org/2001/XMLSchema");
			}
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement(@"_unionType", @"http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static _unionType Deserialize(XmlReaderEx xr)
		{
			var o2 = new _unionType();
			// Each attribute read is wrapped in xr.Try, and MoveToElement then returns the reader
			// from the attributes to the element itself.
			if (xr.MoveToAttribute(@"id", @"")) xr.Try(() => o2.id = xr.ReadContentAsString());
			if (xr.MoveToAttribute(@"memberTypes", @"")) xr.Try(() => o2.memberTypes = _memberTypesType.DeserializeFromString(xr.ReadContentAsString(), null, xr));
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's depth is saved so that unread content can be skipped until the
				// reader comes back to this level.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o2);
				xr.Read();
					// Children are matched in a fixed order: one optional annotation, then a run
					// of consecutive simpleType elements; a simpleType placed before the
					// annotation ends the run at once.
					if (annotation.CanDeserialize(xr, @"annotation", @"http://www.w3.org/2001/XMLSchema")) o2.annotation = annotation.Deserialize(xr);
				{
					var list = new BindingList<localSimpleType>();
					while (localSimpleType.CanDeserialize(xr, @"simpleType", @"http://www.w3.org/2001/XMLSchema"))
					{
						list.Add(localSimpleType.Deserialize(xr));
					}
					// The list is assigned through the setter even when it is empty, so the
					// children get this object as their parent.
					o2.simpleType = list;
				}
				// Any child that is not recognised is skipped by reading ahead until the depth
				// matches the start element again.
				if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != depth) ;
			}
			else xr.ObjectParsingStart(o2);
			// This final Read moves past the end tag, or past the empty element, leaving the
			// reader on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o2);
			return o2;
		}
		
		public static _unionType Deserialize(Stream sr, string path=null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_unionType o2 = null;
				try
				{
					o2 = Deserialize(xr);
					// Input left over after the root element is recorded as a
					// NotFullyParsedException rather than ignored.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// Parse errors are added to the reader's list, and ThrowExceptionsIfAny
					// reports all of them together.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o2;
			}
		}
		/// <summary>
		/// The string is encoded as UTF-8 bytes before it is parsed.
		/// </summary>
		public static _unionType Deserialize(string s) {return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));}
		public static _unionType DeserializeFromFile (string path)
		{
			using (var fs = File.OpenRead(path)) return Deserialize(fs);
		}
		public static async Task<_unionType> DeserializeFromFileAsync(string path)
		{
			using (var msMain = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
				{
					// Only the file read is asynchronous; parsing runs synchronously on the
					// buffered copy.
					await fs.CopyToAsync(msMain);
				}
				// The copy leaves the stream at its end, so it is rewound before parsing.
				msMain.Position=0;
				return Deserialize(msMain);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr,string localName, string ns) {return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;}
		
		public override void Validate(ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The base runs with calledFromDerived true, so the hooks below fire once for this
			// object.
			base.Validate(ctx, path, anonymous, true);
			
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}union");
				path = (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}union" + (index != null ? ("[" + (index + 1) + "]") : "");
			}
			ValidateSimpleType(ctx, path);
			ValidateMemberTypes(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateSimpleType(ValidationContext ctx, string path=null) {
			if (this.simpleType != null && this.simpleType.Count() > 0) {
				var index = 0;
				foreach (var item in this.simpleType)
				{
					item.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}simpleType" + "[" + (index+1)+"]", false, false, index);
					index++;
				}
			}
		}
		public void ValidateMemberTypes(ValidationContext ctx, string path=null)
		{
			if (memberTypes != null)
			{
				// With a null path, string concatenation treats null as empty, so the path is just
				// "[@memberTypes]".
				memberTypes.Validate(ctx, path+@"[@memberTypes]", true, false);
			}
		}
		
		protected _memberTypesType _memberTypes;
		[FieldAttribute(Label = @"memberTypes", Optional = true, NodeUri = @"http://www.w3.org/2001/XMLSchema:_unionType:memberTypes")]
		public _memberTypesType memberTypes
		{
			get { return _memberTypes; }
			set { if (value == _memberTypes) return ;
				_memberTypes = value;
				// The assigned list gets this union as its parent; a null value clears memberTypes
				// without touching any parent link.
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged(@"memberTypes"); }
		}
		
		public _unionType CopyTo(_unionType dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			// The annotation is assigned directly rather than cloned or passed through ctx.
			if (annotation != null) dest.annotation = annotation; else dest.annotation = null;
			// Items are cloned, so the source's localSimpleType instances keep this object as their
			// parent; an empty or null source clears the destination's existing list instead of
			// replacing it.
			if (this.simpleType != null && this.simpleType.Any()) dest.simpleType = this.simpleType.Select(o => (localSimpleType)o.Clone()).ToBindingList(); else if (dest.simpleType != null) dest.simpleType.Clear();
			// The destination instance comes from ctx.GetInstance, so the mapping context decides
			// which _memberTypesType object receives the copy.
			if (memberTypes != null) dest.memberTypes = memberTypes.CopyTo(ctx.GetInstance<_memberTypesType>(memberTypes), ctx);  else dest.memberTypes = null;
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			return CopyTo(new _unionType(), new MappingContext());
		}

		public _unionType CopyToAtomic(_unionType dest)
		{
			dest.anyAttribute = anyAttribute;
			dest.id = id;
			return dest;
		}
		
		public override string ToString()
		{
			// Parts are listed in a fixed order and empty ones are dropped, so a union with only
			// an id prints just that id.
			string[] strings = {anyAttribute + "", annotation + "", id ?? "", simpleType == null ? "" : simpleType.Select(o => "" + o).Join(", "), "" + memberTypes};
			return strings.Where(o => o != "").Join(", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = @"_unionType" };
			Node nodeFromType;
			if (ctx.TryGetNode(this, out nodeFromType)) {
				_n.AddChildrenFromTypeNode(nodeFromType);
				return _n;
			}
			
			ctx.AddNode(this, _n);
			
			if (id != null) _n.Add(new Node { Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs= 0 , MaxOccurs = 1});
			if (memberTypes != null) _n.Add(memberTypes.ToNode(new Node { Name = "memberTypes", Label = "memberTypes", ValueObj = memberTypes, MinOccurs= 0 , MaxOccurs = 1} , ctx));
			// anyAttribute is always added, with MinOccurs 1, whereas id, memberTypes and
			// annotation appear only when they are not null.
			_n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs= 1 , MaxOccurs = 1});
			if (annotation != null) _n.Add(annotation.ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = annotation, MinOccurs= 0 , MaxOccurs = 1} , ctx));
			if (this.simpleType != null) {
				{
					int index = 0;
					// Only items that implement ITree are mapped, and each one gets a 0-based
					// Index in list order.
					foreach (var item in this.simpleType.OfType<ITree>())
					{
						_n.Add(item.ToNode(new Node { Name = "simpleType", Label = "simpleType", ValueObj = item, Index = index, MinOccurs= 0 , MaxOccurs = int.MaxValue }, ctx));
						index++;
					}
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
#pragma warning restore 1591
}
