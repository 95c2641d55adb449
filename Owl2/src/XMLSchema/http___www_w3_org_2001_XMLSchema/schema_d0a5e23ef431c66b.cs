/*
 * Maps two pieces of the XML Schema vocabulary to editable objects: a content group holding an
 * optional simpleType plus a list of facet groups, and the restriction type that owns such a group
 * alongside a base attribute. Each class reads itself from an XmlReaderEx, writes back through an
 * XmlWriter, validates into a ValidationContext with slash-separated Q{namespace}name paths,
 * copies via a MappingContext and builds a Node tree. Child objects get their __Parent set
 * whenever they are assigned. Property setters raise change notifications to subscribers and to
 * the listener extension.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
	using System;
	using System.Text;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Threading.Tasks;
	using System.Diagnostics;
	using System.IO;
	
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using Crypto = obvaRel.Crypto;
	using System.Xml.Serialization;

	
	[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:simpleRestrictionModel", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class simpleRestrictionModel_group : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		
		public simpleRestrictionModel_group() {
			xs_facets = new BindingList<facets_group>();
			InitDefaults();
		}
		
		/// <summary>
		/// Unlike the parameterless constructor, this one leaves xs_facets null, which is why
		/// Serialize, validation, ToString and ToNode all test it for null.
		/// </summary>
		public simpleRestrictionModel_group(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		public virtual  void InitDefaults() {
		}
		
		private PropertyChangedEventHandler _propertyChanged;
		
		/// <summary>
		/// Lock-free subscription: the new combined delegate is only stored if the field still
		/// holds the delegate it was built from, otherwise the loop retries with the freshly read
		/// value, so concurrent add/remove calls never lose a handler.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler handler = _propertyChanged;
				PropertyChangedEventHandler newHandler;
				PropertyChangedEventHandler prevHandler;
				do {
					prevHandler = handler;
					newHandler = (PropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
				} while ((handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, prevHandler)) != (object)prevHandler);
			} 
			remove {
				PropertyChangedEventHandler handler = _propertyChanged;
				PropertyChangedEventHandler newHandler;
				PropertyChangedEventHandler prevHandler;
				do {
					prevHandler = handler;
					newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
				} while ((handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, prevHandler)) != (object)prevHandler);
			}
		}
		
		/// <summary>
		/// Exceptions thrown by subscribers are traced and swallowed, so a failing handler cannot
		/// stop NotifyListener from running afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (_propertyChanged != null)
					_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the group's children, with no wrapping element; SerializeAsElement adds the
		/// wrapper when the group must stand alone.
		/// </summary>
		public virtual  void Serialize(XmlWriter xw) {
			xw.WriteSerializableElement(simpleType, "simpleType", "http://www.w3.org/2001/XMLSchema");
			if (xs_facets != null) {
				foreach(INativeSerializable iser in xs_facets)
				{
					xw.WriteOpaqueSerializableElement(iser);
				}
			}
		}
		
		public virtual  void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("simpleRestrictionModel", "http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// The group has no element of its own in the XML, so this reads directly from the reader's
		/// current position: at most one simpleType, then as many consecutive facets elements as
		/// match.
		/// </summary>
		public static simpleRestrictionModel_group Deserialize(XmlReaderEx xr) {
			simpleRestrictionModel_group o = new simpleRestrictionModel_group();
			xr.ObjectParsingStart(o);
			if (localSimpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema")) { o.simpleType = localSimpleType.Deserialize(xr); }
			BindingList<facets_group> lxs_facets = new BindingList<facets_group>();
			while (facets_group.CanDeserialize(xr, "facets", "http://www.w3.org/2001/XMLSchema")) {
				lxs_facets.Add(facets_group.Deserialize(xr));
			}
			// A list is always assigned, so a deserialized group has an empty list rather than
			// null when no facets were found.
			o.xs_facets=lxs_facets;
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// The localName and ns arguments are ignored; the group counts as present when the next
		/// element is either of its possible children.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return localSimpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema") ||
			       facets_group.CanDeserialize(xr, "facets", "http://www.w3.org/2001/XMLSchema");
		}
		
		public virtual  void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateSimpleType(ctx, path);
			ValidateXs_facets(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public  void ValidateSimpleType(ValidationContext ctx, string path=null) {
			if (simpleType != null) {
				simpleType.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}simpleType", anonymous: false, calledFromDerived: false, index: 0);
			}
		}
		
		public  void ValidateXs_facets(ValidationContext ctx, string path=null) {
			if (xs_facets != null && xs_facets.Count() > 0) {
				int i = 0;
				foreach (IValidatable xs_facets_ in xs_facets) {
					xs_facets_.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:facets" + "[" + (i + 1) + "]", anonymous: false, calledFromDerived: false, index: i);
					i++;
				}
			}
		}
		
		protected localSimpleType _simpleType;
		
		[FieldAttribute(Label="simpleType", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:simpleRestrictionModel:simpleType")]
		public localSimpleType simpleType { get {
			return _simpleType;
		}
		set {
			if (value != _simpleType) {
				_simpleType = value;
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged("simpleType");
			}
		}}
		
		protected BindingList<facets_group> _xs_facets;
		
		[FieldAttribute(Label="xs:facets", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:simpleRestrictionModel:xs:facets")]
		public BindingList<facets_group> xs_facets { get {
			return _xs_facets;
		}
		// Setting is reference-based, and a non-null list is hooked so that items added later also
		// get this object as __Parent and each list change is reported to the listener.
		set {
			if (value != _xs_facets) {
				_xs_facets = value;
				if (value != null) {
					foreach (facets_group xs_facets_ in value) { xs_facets_.__Parent = this; }
					xs_facets.ListChanged += (sender, e) => {
						if (e.ListChangedType == ListChangedType.ItemAdded && xs_facets[e.NewIndex] != null) {
							xs_facets[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("xs_facets"));
					};
				}
				NotifyPropertyChanged("xs_facets");
			}
		}}

		private object _parent;
		
		[NotMapped]
		[FieldAttribute(Required = true, Optional = false, NodeUri="http://www.w3.org/2001/XMLSchema:simpleRestrictionModel:__Parent")]
		[XmlIgnore]
		public object __Parent
		{
			get
			{
				return _parent;
			}
			set
			{
				_parent = value;
			}
		}
	
		public simpleRestrictionModel_group CopyTo(simpleRestrictionModel_group dest, MappingContext ctx) {
			// The simpleType reference itself is assigned to the destination rather than copied.
			if (this.simpleType != null) dest.simpleType = this.simpleType; else dest.simpleType = null;
			// Facets are copied item by item into instances supplied by the mapping context. An
			// empty or null source clears the destination's existing list instead of replacing it,
			// so the destination keeps its own list object.
			if (xs_facets != null && xs_facets.Any()) dest.xs_facets = xs_facets.Select(o => o.CopyTo(ctx.GetInstance<facets_group>(o), ctx)).ToBindingList(); else if (dest.xs_facets != null) dest.xs_facets.Clear();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			return CopyTo(new simpleRestrictionModel_group(), new MappingContext());
		}
		
		public simpleRestrictionModel_group CopyToAtomic(simpleRestrictionModel_group dest) {
			return dest;
		}
		
		public override string ToString() {
			// Empty parts are dropped before joining, so a group with no simpleType and facets "a"
			// and "b" prints as "a, b".
			string[] tos = new string[] { simpleType + "", xs_facets == null ? "" : xs_facets.Select(o => o + "").Join(", ") };
			return tos.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// The context remembers which node was produced for each object; a second visit copies the
		/// children of that earlier node and returns, so shared or cyclic references are expanded
		/// only once.
		/// </summary>
		public virtual  Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "simpleRestrictionModel" };
			Node cn;
			if (ctx.TryGetNode(this, out cn)) {
				_n.AddChildrenFromTypeNode(cn);
				return _n; 
			}
			ctx.AddNode(this, _n);
			if (simpleType != null) _n.Add(((ITree)simpleType).ToNode(new Node { Name= "simpleType", Label="simpleType", ValueObj = simpleType, MinOccurs=0, MaxOccurs = 1 }, ctx));
			// Int32.MaxValue is used as the MaxOccurs of the repeated facets entry.
			if (xs_facets != null) { int i = 0; foreach (var c in xs_facets.OfType<ITree>()) { _n.Add(c.ToNode(new Node { Name= "xs:facets", Label="xs:facets", ValueObj = c, Index = i, MinOccurs=0, MaxOccurs = Int32.MaxValue }, ctx)); ++i; } }
			
			_n.ValueObj = this;
			return _n;
		}
	}
	
	[FieldAttribute(Description=" base attribute and simpleType child are mutually exclusive, but one or other is required ", NodeUri="http://www.w3.org/2001/XMLSchema:_restrictionType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class _restrictionType : annotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs {
		
		public _restrictionType() {
			InitDefaults();
		}
		
		public _restrictionType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		public override  void InitDefaults() {
			base.InitDefaults();
		}
		
		/// <summary>
		/// The base attribute is written before base.Serialize because XmlWriter accepts attributes
		/// only before any child content of the element.
		/// </summary>
		public override  void Serialize(XmlWriter xw) {
			xw.WriteAttribute(@base, "base", "");
			base.Serialize(xw);
			xw.WriteOpaqueSerializableElement(xs_simpleRestrictionModel);
		}
		
		public override  void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_restrictionType", "http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static _restrictionType Deserialize(XmlReaderEx xr) {
			_restrictionType o = new _restrictionType();
			// Attributes are read before moving into the content, and each assignment goes through
			// xr.Try.
			if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString());
			// The raw base value is passed through DeserializerMapper.Qualify together with the
			// reader before it is stored.
			if (xr.MoveToAttribute("base", "")) xr.Try(() => o.@base = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
			xr.MoveToElement();
			// The start depth is saved so that any unrecognised trailing content can be skipped
			// until the reader climbs back to this element's end tag.
			if (!xr.IsEmptyElement) { int od = xr.Depth; 
				xr.ObjectParsingStart(o); xr.Read();
				if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) { o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr); }
				if (simpleRestrictionModel_group.CanDeserialize(xr, "simpleRestrictionModel", "http://www.w3.org/2001/XMLSchema")) { o.xs_simpleRestrictionModel = simpleRestrictionModel_group.Deserialize(xr); }
				// If content remains after the known children, reading continues until the depth
				// returns to the saved value, leaving the reader on this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) { while (xr.Read() && xr.Depth != od) ; } 
			} else { xr.ObjectParsingStart(o); }
			
			// This final Read moves past the end tag, or past the empty element, so the caller
			// resumes at the next sibling.
			xr.Read(); 
			xr.ObjectParsingEnd(o); 
			return o;
		}
		
		/// <summary>
		/// Parse errors are collected on the reader, including a NotFullyParsedException when input
		/// remains after the root object, and all are thrown together at the end.
		/// </summary>
		public static _restrictionType Deserialize(Stream sr, string path=null) {
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path)) {
				_restrictionType arg = null;
				try {
					arg = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); 
				} catch (Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return arg; 
			}
		}
		
		public static _restrictionType Deserialize(string s) {
			// The string is encoded as UTF-8 before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static _restrictionType DeserializeFromFile(string path) {
			using (FileStream sr = File.OpenRead(path)) { return Deserialize(sr); }
		}
		
		/// <summary>
		/// The file is copied into memory asynchronously; the parse itself then runs synchronously
		/// on the buffered copy.
		/// </summary>
		public static async Task<_restrictionType> DeserializeFromFileAsync(string path) {
			using (MemoryStream ms = new MemoryStream())
			using (FileStream sr = File.OpenRead(path)) {
				await sr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public override  void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// The base class is told it is called from a derived class, so only this method raises
			// OnBeforeValidate and the final ctx.Validate for the object.
			base.Validate(ctx, path, anonymous, calledFromDerived: true, index: 0); 
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) { 
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}restriction");
			 	path = (path == null ? "" : path + "/")	+ "Q{http://www.w3.org/2001/XMLSchema}restriction" + (index != null ? "[" + (index + 1) + "]" : ""); 
			}
			ValidateXs_simpleRestrictionModel(ctx, path);
			Validate_base(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public  void ValidateXs_simpleRestrictionModel(ValidationContext ctx, string path=null) {
			if (xs_simpleRestrictionModel != null) {
				xs_simpleRestrictionModel.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:simpleRestrictionModel", anonymous: false, calledFromDerived: false, index: 0);
			}
		}
		
		public  void Validate_base(ValidationContext ctx, string path=null) {
			
			
			
			if (@base != null) {}
		}
		
		protected simpleRestrictionModel_group _xs_simpleRestrictionModel;
		
		[FieldAttribute(Label="xs:simpleRestrictionModel", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_restrictionType:xs:simpleRestrictionModel")]
		public simpleRestrictionModel_group xs_simpleRestrictionModel { get {
			return _xs_simpleRestrictionModel;
		}
		set {
			if (value != _xs_simpleRestrictionModel) {
				_xs_simpleRestrictionModel = value;
				if (value != null) value.__Parent = this;
				NotifyPropertyChanged("xs_simpleRestrictionModel");
			}
		}}
		
		protected string __base;
		
		[FieldAttribute(Label="base", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_restrictionType:base")]
		public string @base { get {
			return __base;
		}
		set {
			if (value != __base) {
				__base = value;
				NotifyPropertyChanged("base");
			}
		}}
		
		/// <summary>
		/// Scalar attributes are copied first through CopyToAtomic; the annotation reference is
		/// assigned as is, while the group is deep-copied into an instance obtained from the
		/// mapping context.
		/// </summary>
		public _restrictionType CopyTo(_restrictionType dest, MappingContext ctx) {
			CopyToAtomic(dest);
			if (this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
			if (xs_simpleRestrictionModel != null) dest.xs_simpleRestrictionModel = xs_simpleRestrictionModel.CopyTo(ctx.GetInstance<simpleRestrictionModel_group>(xs_simpleRestrictionModel), ctx); else dest.xs_simpleRestrictionModel = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// A fresh MappingContext per clone means no instance mapping is shared with other copy
		/// operations.
		/// </summary>
		public object Clone() {
			return CopyTo(new _restrictionType(), new MappingContext());
		}
		
		public _restrictionType CopyToAtomic(_restrictionType dest) {
			dest.anyAttribute = this.anyAttribute;
			dest.id = id;
			dest.@base = @base;
			return dest;
		}
		
		public override string ToString() {
			// Null members print as empty strings and are filtered out, so an object with only id
			// "r1" and base "t" prints as "r1, t".
			string[] tos = new string[] { anyAttribute + "", annotation + "", id??"", xs_simpleRestrictionModel + "", @base??"" };
			return tos.Where(o => o != "").Join(", ");
		}
		
		public virtual  Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_restrictionType" };
			Node cn;
			if (ctx.TryGetNode(this, out cn)) {
				_n.AddChildrenFromTypeNode(cn);
				return _n; 
			}
			ctx.AddNode(this, _n);
			if (id != null) _n.Add(new Node { Name= "id", Label="id", Value = id??"", ValueObj = id, MinOccurs=0, MaxOccurs = 1 });
			if (@base != null) _n.Add(new Node { Name= "base", Label="base", Value = @base??"", ValueObj = @base, MinOccurs=0, MaxOccurs = 1 });
			// Unlike id and base, the anyAttribute entry is added even when its value is null,
			// with MinOccurs 1.
			_n.Add(new Node { Name= "anyAttribute", Label="anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs=1, MaxOccurs = 1 });
			if (annotation != null) _n.Add(((ITree)annotation).ToNode(new Node { Name= "annotation", Label="xs:annotation", ValueObj = annotation, MinOccurs=0, MaxOccurs = 1 }, ctx));
			if (xs_simpleRestrictionModel != null) _n.Add(((ITree)xs_simpleRestrictionModel).ToNode(new Node { Name= "xs:simpleRestrictionModel", Label="xs:simpleRestrictionModel", ValueObj = xs_simpleRestrictionModel, MinOccurs=0, MaxOccurs = 1 }, ctx));
			
			// ValueObj is set after the children are added, linking the finished node back to this
			// object.
			_n.ValueObj = this;
			return _n;
		}
	}
}
