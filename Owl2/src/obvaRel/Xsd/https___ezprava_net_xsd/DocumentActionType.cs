/*
 * Holds one change action in a versioned document tree: a path, an optional key, an action kind,
 * previous and new values, a dismissal flag and nested child actions. It converts that data to and
 * from XML, validates it, builds a display Node tree and makes copies. Deserialize reads child
 * elements in the same fixed order that Serialize writes them. An element that arrives out of that
 * order is skipped, not matched. Property setters raise change notifications and set __Parent on
 * attached values and child actions. JSON ingestion fills Value, ComputeFullPaths pushes paths and
 * keys down the child tree, and HtmlDiff lazily renders the before and after values as HTML.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Cryptography;
using obvaRel.Util;
using obvaRel.Crypto;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
 	/// <summary>
 	/// Used in DocumentActions
 	/// </summary>
 	[Field(NodeUri="https://belrolix.net/xsd:DocumentActionType", XsdFile="C:\\git\\belrolix\\obvaRel.Xsd\\src\\VersionedDocument\\generated\\obvaRel.Xsd.xsd")]
 	public class DocumentActionType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
 	{
 
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Any exception a PropertyChanged handler throws is traced and swallowed, so the ITree
		/// listener notification after it still runs. CallerMemberName supplies the name when a
		/// setter omits it.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			//Notify listeners for ITree
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

 		/// <summary>
 		/// Backing fields for the schema properties. Each setter compares against its field, so
 		/// assigning an equal value raises no notification.
 		/// </summary>
 		protected string _PrevPath;
 		protected string _Path;
 		protected string _Key;
 		protected string _ActionKind;
 		protected AnyValueType _PrevValue;
 		protected AnyValueType _Value;
 		protected bool? _Dismissed;
 		protected BindingList<DocumentActionType> _ChildActions;
 		protected BindingList<byte[]> _ChildBlockHashes;
 		/// <summary>
 		/// Not serialized, validated, copied or added by ToNode. Only AddToDigraph reads it, both
 		/// to draw each block and to choose the quoted update label when the list is empty.
 		/// </summary>
 		public BindingList<BlockType> ChildBlocks = new BindingList<BlockType>();


 		/// <summary>
 		/// InitDefaults is empty in this class, so both constructors leave every field at its
 		/// default.
 		/// </summary>
 		public DocumentActionType() 
		{
			InitDefaults();
		}

		public DocumentActionType(bool initDefaults) 
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

 		/// <summary>
 		/// Writes only the content, without a wrapping element, so the caller picks the element
 		/// name. SerializeAsElement adds the DocumentActionType wrapper. Deserialize expects
 		/// exactly this element order.
 		/// </summary>
 		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			xw.WriteElement(PrevPath, "PrevPath", "https://belrolix.net/xsd");
			xw.WriteElement(Path, "Path", "https://belrolix.net/xsd");
			xw.WriteElement(Key, "Key", "https://belrolix.net/xsd");
			xw.WriteElement(ActionKind, "ActionKind", "https://belrolix.net/xsd");
			xw.WriteSerializableElement(PrevValue, "PrevValue", "https://belrolix.net/xsd");
			xw.WriteSerializableElement(Value, "Value", "https://belrolix.net/xsd");
			xw.WriteElement(Dismissed, "Dismissed", "https://belrolix.net/xsd");
			// Writes one ChildActions element per item, which matches the repeated CanDeserialize
			// loop in Deserialize.
			if (ChildActions!=null)
			{
				foreach(var item in ChildActions)
				{
					xw.WriteSerializableElement(item, "ChildActions", "https://belrolix.net/xsd");
				}
			}
			if (ChildBlockHashes!=null)
			{
				foreach(var item in ChildBlockHashes)
				{
					// A null hash becomes empty element text. Deserialize reads that back as an
					// empty array, because Convert.FromBase64String("") returns zero bytes.
					xw.WriteElement(item==null?"":Convert.ToBase64String(item), "ChildBlockHashes", "https://belrolix.net/xsd");
				}
			}
		}

		/// <summary>
		/// Serialize as XElement (with prefix)
		/// </summary>
 		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("DocumentActionType", "https://belrolix.net/xsd");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Reads the element the reader is on, whatever its name. Children are matched strictly in
		/// schema order, each only if it is next. Anything left is then skipped up to the end tag
		/// at the starting depth, and the reader moves past it onto the next sibling.
		/// ObjectParsingStart and ObjectParsingEnd bracket the object for the reader's own
		/// bookkeeping.
		/// </summary>
		public static DocumentActionType Deserialize(XmlReaderEx xr)
		{
 			var dest=new DocumentActionType();
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;

				xr.ObjectParsingStart(dest);
				// Moves from the start tag onto the first child, or onto the end tag if there are
				// none.
				xr.Read();

 				if (xr.IsElement("PrevPath", "https://belrolix.net/xsd"))
				{
					xr.Try(()=>dest.PrevPath = xr.ReadElementContentAsString());
				}
 				if (xr.IsElement("Path", "https://belrolix.net/xsd"))
				{
					xr.Try(()=>dest.Path = xr.ReadElementContentAsString());
				}
 				if (xr.IsElement("Key", "https://belrolix.net/xsd"))
				{
					xr.Try(()=>dest.Key = xr.ReadElementContentAsString());
				}
 				if (xr.IsElement("ActionKind", "https://belrolix.net/xsd"))
				{
					xr.Try(()=>dest.ActionKind = xr.ReadElementContentAsString());
				}
	 			if (AnyValueType.CanDeserialize(xr, "PrevValue", "https://belrolix.net/xsd"))
					dest.PrevValue = AnyValueType.Deserialize(xr);

	 			if (AnyValueType.CanDeserialize(xr, "Value", "https://belrolix.net/xsd"))
					dest.Value = AnyValueType.Deserialize(xr);

 				if (xr.IsElement("Dismissed", "https://belrolix.net/xsd"))
				{
					xr.Try(()=>dest.Dismissed = xr.ReadElementContentAsBoolean());
				}

				// ChildActions always gets a fresh list, even when no ChildActions elements are
				// present. Assigning it through the property sets each parsed child's __Parent to
				// dest.
				var childActions = new BindingList<DocumentActionType>();
	 			while (CanDeserialize(xr, "ChildActions", "https://belrolix.net/xsd"))
				{
					childActions.Add(Deserialize(xr));
				}

				dest.ChildActions = childActions;

				var childBlockHashes  = new BindingList<byte[]>();
 				// Each hash must be valid base64. It is not wrapped in xr.Try, so a
 				// FormatException propagates to the caller; the stream overload catches it and
 				// records it on the reader.
 				while (xr.IsElement("ChildBlockHashes", "https://belrolix.net/xsd"))
				{
					childBlockHashes.Add(Convert.FromBase64String(xr.ReadElementContentAsString()));
				}
				dest.ChildBlockHashes=childBlockHashes.ToBindingList();

				// Jump out of the current elem
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					// Skips unmatched or out-of-order children. Reading stops when the reader is
					// back at the start element's depth, which is its end tag.
					while (xr.Read())
					{
						if (xr.Depth == depth)
							break;
					}
				}
			}
			else
				xr.ObjectParsingStart(dest);

			// Consumes the end tag, or the empty element itself, leaving the reader on whatever
			// follows.
			xr.Read();

			xr.ObjectParsingEnd(dest);

			return dest;
		}

		/// <summary>
		/// Parses a whole document. A parse failure, or any content left after the root, is
		/// recorded on the reader rather than thrown at once. ThrowExceptionsIfAny then decides
		/// what to raise, so the instance is returned only if that call returns normally.
		/// </summary>
		public static DocumentActionType Deserialize(Stream sr, string path = null)
 		{
 			using(var xr = XmlReaderEx.Create(sr, null, path)) 
			{
 				DocumentActionType intance = null;

			    try
			    {
      					intance = Deserialize(xr);
				    
        				// Trailing content after the root element counts as an error even when the
        				// root itself parsed.
        				if(!xr.EOF)
					        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			    }
			    catch (Exception ex)
			    {
				    xr.AddException(ex);
			    }

				xr.ThrowExceptionsIfAny();
				return intance;
			}
		}

		public static DocumentActionType Deserialize(string s)
		{
			// The string is encoded as UTF-8 before parsing, so the reader sees UTF-8 bytes
			// whatever encoding an XML declaration in it names.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static DocumentActionType DeserializeFromFile(string path)
		{
			using(var s=System.IO.File.OpenRead(path))
				return Deserialize(s, null);
		}

		/// <summary>
		/// Only the file read is awaited. Parsing runs synchronously from the in-memory buffer, so
		/// parse errors surface when the returned task is awaited.
		/// </summary>
		public static async Task<DocumentActionType> DeserializeFromFileAsync(string path)
		{
			using (var ms=new MemoryStream())
			    using(var fs=File.OpenRead(path)) 
			    {
				    await fs.CopyToAsync(ms);
				    // CopyToAsync leaves the buffer positioned at its end. Without rewinding, the
				    // parser would see an empty stream.
				    ms.Position=0;
				    return Deserialize(ms); // will throw exceptions if any, synchronously ans in async method
			    }
		}

		/// <summary>
		/// Matches only a start element with this exact local name and namespace. The reader is not
		/// advanced.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
		}

 		/// <summary>
 		/// Runs each property's check against ctx, building an XPath-like path. When anonymous, ctx
 		/// supplies a running index: if it returns 2 under path "a", the path becomes
 		/// "a/Q{…}DocumentAction[3]". calledFromDerived skips the OnBeforeValidate call and the
 		/// final ctx.Validate call.
 		/// </summary>
 		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if(anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{https://belrolix.net/xsd}DocumentAction");
				path = (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}DocumentAction" + (index != null ? "[" + (index+1) + "]" : "");
			}

 			ValidatePrevPath(ctx, path);
 			ValidatePath(ctx, path);
 			ValidateKey(ctx, path);
 			ValidateActionKind(ctx, path);
 			ValidatePrevValue(ctx, path);
 			ValidateValue(ctx, path);
 			ValidateDismissed(ctx, path);
 			ValidateChildActions(ctx, path);
 			ValidateChildBlockHashes(ctx, path);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

 		public void ValidatePrevPath(ValidationContext ctx, string path = null)
		{
			if (this.PrevPath!=null) 
			{
			}
		}

 		/// <summary>
 		/// Path and ActionKind are the only members that raise a violation. A null value records a
 		/// Required violation under path/Q{…}Path, while an empty string passes.
 		/// </summary>
 		public void ValidatePath(ValidationContext ctx, string path = null)
		{
			if (this.Path!=null) 
			{
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "/Q{https://belrolix.net/xsd}Path", "Required", null, null, null){XsdPath="C:\\git\\belrolix\\obvaRel.Xsd\\src\\VersionedDocument\\generated\\obvaRel.Xsd.xsd", XsdLineNr=48});
			}
		}

 		public void ValidateKey(ValidationContext ctx, string path = null)
		{
			if (this.Key!=null) 
			{
			}
		}

 		public void ValidateActionKind(ValidationContext ctx, string path = null)
		{
			if (this.ActionKind!=null) 
			{
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "/Q{https://belrolix.net/xsd}ActionKind", "Required", null, null, null){XsdPath="C:\\git\\belrolix\\obvaRel.Xsd\\src\\VersionedDocument\\generated\\obvaRel.Xsd.xsd", XsdLineNr=48});
			}
		}

 		/// <summary>
 		/// Nested values are validated with anonymous set to false, so they keep the path built
 		/// here instead of taking an index from ctx.
 		/// </summary>
 		public void ValidatePrevValue(ValidationContext ctx, string path = null)
		{
			if(PrevValue!=null)
			{
				PrevValue.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}PrevValue", false, false, 0);
			}
		}

 		public void ValidateValue(ValidationContext ctx, string path = null)
		{
			if(Value!=null)
			{
				Value.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}Value", false, false, 0);
			}
		}

 		public void ValidateDismissed(ValidationContext ctx, string path = null)
		{
			if (Dismissed != null) 
			{
			}
		}

 		/// <summary>
 		/// Children are numbered from 1 in the path but receive their zero-based position as index.
 		/// For example, the second child gets ChildActions[2] and index 1.
 		/// </summary>
 		public void ValidateChildActions(ValidationContext ctx, string path = null)
		{
			if(ChildActions!=null && ChildActions.Count()>0)
			{
				var i=0;
				foreach(var coll in ChildActions)
				{	
					coll.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}ChildActions[" + (i+1) + "]", false, false, i);
					i++;
				}
			}
		}

 		public void ValidateChildBlockHashes(ValidationContext ctx, string path = null)
		{
			if(ChildBlockHashes!=null && ChildBlockHashes.Count()>0)
			{
				var i=0;
				foreach(var coll in ChildBlockHashes)
				{	
					i++;
				}
			}
		}

		[Field(Label="PrevPath", Optional=true, NodeUri="https://belrolix.net/xsd:DocumentActionType:PrevPath")]
  		public string PrevPath
		{
			get { return _PrevPath; }
			// Strings compare by value here, so reassigning equal text raises no notification.
			set { if (value!=_PrevPath) { _PrevPath = value; NotifyPropertyChanged("PrevPath");} }
		}

		[Field(Label="Path", Required=true, Optional=false, NodeUri="https://belrolix.net/xsd:DocumentActionType:Path")]
  		public string Path
		{
			get { return _Path; }
			set { if (value!=_Path) { _Path = value; NotifyPropertyChanged("Path");} }
		}

		/// <summary>
		/// Ключ повтора записи, ключ таблицы, XPath повторяющегося элемента, для идентификации записи в таблице. 
		/// </summary>
		[Field(Label="Key", Optional=true, NodeUri="https://belrolix.net/xsd:DocumentActionType:Key")]
  		public string Key
		{
			get { return _Key; }
			set { if (value!=_Key) { _Key = value; NotifyPropertyChanged("Key");} }
		}

		/// <summary>
		/// Вид действия (реквизит &lt;ActionKind&gt;). "update" или "delete" или "create" 
		/// </summary>
		[Field(Label="ActionKind", Required=true, Optional=false, NodeUri="https://belrolix.net/xsd:DocumentActionType:ActionKind")]
  		public string ActionKind
		{
			get { return _ActionKind; }
			set { if (value!=_ActionKind) { _ActionKind = value; NotifyPropertyChanged("ActionKind");} }
		}

		/// <summary>
		/// Прежнее значение. 
		/// </summary>
		[Field(Label="PrevValue", Optional=true, NodeUri="https://belrolix.net/xsd:DocumentActionType:PrevValue")]
  		public AnyValueType PrevValue
		{
			get { return _PrevValue; }
			// A newly assigned value gets this action as its __Parent. The value it replaces keeps
			// whatever __Parent it had.
			set { if (value!=_PrevValue) { _PrevValue = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("PrevValue");} }
		}

		/// <summary>
		/// Значение. 
		/// </summary>
		[Field(Label="Value", Optional=true, NodeUri="https://belrolix.net/xsd:DocumentActionType:Value")]
  		public AnyValueType Value
		{
			get { return _Value; }
			set { if (value!=_Value) { _Value = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("Value");} }
		}

		[Field(Label="Dismissed", Optional=true, NodeUri="https://belrolix.net/xsd:DocumentActionType:Dismissed")]
  		public bool? Dismissed
		{
			get { return _Dismissed; }
			set { if (value!=_Dismissed) { _Dismissed = value; NotifyPropertyChanged("Dismissed");} }
		}

		/// <summary>
		/// Дочерние операции (вложенные) (реквизиты &lt;ChildActions&gt;) 
		/// </summary>
		[Field(Label="ChildActions", Optional=true, NodeUri="https://belrolix.net/xsd:DocumentActionType:ChildActions")]
  		public BindingList<DocumentActionType> ChildActions
		{
		 	// The getter never returns null: a missing list is created through the setter, which
		 	// also hooks ListChanged. Assigning a list sets __Parent on each of its items. It also
		 	// subscribes a handler that parents items added later and notifies ITree listeners on
		 	// every list change.
		 	get { return _ChildActions ?? (ChildActions = new BindingList<DocumentActionType>()); }
			set { 
				if (value!=_ChildActions) 
				{ 
					_ChildActions = value; 
					if (value != null)
					{
						foreach(DocumentActionType item in value) 
							item.__Parent = this; 
						ChildActions.ListChanged += (sender, e)=>
						{
							if (e.ListChangedType == ListChangedType.ItemAdded && ChildActions[e.NewIndex]!=null)
								ChildActions[e.NewIndex].__Parent=this;

							this.NotifyListener(new PropertyChangedEventArgs("ChildActions"));
						};
					}
					NotifyPropertyChanged("ChildActions");
				} 
			}
		}

		/// <summary>
		/// Хэши дочерних блоков (реквизиты &lt;ChildBlockHashes&gt;) 
		/// </summary>
		[Field(Label="ChildBlockHashes", Optional=true, NodeUri="https://belrolix.net/xsd:DocumentActionType:ChildBlockHashes")]
  		public BindingList<byte[]> ChildBlockHashes
		{
		 	// Also never null on read, but no ListChanged hook is added, so edits inside the list
		 	// raise no notification.
		 	get { return _ChildBlockHashes ?? (ChildBlockHashes = new BindingList<byte[]>()); }
			set { if (value!=_ChildBlockHashes) { _ChildBlockHashes = value; NotifyPropertyChanged("ChildBlockHashes");} }
		}

 		/// <summary>
 		/// CopyToAtomic copies the scalars and the hash list first, then values and child actions
 		/// are copied onto objects that ctx.GetInstance supplies for each source. An empty source
 		/// ChildActions clears dest's list instead of replacing it. ChildBlocks, the JSON fields,
 		/// PrevAction, FullPath and HtmlDiff are not copied, and dest's setters set the new
 		/// __Parent links.
 		/// </summary>
 		public DocumentActionType CopyTo(DocumentActionType dest, MappingContext ctx) 
		{
			CopyToAtomic(dest);

			if(PrevValue!=null) dest.PrevValue = PrevValue.CopyTo(ctx.GetInstance<AnyValueType>(PrevValue), ctx); else dest.PrevValue=null; 
			if(Value!=null) dest.Value = Value.CopyTo(ctx.GetInstance<AnyValueType>(Value), ctx); else dest.Value=null; 
			if (ChildActions!=null && ChildActions.Any()) dest.ChildActions=ChildActions.Select(o => o.CopyTo(ctx.GetInstance<DocumentActionType>(o), ctx)).ToBindingList(); 
			else if (dest.ChildActions!=null) dest.ChildActions.Clear();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public Object Clone() 
		{
			// Uses a fresh MappingContext, so this copy shares no context with any other copy
			// operation.
			return CopyTo(new DocumentActionType(), new MappingContext());
		}

		public DocumentActionType CopyToAtomic(DocumentActionType dest) 
		{
			dest.PrevPath = this.PrevPath; 
			dest.Path = this.Path; 
			dest.Key = this.Key; 
			dest.ActionKind = this.ActionKind; 
			dest.Dismissed = this.Dismissed; 
			// Select(o => o) carries over the same byte[] references, so the hash bytes themselves
			// are shared with the source.
			dest.ChildBlockHashes = (ChildBlockHashes.Select(o => o).ToBindingList()); 
			return dest;
		}

		/// <summary>
		/// Set by the owning object's setters. XmlIgnore keeps it out of XmlSerializer output and
		/// NotMapped keeps it out of entity mapping.
		/// </summary>
		protected Object __Parent_; 

		[NotMapped]
		[XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri="https://belrolix.net/xsd:DocumentActionType:__Parent")]
		public Object __Parent
		{
			get 
			{
				return __Parent_;
			}
			set 
			{ 
				__Parent_ = value; 
			}
		}

		public override string ToString() 
		{
			// Empty parts are dropped before joining with ", ". Dismissed appears as a word only
			// when it is true, and child actions render through their own ToString.
			return LinqUtil.Join(new [] 
			{
				PrevPath ?? "",
				Path ?? "",
				Key ?? "",
				ActionKind ?? "",
				PrevValue+"",
				Value+"",
				Dismissed==true ? "Dismissed" : "",
				ChildActions==null ? "" : LinqUtil.Join(ChildActions.Select(o => o+""), ", "),
				ChildBlockHashes==null ? "" : LinqUtil.Join(ChildBlockHashes.Select(o => o+""), ", "),
			}.Where(o => o!=""), ", ");
		}

		/// <summary>
		/// Builds a display Node tree, memoized in ctx so an object reached twice maps to one Node.
		/// ctx is used at once, so a map must be passed. Optional strings and values are added only
		/// when set, and hashes only when the list is non-empty. Path, ActionKind and Dismissed
		/// always appear, with Dismissed shown as one of two fixed strings.
		/// </summary>
		public Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			Node n;
			if (ctx.TryGetNode(this, out n))
			{
				return n;
			}
			else
			{
				if (_n == null)
					_n = new Node(){Name = "DocumentActionType"};
                if(PrevPath!=null) _n.Add(new Node(){ Name = "PrevPath", Label = "PrevPath", Value = PrevPath ?? "", ValueObj = PrevPath, MinOccurs = 0, MaxOccurs = 1});
                    _n.Add(new Node(){ Name = "Path", Label = "Path", Value = Path ?? "", ValueObj = Path, MinOccurs = 1, MaxOccurs = 1});
                if(Key!=null) _n.Add(new Node(){ Name = "Key", Label = "Key", Value = Key ?? "", ValueObj = Key, MinOccurs = 0, MaxOccurs = 1});
                    _n.Add(new Node(){ Name = "ActionKind", Label = "ActionKind", Value = ActionKind ?? "", ValueObj = ActionKind, MinOccurs = 1, MaxOccurs = 1});
                if(PrevValue!=null) _n.Add(PrevValue.ToNode(new Node(){ Name = "PrevValue", Label = "PrevValue", ValueObj = PrevValue, MinOccurs = 0, MaxOccurs = 1}, ctx));
                if(Value!=null) _n.Add(Value.ToNode(new Node(){ Name = "Value", Label = "Value", ValueObj = Value, MinOccurs = 0, MaxOccurs = 1}, ctx));
                _n.Add(new Node(){ Name = "Dismissed", Label = "Dismissed", Value = Dismissed==true ? "Ano" : "Ne" ?? "", ValueObj = Dismissed==true ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1});
                // Each child gets its zero-based position as Index and recurses through its own
                // ToNode with the same ctx.
                if(ChildActions!=null) { var _i = 0; foreach (var item in ChildActions.OfType<ITree>()) { _n.Add(item.ToNode(new Node(){ Name = "ChildActions", Label = "ChildActions", ValueObj = item, Index = _i++, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));} } 
                if(ChildBlockHashes!=null && ChildBlockHashes.Any()) _n.Add(new Node(){ Name = "ChildBlockHashes", Label = "ChildBlockHashes", Value = (ChildBlockHashes==null ? "" : LinqUtil.Join(ChildBlockHashes.Select(o => o+""), ", ")) ?? "", ValueObj = (ChildBlockHashes==null ? "" : LinqUtil.Join(ChildBlockHashes.Select(o => o+""), ", ")), MinOccurs = 0, MaxOccurs = int.MaxValue});
				_n.ValueObj = this;

				return ctx.AddNode(this, _n);
			}
		}

		//
		//	JSON -> XML mapper
		//

		public Object JsonValue;
        public String JsonType;
        public byte[] JsonLatestBlockHash;

        public BlockType.Ctx Ctx;
        public bool Processed;

		/// <summary>
		/// Replaces Value with a fresh AnyValueType whose _choice_0 holds the JSON scalar; only
		/// strings and booleans are accepted. A null JsonValue throws before Value is touched. An
		/// unsupported type throws only after Value has already been replaced by an empty choice.
		/// </summary>
		public void IngestJsonValue()
		{
			if(JsonValue == null)
				throw new Exception();

			Value = new () {_choice_0 = new ()};
				
			if(JsonValue is String)
				Value._choice_0.StringValue = (String)JsonValue;
			else if(JsonValue is Boolean)
				Value._choice_0.BooleanValue = (Boolean)JsonValue;
			else
				throw new NotImplementedException("IngestJsonValue: type of JsonValue not implemented: " + JsonValue.GetType());
		}

		/// <summary>
		/// Appends DOT-style lines: a labelled node for this action, then each child block's own
		/// lines and an edge from id to the entry map holds under that block's HexHash. Labels are
		/// chosen in order: create shows Value passed through RemovePrefix(':'), then Path "Id",
		/// then boolean values, then updates without child blocks quote Value, and anything else is
		/// plain.
		/// </summary>
		public void AddToDigraph(StringBuilder sb, String id, Dictionary<String,String> map)
        {
        	if(ActionKind == "create")
				sb.AppendLine(id + "[label=\"" + ActionKind + " " + (""+Value).RemovePrefix(':') + "\"]");
			else if(Path == "Id")
				sb.AppendLine(id + "[label=\"" + ActionKind + " " + Path + "\"]");
			else if(Value?._choice_0.BooleanValue != null)
				sb.AppendLine(id + "[label=\"" + ActionKind + " " + Path + "=" + (Value._choice_0.BooleanValue==true?"true":"false") + "\"]");
			else if(ActionKind == "update" && ChildBlocks.Count == 0)
				sb.AppendLine(id + "[label=\"" + ActionKind + " " + Path + "='" + Value + "'\"]");
			else
				sb.AppendLine(id + "[label=\"" + ActionKind + " " + Path + " " + Value + "\"]");
 		
 			foreach(var item in ChildBlocks)
			{
				item.AddToDigraph(sb, map);
				// map must hold the block's HexHash once item.AddToDigraph returns, or the indexer
				// throws KeyNotFoundException.
				sb.AppendLine(id + "->" + map[item.HexHash]);
			}
		}

        //
        //	HTML diffs
        //

		public String HtmlDiff
		{
			get
			{
				// Computed on first read and then cached. Assigning null forces a recompute on the
				// next read.
				if(_htmlDiff == null)
					ComputeDiff();

				return _htmlDiff;
			}
			set
			{
				_htmlDiff = value;
			}
		}

		/// <summary>
		/// When set, PrevAction's Value takes the place of PrevValue as the before side of the
		/// diff, through PrevValueEx.
		/// </summary>
		public DocumentActionType PrevAction;

		private AnyValueType PrevValueEx => PrevAction != null ? PrevAction.Value : PrevValue;
		private String _htmlDiff;

		/// <summary>
		/// Takes the first kind that either side holds, checking string, boolean, GUID and base64
		/// in that order. Strings get a character diff, wrapped in a div that preserves whitespace.
		/// The other kinds print one value if both sides are equal, otherwise a deleted span then a
		/// new span. For example, a boolean going from missing to true gives deleted "false" and
		/// new "true", since a missing boolean reads as false.
		/// </summary>
		private void ComputeDiff()
		{
			var isString = (Value != null && Value._choice_0.StringValue != null) || (PrevValueEx != null && PrevValueEx._choice_0.StringValue != null);
			var isBoolean = (Value != null && Value._choice_0.BooleanValue != null) || (PrevValueEx != null && PrevValueEx._choice_0.BooleanValue != null);
			var isGuid = (Value != null && Value._choice_0.GuidValue != null) || (PrevValueEx != null && PrevValueEx._choice_0.GuidValue != null);
			var isBase64Binary = (Value != null && Value._choice_0.Base64BinaryValue != null) || (PrevValueEx != null && PrevValueEx._choice_0.Base64BinaryValue != null);

			if(isString)
			{
				var dmp = new DiffMatchPatch.diff_match_patch();
				var diffs = dmp.diff_main(""+PrevValueEx, ""+Value);
				HtmlDiff = "<div style=\"white-space: pre;\">" + dmp.DiffsToHtml(diffs) + "</div>";
			}
			else if(isBoolean)
			{
				var pv = (PrevValueEx != null && PrevValueEx._choice_0.BooleanValue != null && PrevValueEx._choice_0.BooleanValue == true);
				var v = (Value != null && Value._choice_0.BooleanValue != null && Value._choice_0.BooleanValue == true);
				if(pv == v)
					HtmlDiff = pv ? "true" : "false";
				else
					HtmlDiff = DiffMatchPatch.diff_match_patch.GetDeletedSpan(pv ? "true" : "false") + " " + DiffMatchPatch.diff_match_patch.GetNewSpan(v ? "true" : "false");
			}
			else if(isGuid)
			{
				var x1 = PrevValueEx != null && PrevValueEx._choice_0.GuidValue != null ? PrevValueEx._choice_0.GuidValue.ToString() : "";
				var x2 = Value != null && Value._choice_0.GuidValue != null ? Value._choice_0.GuidValue.ToString() : "";
				if(x1 == x2)
					HtmlDiff = x1;
				else
					HtmlDiff = DiffMatchPatch.diff_match_patch.GetDeletedSpan(x1) + " " + DiffMatchPatch.diff_match_patch.GetNewSpan(x2);
			}
			else if(isBase64Binary)
			{
				var x1 = PrevValueEx != null && PrevValueEx._choice_0.Base64BinaryValue != null ? PrevValueEx._choice_0.Base64BinaryValue.ToStringEx() : "";
				var x2 = Value != null && Value._choice_0.Base64BinaryValue != null ? Value._choice_0.Base64BinaryValue.ToStringEx() : "";
				if(x1 == x2)
					HtmlDiff = x1;
				else
					HtmlDiff = DiffMatchPatch.diff_match_patch.GetDeletedSpan(x1) + " " + DiffMatchPatch.diff_match_patch.GetNewSpan(x2);
			}
			else
			{
				// Fallback for any other value kind. A missing side contributes null, which
				// concatenates as empty, leaving only the space separator.
				HtmlDiff = (PrevValueEx == null ? null : DiffMatchPatch.diff_match_patch.GetDeletedSpan(""+PrevValueEx)) + " " + (Value == null ? null : DiffMatchPatch.diff_match_patch.GetNewSpan(""+Value));
			}
		}

		/// <summary>
		/// Sets FullPath down the ChildActions tree. The root keeps an existing FullPath or takes
		/// its Path. Each child appends its own Path after a slash, or inherits the parent's
		/// FullPath when its Path is null: root "a", child "b" and grandchild "c" give "a/b/c".
		/// Each child's Key is set to the parent's Key after that child's own recursion has run.
		/// </summary>
		public void ComputeFullPaths()
		{
			if(FullPath == null)
				FullPath = Path;

			foreach(var i in ChildActions)
			{
				if(i.Path == null)
					i.FullPath = this.FullPath;
				else
					i.FullPath = this.FullPath + "/" + i.Path;

				i.ComputeFullPaths();
    			i.Key = this.Key;
			}
 		}

		/// <summary>
		/// Not serialized, copied or validated; only ComputeFullPaths fills it.
		/// </summary>
		public String FullPath;
 	}
}
