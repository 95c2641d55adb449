/*
 * Holds the content of an XML Schema schema element as an object tree: its attributes, such as
 * targetNamespace and the two form defaults, an ordered list of include, import, redefine or
 * annotation choices, and an ordered list of schemaTop-plus-annotations sequence items.
 * Deserialize reads the attributes first, then every leading choice element, then every sequence
 * item, and skips whatever remains up to the end tag; Serialize writes them back in that same
 * order. Each child object assigned through a property or added to a list gets __Parent pointed at
 * its owner. CopyTo and Clone copy through a MappingContext, ToNode builds a display tree, and
 * Validate walks the children, building paths from Q{namespace}name steps and reporting violations
 * to a ValidationContext.
 */
using System;
using System.Linq;
using obvaRel.Xsd;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	#region TypesDeclaration
	/// <summary>
	/// Inherits from openAttrs, which supplies anyAttribute and the base InitDefaults, Serialize
	/// and Validate that the overrides below call. Serialize calls the base after its own
	/// attributes, InitDefaults calls it after setting the form defaults, and Validate calls it
	/// first.
	/// </summary>
	[obvaRel.Util.Field(NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType", XsdFile=@"C:\git\belrolix\Data\xsd\XMLSchema.xsd")]
	public class _schemaType : openAttrs, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
	{
		/// <summary>
		/// Deserialize and Clone both start from this constructor, so a fresh instance has two
		/// empty lists, both form defaults set to "unqualified" and no other values.
		/// </summary>
		public _schemaType()
		{
			// Assigning through the property rather than the field also subscribes the ListChanged
			// handler that sets __Parent on items added later.
			_choice_0 = new System.ComponentModel.BindingList<__choiceType_0>();
			_sequence_0 = new System.ComponentModel.BindingList<__sequenceType_0>();
			InitDefaults();
		}
		/// <summary>
		/// Neither overload of this constructor path creates the lists here, so _choice_0 and
		/// _sequence_0 stay null, and with false both form defaults stay null too. Serialize,
		/// CopyTo, ToString, ToNode and validation all test the lists for null before use.
		/// </summary>
		public _schemaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		/// <summary>
		/// Both values match the value Serialize leaves out of the output, so an unchanged default
		/// is never written as an attribute. The base defaults are applied after these.
		/// </summary>
		public override void InitDefaults()
		{
			attributeFormDefault = "unqualified";
			elementFormDefault = "unqualified";
			base.InitDefaults();
		}
		#region Properties
		/// <summary>Required=False, Optional=True</summary>
		[obvaRel.Util.Field(Label="_choice_0", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_choice_0")]
		public System.ComponentModel.BindingList<__choiceType_0> _choice_0
		{
			get	{
				return __choice_0;
			}
			// Only a different list reference does anything. Items already in the new list get
			// __Parent set to this object, and a ListChanged handler is added so later additions
			// are adopted the same way. Assigning null stores null and still raises the property
			// notification.
			set {
				if (value != __choice_0)
				{
					__choice_0 = value;
					if (value != null) {
						foreach (var o in value) o.__Parent = this;
						value.ListChanged += (sender, e) => {
							// Only ItemAdded touches __Parent; removed or replaced items keep
							// whatever __Parent they had.
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
								if (_choice_0[e.NewIndex] != null) _choice_0[e.NewIndex].__Parent = this;
							// Runs for every kind of list change, while NotifyPropertyChanged
							// below runs only when the whole list reference is replaced.
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(@"_choice_0"));
						};
					}
					NotifyPropertyChanged("_choice_0");
				}
			}
		}
		protected System.ComponentModel.BindingList<__choiceType_0> __choice_0;
		/// <summary>Required=False, Optional=True</summary>
		[obvaRel.Util.Field(Label="_sequence_0", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_sequence_0")]
		public System.ComponentModel.BindingList<__sequenceType_0> _sequence_0
		{
			get	{
				return __sequence_0;
			}
			// Follows the same rules as _choice_0: new items are adopted through __Parent, and
			// every list change is forwarded to NotifyListener under the name _sequence_0.
			set {
				if (value != __sequence_0)
				{
					__sequence_0 = value;
					if (value != null) {
						foreach (var o in value) o.__Parent = this;
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
								if (_sequence_0[e.NewIndex] != null) _sequence_0[e.NewIndex].__Parent = this;
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(@"_sequence_0"));
						};
					}
					NotifyPropertyChanged("_sequence_0");
				}
			}
		}
		protected System.ComponentModel.BindingList<__sequenceType_0> __sequence_0;
		/// <summary>Required=False, Optional=True</summary>
		[obvaRel.Util.Field(Label="targetNamespace", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:targetNamespace")]
		public string targetNamespace
		{
			get	{
				return _targetNamespace;
			}
			set {
				// Strings compare by value, so assigning an equal string raises no notification.
				if (value != _targetNamespace)
				{
					_targetNamespace = value;
					NotifyPropertyChanged("targetNamespace");
				}
			}
		}
		protected string _targetNamespace;
		/// <summary>Required=False, Optional=True</summary>
		[obvaRel.Util.Field(Label="version", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:version")]
		public string version
		{
			get	{
				return _version;
			}
			set {
				if (value != _version)
				{
					_version = value;
					NotifyPropertyChanged("version");
				}
			}
		}
		protected string _version;
		/// <summary>Required=False, Optional=True</summary>
		[obvaRel.Util.Field(Label="finalDefault", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:finalDefault")]
		public fullDerivationSet finalDefault
		{
			get	{
				return _finalDefault;
			}
			set {
				// A non-null value is adopted by setting its __Parent to this object before
				// listeners are told.
				if (value != _finalDefault)
				{
					_finalDefault = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("finalDefault");
				}
			}
		}
		protected fullDerivationSet _finalDefault;
		/// <summary>Required=False, Optional=True</summary>
		[obvaRel.Util.Field(Label="blockDefault", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:blockDefault")]
		public blockSet blockDefault
		{
			get	{
				return _blockDefault;
			}
			set {
				// Follows the same adopt-then-notify rule as finalDefault.
				if (value != _blockDefault)
				{
					_blockDefault = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("blockDefault");
				}
			}
		}
		protected blockSet _blockDefault;
		/// <summary>Required=False, Optional=True</summary>
		[obvaRel.Util.Field(Label="attributeFormDefault", Default="unqualified", Enumeration=new string[] { "qualified", "unqualified" }, Description=" A utility type, not for public use", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:attributeFormDefault")]
		public string attributeFormDefault
		{
			get	{
				return _attributeFormDefault;
			}
			// No check against the allowed values happens here; ValidateAttributeFormDefault
			// reports a value other than "qualified" or "unqualified".
			set {
				if (value != _attributeFormDefault)
				{
					_attributeFormDefault = value;
					NotifyPropertyChanged("attributeFormDefault");
				}
			}
		}
		protected string _attributeFormDefault;
		/// <summary>Required=False, Optional=True</summary>
		[obvaRel.Util.Field(Label="elementFormDefault", Default="unqualified", Enumeration=new string[] { "qualified", "unqualified" }, Description=" A utility type, not for public use", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:elementFormDefault")]
		public string elementFormDefault
		{
			get	{
				return _elementFormDefault;
			}
			set {
				if (value != _elementFormDefault)
				{
					_elementFormDefault = value;
					NotifyPropertyChanged("elementFormDefault");
				}
			}
		}
		protected string _elementFormDefault;
		/// <summary>Required=False, Optional=True</summary>
		[obvaRel.Util.Field(Label="id", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:id")]
		public string id
		{
			get	{
				return _id;
			}
			set {
				if (value != _id)
				{
					_id = value;
					NotifyPropertyChanged("id");
				}
			}
		}
		protected string _id;
		/// <summary>Required=False, Optional=True</summary>
		[obvaRel.Util.Field(Description="In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label="xml:lang", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:lang")]
		public string lang
		{
			get	{
				return _lang;
			}
			set {
				if (value != _lang)
				{
					_lang = value;
					NotifyPropertyChanged("lang");
				}
			}
		}
		protected string _lang;
		#endregion
		#region Methods
		/// <summary>
		/// Writes the content of the current element, not its start tag. All attributes must be
		/// written before base.Serialize and the child elements, since an XmlWriter cannot add
		/// attributes once element content has started.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteAttribute(xw, targetNamespace, "targetNamespace", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, version, "version", "");
			// The two derivation sets are written as their string form and only when set.
			if (finalDefault != null) obvaRel.Util.XmlUtil.WriteAttribute(xw, finalDefault.SerializeToString(), "finalDefault", "");
			if (blockDefault != null) obvaRel.Util.XmlUtil.WriteAttribute(xw, blockDefault.SerializeToString(), "blockDefault", "");
			// "unqualified" is left out as the implicit default. A null value coalesces to "",
			// which is not "unqualified", so null is still passed on to WriteAttribute.
			if ((attributeFormDefault ?? "") != "unqualified") obvaRel.Util.XmlUtil.WriteAttribute(xw, attributeFormDefault, "attributeFormDefault", "");
			if ((elementFormDefault ?? "") != "unqualified") obvaRel.Util.XmlUtil.WriteAttribute(xw, elementFormDefault, "elementFormDefault", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, id, "id", "");
			// Written in the XML namespace, so this attribute appears as xml:lang rather than a
			// plain lang attribute.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, lang, "lang", @"http://www.w3.org/XML/1998/namespace");
			base.Serialize(xw);
			// All choice items are written before any sequence item, the same order Deserialize
			// reads them in.
			if (_choice_0 != null) foreach (obvaRel.Util.INativeSerializable n in _choice_0) obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, n);
			if (_sequence_0 != null) foreach (obvaRel.Util.INativeSerializable n in _sequence_0) obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, n);
		}
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Wraps Serialize in a _schemaType start and end element in the XMLSchema namespace.
			xw.WriteStartElement("_schemaType", @"http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the schema element's start tag and leaves it on the node after
		/// that element's end tag. Attributes are read first, then children in two passes: choice
		/// items while the current node matches one of the choice alternatives, then sequence items
		/// while it matches schemaTop.
		/// </summary>
		public static _schemaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// Created with the parameterless constructor, so absent form attributes keep
			// "unqualified" and the lists are never null afterwards.
			_schemaType ret = new _schemaType();
			// Each attribute is read inside its own xr.Try call, with lang looked up in the XML
			// namespace.
			if (xr.MoveToAttribute("targetNamespace", "")) xr.Try(() => { ret.targetNamespace = xr.ReadContentAsString(); }, null, 0);
			if (xr.MoveToAttribute("version", "")) xr.Try(() => { ret.version = xr.ReadContentAsString(); }, null, 0);
			if (xr.MoveToAttribute("finalDefault", "")) xr.Try(() => { ret.finalDefault = fullDerivationSet.DeserializeFromString(xr.ReadContentAsString(), null, xr, null); }, null, 0);
			if (xr.MoveToAttribute("blockDefault", "")) xr.Try(() => { ret.blockDefault = blockSet.DeserializeFromString(xr.ReadContentAsString(), null, xr, null); }, null, 0);
			if (xr.MoveToAttribute("attributeFormDefault", "")) xr.Try(() => { ret.attributeFormDefault = xr.ReadContentAsString(); }, null, 0);
			if (xr.MoveToAttribute("elementFormDefault", "")) xr.Try(() => { ret.elementFormDefault = xr.ReadContentAsString(); }, null, 0);
			if (xr.MoveToAttribute("id", "")) xr.Try(() => { ret.id = xr.ReadContentAsString(); }, null, 0);
			if (xr.MoveToAttribute("lang", @"http://www.w3.org/XML/1998/namespace")) xr.Try(() => { ret.lang = xr.ReadContentAsString(); }, null, 0);
			// Returns from the last attribute to the element node, so IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag; the skip loop below uses it to find the matching end
				// tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(ret);
				// Moves onto the first child node.
				xr.Read();
				{
					// Annotations are claimed by this loop while it runs, so for annotation,
					// import, schemaTop, annotation the first two become choice items and the last
					// annotation lands in the sequence item's annotation list.
					System.ComponentModel.BindingList<__choiceType_0> arr = new System.ComponentModel.BindingList<__choiceType_0>();
					while (__choiceType_0.CanDeserialize(xr, "_choice_0", @"http://www.w3.org/2001/XMLSchema"))
						arr.Add(__choiceType_0.Deserialize(xr));
					// Assigned through the property so every parsed item gets __Parent set to ret.
					ret._choice_0 = arr;
				}
				{
					// Stops at the first node that is not a schemaTop start, including any choice
					// element that comes after a sequence item.
					System.ComponentModel.BindingList<__sequenceType_0> arr = new System.ComponentModel.BindingList<__sequenceType_0>();
					while (__sequenceType_0.CanDeserialize(xr, "_sequence_0", @"http://www.w3.org/2001/XMLSchema"))
						arr.Add(__sequenceType_0.Deserialize(xr));
					ret._sequence_0 = arr;
				}
				// Anything not consumed by the two loops is read past until the reader is back at
				// the start tag's depth, on its end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth) { }
			}
			else xr.ObjectParsingStart(ret);
			// Moves past the end tag, or past the empty element when there were no children;
			// ObjectParsingStart was called on both paths.
			xr.Read();
			xr.ObjectParsingEnd(ret);
			return ret;
		}
		/// <summary>
		/// Parsing exceptions and a stream with unread content are both collected on the reader,
		/// then raised together by ThrowExceptionsIfAny.
		/// </summary>
		public static _schemaType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				_schemaType ret = null;
				try
				{
					ret = Deserialize(xr);
					// Raised when anything follows the root element, for example a second
					// root-level element.
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}
		public static _schemaType Deserialize(string s)
		{
			// The string is encoded to UTF-8 bytes and parsed through the stream overload.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}
		public static _schemaType DeserializeFromFile(string path)
		{
			using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs, null);
			}
		}
		/// <summary>
		/// Reads the whole file into memory asynchronously, then parses the in-memory copy
		/// synchronously; the position reset makes parsing start at the first byte.
		/// </summary>
		public static async System.Threading.Tasks.Task<_schemaType> DeserializeFromFileAsync(string path)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		/// <summary>
		/// True only when the reader is on an element start node with exactly this local name and
		/// namespace.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		/// <summary>
		/// Copies plain values first, then copies each object-valued member through ctx so objects
		/// already copied in this pass are reused. When the source list is null or empty, dest
		/// keeps its own list object and only clears it. AfterCopy runs last, once dest is
		/// complete.
		/// </summary>
		public _schemaType CopyTo(_schemaType dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			// Assigning the new list through the property sets __Parent of every copied item to
			// dest.
			if (_choice_0 != null && _choice_0.Any()) dest._choice_0 = obvaRel.Util.LinqUtil.ToBindingList<__choiceType_0>(_choice_0.Select(o => o.CopyTo(ctx.GetInstance<__choiceType_0>(o), ctx)));
			else if (dest._choice_0 != null) dest._choice_0.Clear();
			if (_sequence_0 != null && _sequence_0.Any()) dest._sequence_0 = obvaRel.Util.LinqUtil.ToBindingList<__sequenceType_0>(_sequence_0.Select(o => o.CopyTo(ctx.GetInstance<__sequenceType_0>(o), ctx)));
			else if (dest._sequence_0 != null) dest._sequence_0.Clear();
			// A null source member clears the corresponding member of dest.
			if (finalDefault != null) dest.finalDefault = finalDefault.CopyTo(ctx.GetInstance<fullDerivationSet>(finalDefault), ctx);
			else dest.finalDefault = null;
			if (blockDefault != null) dest.blockDefault = blockDefault.CopyTo(ctx.GetInstance<blockSet>(blockDefault), ctx);
			else dest.blockDefault = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Starts from a new instance with defaults; CopyToAtomic then overwrites every string,
		/// including the form defaults, with this object's values.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new _schemaType(), new MappingContext());
		}
		/// <summary>
		/// Assigns the strings and anyAttribute only; lists and the derivation sets are left to
		/// CopyTo.
		/// </summary>
		public _schemaType CopyToAtomic(_schemaType dest)
		{
			dest.anyAttribute = anyAttribute;
			dest.targetNamespace = targetNamespace;
			dest.version = version;
			dest.attributeFormDefault = attributeFormDefault;
			dest.elementFormDefault = elementFormDefault;
			dest.id = id;
			dest.lang = lang;
			return dest;
		}
		/// <summary>
		/// Joins the non-empty parts with ", ". With only targetNamespace "urn:a" set on a fresh
		/// instance and an empty anyAttribute, the result is "urn:a, unqualified, unqualified".
		/// </summary>
		public override string ToString()
		{
			string[] parts = new string[] {
				string.Concat(anyAttribute),
				_choice_0 == null ? "" : obvaRel.Util.LinqUtil.Join(_choice_0.Select(o => string.Concat(o)), ", "),
				_sequence_0 == null ? "" : obvaRel.Util.LinqUtil.Join(_sequence_0.Select(o => string.Concat(o)), ", "),
				targetNamespace ?? "",
				version ?? "",
				string.Concat(finalDefault),
				string.Concat(blockDefault),
				attributeFormDefault ?? "",
				elementFormDefault ?? "",
				id ?? "",
				lang ?? "" };
			return obvaRel.Util.LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// Builds a tree of Node objects for this value and its children. The node is registered in
		/// ctx before its children are built, so an object met again, for example through a shared
		/// reference, gets the children of its earlier node copied in instead of being walked a
		/// second time.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_schemaType" };
			obvaRel.Xsd.Node existing;
			if (ctx.TryGetNode(this, out existing))
			{
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// Registering here, before recursing, is what stops repeated visits of the same
			// object.
			ctx.AddNode(this, _n);
			if (targetNamespace != null) _n.Add(new obvaRel.Xsd.Node() { Name = "targetNamespace", Label = "targetNamespace", Value = targetNamespace ?? "", ValueObj = targetNamespace, MinOccurs = 0, MaxOccurs = 1 });
			if (version != null) _n.Add(new obvaRel.Xsd.Node() { Name = "version", Label = "version", Value = version ?? "", ValueObj = version, MinOccurs = 0, MaxOccurs = 1 });
			if (finalDefault != null) _n.Add(((obvaRel.Xsd.ITree)finalDefault).ToNode(new obvaRel.Xsd.Node() { Name = "finalDefault", Label = "finalDefault", ValueObj = finalDefault, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (blockDefault != null) _n.Add(((obvaRel.Xsd.ITree)blockDefault).ToNode(new obvaRel.Xsd.Node() { Name = "blockDefault", Label = "blockDefault", ValueObj = blockDefault, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (attributeFormDefault != null) _n.Add(new obvaRel.Xsd.Node() { Name = "attributeFormDefault", Label = "attributeFormDefault", Description = "A utility type, not for public use", Value = attributeFormDefault ?? "", ValueObj = attributeFormDefault, MinOccurs = 0, MaxOccurs = 1 });
			if (elementFormDefault != null) _n.Add(new obvaRel.Xsd.Node() { Name = "elementFormDefault", Label = "elementFormDefault", Description = "A utility type, not for public use", Value = elementFormDefault ?? "", ValueObj = elementFormDefault, MinOccurs = 0, MaxOccurs = 1 });
			if (id != null) _n.Add(new obvaRel.Xsd.Node() { Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
			if (lang != null) _n.Add(new obvaRel.Xsd.Node() { Name = "lang", Label = "xml:lang", Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Value = lang ?? "", ValueObj = lang, MinOccurs = 0, MaxOccurs = 1 });
			// Unlike the optional attributes, anyAttribute gets a node even when it is null, with
			// MinOccurs 1.
			_n.Add(new obvaRel.Xsd.Node() { Name = "anyAttribute", Label = "anyAttribute", Value = string.Concat(anyAttribute), ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
			if (_choice_0 != null)
			{
				int i = 0;
				foreach (obvaRel.Xsd.ITree item in _choice_0.OfType<obvaRel.Xsd.ITree>())
				{
					// Index counts only the items that implement ITree, starting at 0; MaxOccurs
					// int.MaxValue marks the list as unbounded.
					_n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "_choice_0", Label = "_choice_0", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					i++;
				}
			}
			if (_sequence_0 != null)
			{
				int i = 0;
				foreach (obvaRel.Xsd.ITree item in _sequence_0.OfType<obvaRel.Xsd.ITree>())
				{
					_n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "_sequence_0", Label = "_sequence_0", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					i++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
		#endregion
		#region Validation
		/// <param name="path">Path of the validated object in XML document.</param>
		/// <param name="anonymous">If true, it will show its place in the schema in the path reporting.</param>
		/// <param name="index">The index of the instance of validated object.</param>
		/// <param name="calledFromDerived">Indicates it was called from derived class
		/// which will handle OnBeforeValidate and Validate.</param>
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The base checks run first with calledFromDerived true, so only this override raises
			// OnBeforeValidate and ctx.Validate for the object.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement(@"Q{http://www.w3.org/2001/XMLSchema}schema");
				path = (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}schema" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}
			// Children and attributes are checked in declaration order, before the final
			// ctx.Validate call for the whole object.
			Validate_choice_0(ctx, path);
			Validate_sequence_0(ctx, path);
			ValidateTargetNamespace(ctx, path);
			ValidateVersion(ctx, path);
			ValidateFinalDefault(ctx, path);
			ValidateBlockDefault(ctx, path);
			ValidateAttributeFormDefault(ctx, path);
			ValidateElementFormDefault(ctx, path);
			ValidateId(ctx, path);
			ValidateLang(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Passes the schema path unchanged; each choice item adds its own step for whichever
		/// alternative it holds, using the item's position in this list.
		/// </summary>
		public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (_choice_0 != null && _choice_0.Count() > 0)
			{
				int index = 0; foreach (var item in _choice_0)
				{
					item.Validate(ctx, path, anonymous:true, index:index++);
				}
			}
		}
		/// <summary>
		/// Each sequence item gets its own 1-based _sequence_0 step and is validated as
		/// non-anonymous, so it adds no further schema step of its own.
		/// </summary>
		public void Validate_sequence_0(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (_sequence_0 != null && _sequence_0.Count() > 0)
			{
				int index = 0; foreach (var item in _sequence_0)
				{
					item.Validate(ctx, (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}_sequence_0" + '[' + (index + 1) + ']', anonymous:false, index:index++);
				}
			}
		}
		/// <summary>
		/// No checks are made for targetNamespace.
		/// </summary>
		public void ValidateTargetNamespace(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
		}
		public void ValidateVersion(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
		}
		public void ValidateFinalDefault(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// The attribute step is appended with plain concatenation, so a null path gives
			// "[@finalDefault]" alone.
			if (finalDefault != null)
				finalDefault.Validate(ctx, path + "[@finalDefault]", anonymous:true);
		}
		public void ValidateBlockDefault(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (blockDefault != null)
				blockDefault.Validate(ctx, path + "[@blockDefault]", anonymous:true);
		}
		/// <summary>
		/// A null value is accepted because the attribute is optional. The match is case-sensitive,
		/// so "Qualified" is reported as an Enumeration violation.
		/// </summary>
		public void ValidateAttributeFormDefault(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (attributeFormDefault != null)
			{
				string[] allowed = new string[] { "qualified", "unqualified" };
				if (!allowed.Contains(attributeFormDefault ?? ""))
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@attributeFormDefault]", "Enumeration", "new []{\"qualified\", \"unqualified\"}", attributeFormDefault, attributeFormDefault) { XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd", XsdLineNr = 238 });
			}
		}
		/// <summary>
		/// Uses the same allowed values and case-sensitive match as ValidateAttributeFormDefault.
		/// </summary>
		public void ValidateElementFormDefault(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (elementFormDefault != null)
			{
				string[] allowed = new string[] { "qualified", "unqualified" };
				if (!allowed.Contains(elementFormDefault ?? ""))
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@elementFormDefault]", "Enumeration", "new []{\"qualified\", \"unqualified\"}", elementFormDefault, elementFormDefault) { XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd", XsdLineNr = 238 });
			}
		}
		/// <summary>
		/// No checks are made for id or lang.
		/// </summary>
		public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
		}
		public void ValidateLang(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
		}
		#endregion

		/// <summary>
		/// One entry of the include, import, redefine or annotation choice. Exactly one of the four
		/// members is meant to be set; GetValue, ToString, ToNode and Validate all pick the first
		/// non-null one in that fixed order.
		/// </summary>
		[obvaRel.Util.Field(NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_choice_0")]
		public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable, obvaRel.Xsd.IChoice
		{
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// A failing PropertyChanged handler is caught and traced, so NotifyListener still runs
			/// after it.
			/// </summary>
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				try { if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
				catch (System.Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
				this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#region Properties
			/// <summary>Required=False, Optional=False</summary>
			[obvaRel.Util.Field(Label="xs:include", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_choice_0:include")]
			public @include include
			{
				get	{
					return _include;
				}
				// The property name comes from CallerMemberName, so each setter reports its own
				// name. Setting one member does not clear the other three.
				set {
					if (value != _include)
					{
						_include = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			protected @include _include;
			/// <summary>Required=False, Optional=False</summary>
			[obvaRel.Util.Field(Label="xs:import", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_choice_0:import")]
			public @import import
			{
				get	{
					return _import;
				}
				set {
					if (value != _import)
					{
						_import = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			protected @import _import;
			/// <summary>Required=False, Optional=False</summary>
			[obvaRel.Util.Field(Label="xs:redefine", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_choice_0:redefine")]
			public @redefine redefine
			{
				get	{
					return _redefine;
				}
				set {
					if (value != _redefine)
					{
						_redefine = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			protected @redefine _redefine;
			/// <summary>Required=False, Optional=False</summary>
			[obvaRel.Util.Field(Label="xs:annotation", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_choice_0:annotation")]
			public @annotation annotation
			{
				get	{
					return _annotation;
				}
				set {
					if (value != _annotation)
					{
						_annotation = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			protected @annotation _annotation;
			/// <summary>Required=False, Optional=False</summary>
			[System.Xml.Serialization.XmlIgnore]
			[obvaRel.Util.Field(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_choice_0:__Parent")]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped() ]
			public object __Parent { get; set; }
			#endregion
			#region Methods
			/// <summary>
			/// Calls WriteSerializableElement for all four members in a fixed order.
			/// </summary>
			public virtual void Serialize(System.Xml.XmlWriter xw)
			{
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, include, "include", @"http://www.w3.org/2001/XMLSchema");
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, import, "import", @"http://www.w3.org/2001/XMLSchema");
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, redefine, "redefine", @"http://www.w3.org/2001/XMLSchema");
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, annotation, "annotation", @"http://www.w3.org/2001/XMLSchema");
			}
			public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
			{
				xw.WriteStartElement("_choice_0", @"http://www.w3.org/2001/XMLSchema");
				Serialize(xw);
				xw.WriteEndElement();
			}
			/// <summary>
			/// Reads one element only: the first alternative that matches the current node is
			/// deserialized, and the later ones are tried only while the earlier ones are still
			/// null. If none matches, the item comes back with all four members null.
			/// </summary>
			public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
			{
				__choiceType_0 ret = new __choiceType_0();
				xr.ObjectParsingStart(ret);
				if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.include.CanDeserialize(xr, "include", @"http://www.w3.org/2001/XMLSchema"))
					ret.include = global::XMLSchema.http___www_w3_org_2001_XMLSchema.include.Deserialize(xr);
				if (ret.include == null)
				{
					if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.import.CanDeserialize(xr, "import", @"http://www.w3.org/2001/XMLSchema"))
						ret.import = global::XMLSchema.http___www_w3_org_2001_XMLSchema.import.Deserialize(xr);
					if (ret.import == null)
					{
						if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.redefine.CanDeserialize(xr, "redefine", @"http://www.w3.org/2001/XMLSchema"))
							ret.redefine = global::XMLSchema.http___www_w3_org_2001_XMLSchema.redefine.Deserialize(xr);
						if (ret.redefine == null)
						{
							if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", @"http://www.w3.org/2001/XMLSchema"))
								ret.annotation = global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
						}
					}
				}
				xr.ObjectParsingEnd(ret);
				return ret;
			}
			/// <summary>
			/// The localName and ns arguments are not used; the test is whether the current node
			/// starts any of the four alternatives.
			/// </summary>
			public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
			{
				return (global::XMLSchema.http___www_w3_org_2001_XMLSchema.include.CanDeserialize(xr, "include", @"http://www.w3.org/2001/XMLSchema")
					|| global::XMLSchema.http___www_w3_org_2001_XMLSchema.import.CanDeserialize(xr, "import", @"http://www.w3.org/2001/XMLSchema")
					|| global::XMLSchema.http___www_w3_org_2001_XMLSchema.redefine.CanDeserialize(xr, "redefine", @"http://www.w3.org/2001/XMLSchema")
					|| global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", @"http://www.w3.org/2001/XMLSchema"));
			}
			public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
			{
				// Members are copied through ctx, so the copy gets its own include, import,
				// redefine and annotation objects.
				if (include != null) dest.include = include.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.include>(include), ctx); else dest.include = null;
				if (import != null) dest.import = import.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.import>(import), ctx); else dest.import = null;
				if (redefine != null) dest.redefine = redefine.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.redefine>(redefine), ctx); else dest.redefine = null;
				if (annotation != null) dest.annotation = annotation.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(annotation), ctx); else dest.annotation = null;
				// Runs after all four members have been copied or cleared.
				ctx.AfterCopy(this, dest);
				return dest;
			}
			public object Clone()
			{
				return CopyTo(new __choiceType_0(), new MappingContext());
			}
			/// <summary>
			/// There are no plain values to copy, so dest is returned unchanged.
			/// </summary>
			public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
			{
				return dest;
			}
			/// <summary>
			/// Returns the first set member in the order include, import, redefine, annotation, or
			/// null when none is set.
			/// </summary>
			public object GetValue()
			{
				if (include != null) return include;
				else if (import != null) return import;
				else if (redefine != null) return redefine;
				else if (annotation != null) return annotation;
				else return null;
			}
			public override string ToString()
			{
				if (include != null) return include.ToString();
				else if (import != null) return import.ToString();
				else if (redefine != null) return redefine.ToString();
				else if (annotation != null) return annotation.ToString();
				else return null;
			}
			/// <summary>
			/// The returned node is the chosen member's node, named after that member; _n itself is
			/// registered in ctx and returned only when all four members are null.
			/// </summary>
			public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
			{
				if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
				if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_choice_0" };
				obvaRel.Xsd.Node existing;
				if (ctx.TryGetNode(this, out existing))
				{
					_n.AddChildrenFromTypeNode(existing);
					return _n;
				}
				ctx.AddNode(this, _n);
				_n.ValueObj = this;
				if (include != null)
					return ((obvaRel.Xsd.ITree)include).ToNode(new obvaRel.Xsd.Node() { Name = "include", Label = "xs:include", ValueObj = include, MinOccurs = 1, MaxOccurs = 1 }, ctx);
				else if (import != null)
					return ((obvaRel.Xsd.ITree)import).ToNode(new obvaRel.Xsd.Node() { Name = "import", Label = "xs:import", ValueObj = import, MinOccurs = 1, MaxOccurs = 1 }, ctx);
				else if (redefine != null)
					return ((obvaRel.Xsd.ITree)redefine).ToNode(new obvaRel.Xsd.Node() { Name = "redefine", Label = "xs:redefine", ValueObj = redefine, MinOccurs = 1, MaxOccurs = 1 }, ctx);
				else if (annotation != null)
					return ((obvaRel.Xsd.ITree)annotation).ToNode(new obvaRel.Xsd.Node() { Name = "annotation", Label = "xs:annotation", ValueObj = annotation, MinOccurs = 1, MaxOccurs = 1 }, ctx);
				else return _n;
			}
			#endregion
			#region Validation
			/// <param name="path">Path of the validated object in XML document.</param>
			/// <param name="anonymous">If true, it will show its place in the schema in the path reporting.</param>
			/// <param name="index">The index of the instance of validated object.</param>
			/// <param name="calledFromDerived">Indicates it was called from derived class
			/// which will handle OnBeforeValidate and Validate.</param>
			public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				// With calledFromDerived false this method raises OnBeforeValidate and
				// ctx.Validate itself.
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				// Validates only the first set member, under a path step named after it and
				// suffixed with index + 1 when index has a value. When all four are null, a
				// NonEmptyChoiceRequired violation is added at the unchanged path.
				if (include != null)
					include.Validate(ctx, (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}include" + (index.HasValue ? "[" + (index + 1) + "]" : ""), anonymous:false);
				else if (import != null)
					import.Validate(ctx, (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}import" + (index.HasValue ? "[" + (index + 1) + "]" : ""), anonymous:false);
				else if (redefine != null)
					redefine.Validate(ctx, (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}redefine" + (index.HasValue ? "[" + (index + 1) + "]" : ""), anonymous:false);
				else if (annotation != null)
					annotation.Validate(ctx, (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}annotation" + (index.HasValue ? "[" + (index + 1) + "]" : ""), anonymous:false);
				else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			/// <summary>
			/// These per-member checks add a step without any position suffix, and Validate does
			/// not call them.
			/// </summary>
			public void ValidateInclude(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (include != null)
					include.Validate(ctx, (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}include", anonymous:false);
			}
			public void ValidateImport(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (import != null)
					import.Validate(ctx, (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}import", anonymous:false);
			}
			public void ValidateRedefine(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (redefine != null)
					redefine.Validate(ctx, (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}redefine", anonymous:false);
			}
			public void ValidateAnnotation(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (annotation != null)
					annotation.Validate(ctx, (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}annotation", anonymous:false);
			}
		 	#endregion
		}

		/// <summary>
		/// One sequence item: a required schemaTop group followed by any number of annotations.
		/// Deserialize reads the group, then every annotation directly after it.
		/// </summary>
		[obvaRel.Util.Field(NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_sequence_0")]
		public class __sequenceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
		{
			/// <summary>
			/// Creates an empty annotation list and, through InitDefaults, a fresh schemaTop group.
			/// </summary>
			public __sequenceType_0()
			{
				annotation = new System.ComponentModel.BindingList<global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>();
				InitDefaults();
			}
			/// <summary>
			/// The annotation list is not created, and with false xs_schemaTop also stays null,
			/// which ValidateXs_schemaTop reports as Required.
			/// </summary>
			public __sequenceType_0(bool initDefaults)
			{
				if (initDefaults) InitDefaults();
			}
			/// <summary>
			/// Each call replaces any existing group with a new one, adopted through the property's
			/// __Parent assignment.
			/// </summary>
			public virtual void InitDefaults()
			{
				xs_schemaTop = new schemaTop_group();
				xs_schemaTop.InitDefaults();
			}
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Handler exceptions are caught and traced so NotifyListener still runs.
			/// </summary>
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				try { if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
				catch (System.Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
				this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#region Properties
			/// <summary>Required=True, Optional=False</summary>
			[obvaRel.Util.Field(Label="xs:schemaTop", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_sequence_0:xs:schemaTop")]
			public schemaTop_group xs_schemaTop
			{
				get	{
					return _xs_schemaTop;
				}
				// Only a different reference changes the field and notifies; a new non-null group
				// is adopted through __Parent.
				set {
					if (value != _xs_schemaTop)
					{
						_xs_schemaTop = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			protected schemaTop_group _xs_schemaTop;
			/// <summary>Required=False, Optional=True</summary>
			[obvaRel.Util.Field(Label="xs:annotation", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_sequence_0:annotation")]
			public System.ComponentModel.BindingList<annotation> annotation
			{
				get	{
					return _annotation;
				}
				// Same list handling as _schemaType's lists: current and later-added items are
				// adopted, and every list change is forwarded as "annotation".
				set {
					if (value != _annotation)
					{
						_annotation = value;
						if (value != null) {
							foreach (var o in value) o.__Parent = this; 
							value.ListChanged += (sender, e) => {
								if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
									if (annotation[e.NewIndex] != null) annotation[e.NewIndex].__Parent = this;
								this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(@"annotation")); 
							};
						}
						NotifyPropertyChanged();
					}
				}
			}
			protected System.ComponentModel.BindingList<global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation> _annotation;
			/// <summary>Required=True, Optional=False</summary>
			[System.ComponentModel.DataAnnotations.Schema.NotMapped() ]
			[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_schemaType:_sequence_0:__Parent")]
			[System.Xml.Serialization.XmlIgnore]
			public object __Parent { get; set; }
			#endregion
			#region Methods
			/// <summary>
			/// The group is written first and the annotations after it, matching the order
			/// Deserialize reads.
			/// </summary>
			public virtual void Serialize(System.Xml.XmlWriter xw)
			{
				obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this.xs_schemaTop);
				if (annotation != null) foreach (var n in annotation) obvaRel.Util.XmlUtil.WriteSerializableElement(xw, n, "annotation", @"http://www.w3.org/2001/XMLSchema");
			}
			public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
			{
				xw.WriteStartElement("_sequence_0", @"http://www.w3.org/2001/XMLSchema");
				Serialize(xw);
				xw.WriteEndElement();
			}
			/// <summary>
			/// Reads the schemaTop group if the reader is on one, otherwise keeps the default group
			/// from the constructor, then reads every following annotation.
			/// </summary>
			public static __sequenceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
			{
				__sequenceType_0 ret = new __sequenceType_0();
				xr.ObjectParsingStart(ret);
				if (global::XMLSchema.http___www_w3_org_2001_XMLSchema.schemaTop_group.CanDeserialize(xr, "schemaTop", @"http://www.w3.org/2001/XMLSchema")) ret.xs_schemaTop = global::XMLSchema.http___www_w3_org_2001_XMLSchema.schemaTop_group.Deserialize(xr);
				{
					System.ComponentModel.BindingList<global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation> arr = new System.ComponentModel.BindingList<global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>();
					while (global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", @"http://www.w3.org/2001/XMLSchema"))
						arr.Add(global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr));
					ret.annotation = arr;
				}
				xr.ObjectParsingEnd(ret);
				return ret;
			}
			/// <summary>
			/// The localName and ns arguments are not used; only a schemaTop start can begin a
			/// sequence item.
			/// </summary>
			public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
			{
				return global::XMLSchema.http___www_w3_org_2001_XMLSchema.schemaTop_group.CanDeserialize(xr, "schemaTop", @"http://www.w3.org/2001/XMLSchema");
			}
			/// <summary>
			/// A null group clears dest's group; a non-null one is copied through ctx so shared
			/// objects are copied once.
			/// </summary>
			public __sequenceType_0 CopyTo(__sequenceType_0 dest, MappingContext ctx)
			{
				if (xs_schemaTop != null) dest.xs_schemaTop = xs_schemaTop.CopyTo(ctx.GetInstance<schemaTop_group>(xs_schemaTop), ctx);
				else dest.xs_schemaTop = null;
				// Annotations are copied through ctx into a new list, so the copy has its own
				// annotation objects.
				if (annotation != null && annotation.Any()) dest.annotation = obvaRel.Util.LinqUtil.ToBindingList<global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(annotation.Select(o => o.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(o), ctx)));
				else if (dest.annotation != null) dest.annotation.Clear();
				// Runs after both members are copied, with dest complete.
				ctx.AfterCopy(this, dest);
				return dest;
			}
			public object Clone()
			{
				return CopyTo(new __sequenceType_0(), new MappingContext());
			}
			/// <summary>
			/// There are no plain values to copy, so dest is returned unchanged.
			/// </summary>
			public __sequenceType_0 CopyToAtomic(__sequenceType_0 dest)
			{
				return dest;
			}
			/// <summary>
			/// Joins the group's text and the comma-joined annotations, skipping empty parts.
			/// </summary>
			public override string ToString()
			{
				string[] parts = new string[] {
					string.Concat(xs_schemaTop),
					annotation == null ? "" : obvaRel.Util.LinqUtil.Join(annotation.Select(o => string.Concat(o)), ", ") };
				return obvaRel.Util.LinqUtil.Join(parts.Where(o => o != ""), ", ");
			}
			/// <summary>
			/// Registers _n in ctx before building children, so a repeated object reuses its
			/// earlier node's children instead of being walked again.
			/// </summary>
			public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
			{
				if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
				if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_sequence_0" };
				obvaRel.Xsd.Node existing;
				if (ctx.TryGetNode(this, out existing))
				{
					_n.AddChildrenFromTypeNode(existing);
					return _n;
				}
				ctx.AddNode(this, _n);
				// The group node has MinOccurs 1 because the group is required; annotation nodes
				// are indexed from 0 and unbounded.
				if (xs_schemaTop != null) _n.Add(((obvaRel.Xsd.ITree)xs_schemaTop).ToNode(new obvaRel.Xsd.Node() { Name = "xs:schemaTop", Label = "xs:schemaTop", ValueObj = xs_schemaTop, MinOccurs = 1, MaxOccurs = 1 }, ctx));
				if (annotation != null)
				{
					int i = 0;
					foreach (obvaRel.Xsd.ITree item in annotation.OfType<obvaRel.Xsd.ITree>())
					{
						_n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "annotation", Label = "xs:annotation", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
						i++;
					}
				}
				_n.ValueObj = this;
				return _n;
			}
			#endregion
			#region Validation
			/// <param name="path">Path of the validated object in XML document.</param>
			/// <param name="anonymous">If true, it will show its place in the schema in the path reporting.</param>
			/// <param name="index">The index of the instance of validated object.</param>
			/// <param name="calledFromDerived">Indicates it was called from derived class
			/// which will handle OnBeforeValidate and Validate.</param>
			public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				// Checks the required group first, then each annotation.
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				ValidateXs_schemaTop(ctx, path);
				ValidateAnnotation(ctx, path);
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			public void ValidateXs_schemaTop(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				// A missing group is reported as Required. The violation path is built by plain
				// concatenation, so a null path gives a path starting with "/", unlike the
				// validated path above.
				if (xs_schemaTop != null)
				{
					xs_schemaTop.Validate(ctx, (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}xs:schemaTop", anonymous:false);
				}
				else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"/Q{http://www.w3.org/2001/XMLSchema}xs:schemaTop", "Required", null, null, null));
			}
			public void ValidateAnnotation(obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (annotation != null && annotation.Count() > 0)
				{
					int index = 0; foreach (var item in annotation)
					{
						item.Validate(ctx, (path == null ? "" : path + '/') + @"Q{http://www.w3.org/2001/XMLSchema}annotation" + '[' + (index + 1) + ']', anonymous:false, index:index++);
					}
				}
			}
		 	#endregion
		}
		#endregion
	}
}
