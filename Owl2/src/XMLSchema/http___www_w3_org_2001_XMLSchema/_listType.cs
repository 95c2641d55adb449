/*
 * Maps the XML Schema list type to an object that can be read from XML, written back, validated,
 * copied, turned into text and converted to a Node tree. Reading starts in
 * Deserialize(XmlReaderEx): it takes the id and itemType attributes, then the optional annotation
 * and simpleType children in that order, and skips any other content up to the end tag. The
 * stream, string and file overloads wrap that method and raise any collected exceptions at the
 * end. Property setters raise change notifications, and setting simpleType also makes this object
 * the child's __Parent.
 */
using obvaRel.Util;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.XPath;
using obvaRel.Xsd;
using XMLSchema.http___www_w3_org_2001_XMLSchema;
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
	/// <summary> 
	/// itemType attribute and simpleType child are mutually exclusive, but one or other is required 
	/// </summary>
	[FieldAttribute(Description=" itemType attribute and simpleType child are mutually exclusive, but one or other is required ", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", NodeUri="http://www.w3.org/2001/XMLSchema:_listType")]
	public class _listType : annotated, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs /* tp: http://www.w3.org/2001/XMLSchema:_listType */ {
		protected localSimpleType _simpleType;

		protected string _itemType;

		public _listType() {
			InitDefaults();
		}

		public _listType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public override void InitDefaults() {
			base.InitDefaults();
		}

		public override void Serialize(XmlWriter xw) {
			// XmlWriter accepts attributes only before element content, so itemType is written
			// before base.Serialize, and the simpleType child comes last.
			XmlUtil.WriteAttribute(xw,itemType,"itemType","");
			base.Serialize(xw);
			XmlUtil.WriteSerializableElement(xw, simpleType, "simpleType", "http://www.w3.org/2001/XMLSchema");
		}

		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_listType", "http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static _listType Deserialize(XmlReaderEx xr) {
			var o = new _listType();
			if (xr.MoveToAttribute("id","")) xr.Try(() => o.id = xr.ReadContentAsString(),null);
			if (xr.MoveToAttribute("itemType","")) xr.Try(() => o.itemType = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()),null);
			// Returns from the attribute to the element itself so that IsEmptyElement and Depth
			// describe the element, not its last attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var curDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); // move from a start element to contents
				// Children are matched in fixed order, annotation then simpleType; a simpleType
				// placed before the annotation is not picked up and is consumed by the skip loop
				// below.
				if (annotation.CanDeserialize(xr,"annotation","http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);
				if (XMLSchema.http___www_w3_org_2001_XMLSchema.localSimpleType.CanDeserialize(xr,"simpleType","http://www.w3.org/2001/XMLSchema")) o.simpleType = XMLSchema.http___www_w3_org_2001_XMLSchema.localSimpleType.Deserialize(xr);
				// If the reader is not yet on the end tag, it reads on until Depth returns to the
				// element's own depth, which drops any unknown content.
				if (xr.NodeType != XmlNodeType.EndElement) {
				while (xr.Read() && xr.Depth != curDepth) { // skip invalid elements if there are some
				}
				}
			} else xr.ObjectParsingStart(o);
			// Both branches leave the reader on the end tag or on the empty element, so this read
			// moves the caller to the next node.
			xr.Read();//move from a start element (or an empty element) to a next element or to </end> tag
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary> 
		/// Call this method to parse only an element, without checking the tag. 
		/// You should check the tag by yourself with CanDeserialize() call. 
		/// </summary>
		public static _listType Deserialize(Stream sr, string path=null) {
		// Trailing content after the element is recorded as a NotFullyParsedException, and thrown
		// exceptions are collected as well; ThrowExceptionsIfAny raises them, so o is returned
		// only when none were recorded.
		using (var xr = XmlReaderEx.Create(sr,null,path)) {
			_listType o = null;
			try {
				o = Deserialize(xr);
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (Exception e) {
				xr.AddException(e);
			}
			xr.ThrowExceptionsIfAny();
			return o;
		}
		}

		public static _listType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)),null);
		}

		public static _listType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs,null);
			}
		}

		/// <summary>
		/// The file is copied into memory asynchronously, but parsing is synchronous; Position is
		/// reset to 0 because CopyToAsync leaves the stream at its end.
		/// </summary>
		public async static Task<_listType> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream()) {
				using (var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms,null);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Only an element node whose local name and namespace both match exactly qualifies;
			// end tags, text and attribute positions return false.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary> 
		/// itemType attribute and simpleType child are mutually exclusive, but one or other is required 
		/// </summary>
		public override void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			// The base call passes calledFromDerived as true; the before and final context
			// callbacks below run only when no derived type called this method.
			base.Validate(ctx,path,anonymous,true);
			if (!calledFromDerived) {
				ctx.OnBeforeValidate(this,path,anonymous);
			}
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}list");
				path = (path == null ? "" : path+"/")+"Q{http://www.w3.org/2001/XMLSchema}list"+(index!=null ? "["+(index+1)+"]" : "");
			}
			ValidateSimpleType(ctx,path);
			ValidateItemType(ctx,path);
			if (!calledFromDerived) {
				ctx.Validate(this,path,anonymous);
			}
		}

		/// <summary> 
		/// simpleType is optional 
		/// </summary>
		public void ValidateSimpleType(ValidationContext ctx, string path=null) {
			if (simpleType != null) {
				// The child gets this path plus a "/Q{...}simpleType" segment and is validated
				// with anonymous set to false.
				simpleType.Validate(ctx,(path == null ? "" : path+"/")+"Q{http://www.w3.org/2001/XMLSchema}simpleType",false);
			}
		}

		/// <summary> 
		/// itemType is optional 
		/// </summary>
		public void ValidateItemType(ValidationContext ctx, string path=null) {
			if (itemType != null) {
			}
		}

		#region Class properties

		/// <summary>
		///		simpleType
		/// </summary>
		[FieldAttribute(Label="simpleType", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_listType:simpleType")]
		public XMLSchema.http___www_w3_org_2001_XMLSchema.localSimpleType simpleType {
			get {
				return _simpleType;
			}
			set {
				// This is a reference comparison, so assigning the same object again raises no
				// event; a replaced child keeps its old __Parent.
				if (value != _simpleType) {
					_simpleType = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("simpleType");
				}
			}
		}

		/// <summary>
		///		itemType
		/// </summary>
		[FieldAttribute(Label="itemType", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_listType:itemType")]
		public string itemType {
			get {
				return _itemType;
			}
			set {
				// String != compares text, so assigning equal text raises no notification.
				if (value != _itemType) {
					_itemType = value;
					NotifyPropertyChanged("itemType");
				}
			}
		}

		#endregion
		#region IClonable methods

		/// <summary>
		/// The copy is shallow: annotation and simpleType are shared, and the simpleType setter
		/// makes dest the shared child's __Parent.
		/// </summary>
		public _listType CopyTo(_listType dest, MappingContext ctx) {
			CopyToAtomic(dest);
			if (annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
			if (simpleType != null) dest.simpleType = this.simpleType; else dest.simpleType = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			return CopyTo(new _listType(),new MappingContext());
		}

		public _listType CopyToAtomic(_listType dest) {
			dest.anyAttribute = anyAttribute;
			dest.id = id;
			dest.itemType = itemType;
			return dest;
		}
		#endregion
		#region ToString methods

		public override string ToString() {
			// Empty parts are dropped; for example, with id "a", itemType "xs:int" and every other
			// part empty, the result is "a, xs:int".
			string[] a = new string[]{anyAttribute+"", annotation+"", id ?? "", simpleType+"", itemType ?? ""};
			return LinqUtil.Join(a.Where(o => o != ""),", ");
		}

		#endregion
		#region ITree interface methods

		/// <summary>
		/// ctx works as a map of objects already visited: an object seen before reuses the children
		/// of its existing node instead of being expanded again. The node is registered before its
		/// children are added, so recursive calls on the same object find it.
		/// </summary>
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name="_listType" };
			Node _tn;
			if (ctx.TryGetNode(this, out _tn)) {
				_n.AddChildrenFromTypeNode(_tn);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (id != null) _n.Add(new Node() { Name="id", Label="id", Value=id, ValueObj=id, MinOccurs=0, MaxOccurs=1 });
			if (itemType != null) _n.Add(new Node() { Name="itemType", Label="itemType", Value=itemType, ValueObj=itemType, MinOccurs=0, MaxOccurs=1 });
			// anyAttribute is always added, with MinOccurs 1, even when it is null.
			_n.Add(new Node() { Name="anyAttribute", Label="anyAttribute", Value=anyAttribute+"", ValueObj=anyAttribute, MinOccurs=1, MaxOccurs=1 });
			if (annotation != null) _n.Add(((ITree)this.annotation).ToNode(new Node() { Name="annotation", Label="xs:annotation", ValueObj=this.annotation, MinOccurs=0, MaxOccurs=1 },ctx));
			if (simpleType != null) _n.Add(((ITree)this.simpleType).ToNode(new Node() { Name="simpleType", Label="simpleType", ValueObj=this.simpleType, MinOccurs=0, MaxOccurs=1 },ctx));
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
