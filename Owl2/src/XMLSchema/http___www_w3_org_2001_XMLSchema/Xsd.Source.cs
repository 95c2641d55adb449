/*
 * Models an XML Schema attribute declaration: it reads one from an XmlReaderEx, writes it back to
 * an XmlWriter, checks its enumerated attributes against a ValidationContext, copies itself and
 * maps itself into a Node tree. Deserialize reads the XML attributes first, then the optional
 * annotation and simpleType children in that order. Serialize emits the attributes before the base
 * content and the simpleType element. Property setters raise change notification only when the
 * value actually changes. InitDefaults and Serialize agree on "optional" as the default for use,
 * so that value is written only implicitly.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using obvaRel.Crypto;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    /// <summary>
    /// Strings stay as read: only the use and form values are checked, against fixed lists, and ref
    /// and type keep whatever text Qualify returns.
    /// </summary>
    [Field(NodeUri="http://www.w3.org/2001/XMLSchema:attributeType", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
	public class attributeType : annotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs {
		protected localSimpleType _simpleType;
		protected string _name;
		protected string __ref;
		protected string _type;
		protected string _use;
		protected string __default;
		protected string __fixed;
		protected string _form;


		/// <summary>
		/// Deserialize and Clone both use this constructor, so a new instance starts with use set
		/// to "optional" before any values are read or copied.
		/// </summary>
		public attributeType() { InitDefaults(); }
		/// <summary>
		/// Passing false leaves use null, so a later Serialize writes nothing for it only if
		/// WriteAttribute skips null.
		/// </summary>
		public attributeType(bool initDefaults) { if (initDefaults) InitDefaults();
		}


		/// <summary>
		/// use is set before the base defaults are applied.
		/// </summary>
		public override void InitDefaults() {
			use = "optional";
			base.InitDefaults(); }
		public override void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, name, "name", "");
			XmlUtil.WriteAttribute(xw, @ref, "ref", "");
			XmlUtil.WriteAttribute(xw, type, "type", "");
			// "optional" is skipped because a reader restores it through InitDefaults. Any other
			// value, including null, goes to WriteAttribute.
			if ((use ?? "") != "optional") XmlUtil.WriteAttribute(xw, use, "use", "");
			XmlUtil.WriteAttribute(xw, @default, "default", "");
			XmlUtil.WriteAttribute(xw, @fixed, "fixed", "");
			XmlUtil.WriteAttribute(xw, form, "form", "");
			// XmlWriter needs every attribute written before element content, so this class's
			// attributes go first and the simpleType child goes last.
			base.Serialize(xw);
			XmlUtil.WriteSerializableElement(xw, simpleType, "simpleType", "http://www.w3.org/2001/XMLSchema"); }

		public override void SerializeAsElement(XmlWriter xw) { xw.WriteStartElement("attributeType", "http://www.w3.org/2001/XMLSchema"); Serialize(xw); xw.WriteEndElement(); }

		/// <summary>
		/// The reader must be on this element's start tag. Attributes are read before MoveToElement
		/// returns it there for the child elements.
		/// </summary>
		public static new attributeType Deserialize(XmlReaderEx xr) {
			var prts = new attributeType();

			// Attribs:
			if (xr.MoveToAttribute("id", "")) xr.Try(() => prts.id = xr.ReadContentAsString());
			if (xr.MoveToAttribute("name", "")) xr.Try(() => prts.name = xr.ReadContentAsString());
			// ref and type hold qualified names, so their text is passed through
			// DeserializerMapper.Qualify with the reader. The other attributes are stored exactly
			// as read.
			if (xr.MoveToAttribute("ref", "")) xr.Try(() => prts.@ref = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
			if (xr.MoveToAttribute("type", "")) xr.Try(() => prts.type = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
			if (xr.MoveToAttribute("use", "")) xr.Try(() => prts.use = xr.ReadContentAsString());
			if (xr.MoveToAttribute("default", "")) xr.Try(() => prts.@default = xr.ReadContentAsString());
			if (xr.MoveToAttribute("fixed", "")) xr.Try(() => prts.@fixed = xr.ReadContentAsString());
			if (xr.MoveToAttribute("form", "")) xr.Try(() => prts.form = xr.ReadContentAsString());

			// Elems:
			xr.MoveToElement();
			// Children are matched in a fixed order: an annotation must come before a simpleType,
			// or the simpleType is not recognised. The depth d marks this element's level.
			if (!xr.IsEmptyElement) { var d = xr.Depth; xr.ObjectParsingStart(prts);
				xr.Read();
				if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) prts.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
				if (localSimpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema")) prts.simpleType = localSimpleType.Deserialize(xr);
				// Any unrecognised remaining content is skipped by reading until the depth returns
				// to d, which is this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) { while (xr.Read() && xr.Depth != d ) {
					}
						}
					}
			else xr.ObjectParsingStart(prts);

			// For a self-closing element, this Read moves past the start tag itself, because no
			// children were entered.
			xr.Read(); // Move past EndElement
			xr.ObjectParsingEnd(prts);
			return prts;
			}

		/// <summary>
		/// True only on an element start whose local name and namespace both match exactly.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}
		/// <summary>
		/// Base checks run first with calledFromDerived true. This class raises OnBeforeValidate
		/// and ctx.Validate only when no subclass is calling it, so they fire once per object.
		/// </summary>
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) { base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateSimpleType(ctx, path);
			ValidateName(ctx, path);
			Validate_ref(ctx, path);
			ValidateType(ctx, path);
			ValidateUse(ctx, path);
			Validate_default(ctx, path);
			Validate_fixed(ctx, path);
			ValidateForm(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous); }
		public void ValidateSimpleType(ValidationContext ctx, string path = null) {
			if (this.simpleType != null) {
				simpleType.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}simpleType", false, false, 0);
				}
		}
		public void ValidateName(ValidationContext ctx, string path = null) {
			if (this.name != null) {
				}
		}
		public void Validate_ref(ValidationContext ctx, string path = null) {
			if (this.@ref != null) {
				}
		}
		public void ValidateType(ValidationContext ctx, string path = null) {
			if (this.type != null) {
				}
		}
		public void ValidateUse(ValidationContext ctx, string path = null) {
			if (this.use != null) {
				var t = new string[] {"prohibited", "optional", "required" };
				// Contains is case-sensitive, so use "Required" is recorded as an Enumeration
				// violation at path + "[@use]". A null path yields just "[@use]". A null use is
				// never checked.
				if (!t.Contains((use ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@use]", "Enumeration", @"new []{""prohibited"", ""optional"", ""required""}", this.use, this.use) { XsdPath=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr=364 }); 				}
		}
		public void Validate_default(ValidationContext ctx, string path = null) {
			if (this.@default != null) {
				}
		}
		public void Validate_fixed(ValidationContext ctx, string path = null) {
			if (this.@fixed != null) {
				}
		}
		public void ValidateForm(ValidationContext ctx, string path = null) {
			if (this.form != null) {
				var t = new string[] {"qualified", "unqualified" };
				// The same list check as for use, for "qualified" and "unqualified" only.
				if (!t.Contains((form ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@form]", "Enumeration", @"new []{""qualified"", ""unqualified""}", this.form, this.form) { XsdPath=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr=364 }); 				}
		}

		/// <summary>
		/// The setter makes this object the new child's __Parent. A replaced child keeps its old
		/// __Parent value.
		/// </summary>
		[Field(Label = "simpleType", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:attributeType:simpleType")]
		public localSimpleType simpleType { get { return _simpleType; } set { if (value != _simpleType) { _simpleType = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("simpleType"); } } }
		/// <summary>
		/// Setting an equal string is a no-op and raises no PropertyChanged.
		/// </summary>
		[Field(Label = "name", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:attributeType:name")]
		public string name { get { return _name; } set { if (value != _name) { _name = value; NotifyPropertyChanged("name"); } } }
		[Field(Label = "ref", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:attributeType:ref")]
		public string @ref { get { return __ref; } set { if (value != __ref) { __ref = value; NotifyPropertyChanged("ref"); } } }
		[Field(Label = "type", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:attributeType:type")]
		public string type { get { return _type; } set { if (value != _type) { _type = value; NotifyPropertyChanged("type"); } } }
		/// <summary>
		/// Default and Enumeration here mirror the values set in InitDefaults and checked in
		/// ValidateUse.
		/// </summary>
		[Field(Label = "use", Default = "optional", Enumeration = new [] { "prohibited", "optional", "required" }, Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:attributeType:use")]
		public string use { get { return _use; } set { if (value != _use) { _use = value; NotifyPropertyChanged("use"); } } }
		[Field(Label = "default", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:attributeType:default")]
		public string @default { get { return __default; } set { if (value != __default) { __default = value; NotifyPropertyChanged("default"); } } }
		[Field(Label = "fixed", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:attributeType:fixed")]
		public string @fixed { get { return __fixed; } set { if (value != __fixed) { __fixed = value; NotifyPropertyChanged("fixed"); } } }
		[Field(Label = "form", Enumeration = new [] { "qualified", "unqualified" }, Description=@" A utility type, not for public use", Optional = true, NodeUri="http://www.w3.org/2001/XMLSchema:attributeType:form")]
		public string form { get { return _form; } set { if (value != _form) { _form = value; NotifyPropertyChanged("form"); } } }

		/// <summary>
		/// dest shares this object's annotation. simpleType is cloned when it supports ICloneable,
		/// so the copy becomes dest's child and this object's child keeps its __Parent.
		/// </summary>
		public attributeType CopyTo(attributeType dest, MappingContext ctx) {
			// Scalar values go first, so dest keeps them even when a later step throws.
			CopyToAtomic(dest);
			if (this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
			// The clone is cast back to localSimpleType. Assigning it through the setter makes
			// dest its parent.
			if (this.simpleType != null) dest.simpleType = simpleType != null ? (localSimpleType)((ICloneable)this.simpleType).Clone() : this.simpleType; else dest.simpleType = null;
			// ctx.AfterCopy runs only after every field has been set on dest.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// The new instance starts with use "optional", but CopyToAtomic overwrites it. A source
		/// with use null therefore yields a clone with use null.
		/// </summary>
		public object Clone() { return CopyTo(new attributeType(), new MappingContext()); }
		public attributeType CopyToAtomic(attributeType dest) {
				// anyAttribute is assigned as it stands, through the property.
				dest.anyAttribute = this.anyAttribute;

				dest.id = id;
				dest.name = name;
				dest.@ref = @ref;
				dest.type = type;
				dest.use = use;
				dest.@default = @default;
				dest.@fixed = @fixed;
				dest.form = form;
return dest;
			}
		/// <summary>
		/// Null or empty parts are dropped. With only name "lang" and use "optional" set, and the
		/// object references null, the result is "lang, optional".
		/// </summary>
		public override string ToString() {
				var ft = new [] { anyAttribute + "", annotation + "", id ?? "", simpleType + "", name ?? "", @ref ?? "", type ?? "", use ?? "", @default ?? "", @fixed ?? "", form ?? "" };
				return ft.Where(o => o != "").Join(", ");
			}
		/// <summary>
		/// ctx records each object already mapped. A second visit copies the children of the
		/// earlier node instead of expanding the object again, which keeps shared children from
		/// being expanded twice.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "attributeType" };
			Node nodeType;
			// The node is registered before its children are added, so a reference back to this
			// object from inside its own subtree finds the entry.
			if (ctx.TryGetNode(this, out nodeType)) { _n.AddChildrenFromTypeNode(nodeType); return _n; } else ctx.AddNode(this, _n);
			if (id != null) _n.Add(new Node() { Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
			if (name != null) _n.Add(new Node() { Name = "name", Label = "name", Value = name ?? "", ValueObj = name, MinOccurs = 0, MaxOccurs = 1 });
			if (@ref != null) _n.Add(new Node() { Name = "ref", Label = "ref", Value = @ref ?? "", ValueObj = @ref, MinOccurs = 0, MaxOccurs = 1 });
			if (type != null) _n.Add(new Node() { Name = "type", Label = "type", Value = type ?? "", ValueObj = type, MinOccurs = 0, MaxOccurs = 1 });
			if (use != null) _n.Add(new Node() { Name = "use", Label = "use", Value = use ?? "", ValueObj = use, MinOccurs = 0, MaxOccurs = 1 });
			if (@default != null) _n.Add(new Node() { Name = "default", Label = "default", Value = @default ?? "", ValueObj = @default, MinOccurs = 0, MaxOccurs = 1 });
			if (@fixed != null) _n.Add(new Node() { Name = "fixed", Label = "fixed", Value = @fixed ?? "", ValueObj = @fixed, MinOccurs = 0, MaxOccurs = 1 });
			if (form != null) _n.Add(new Node() { Name = "form", Label = "form", Description=@"A utility type, not for public use", Value = form ?? "", ValueObj = form, MinOccurs = 0, MaxOccurs = 1 });

			// anyAttribute is always added, even when null, and is marked MinOccurs 1, unlike the
			// optional attributes above.
			_n.Add(new Node() { Name = "anyAttribute", Label="anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 } );
// Child nodes share ctx, so the same deduplication applies all the way down the tree.
if (this.annotation != null) _n.Add(((ITree)this.annotation).ToNode(new Node() { Name = @"annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
if (this.simpleType != null) _n.Add(((ITree)this.simpleType).ToNode(new Node() { Name = @"simpleType", Label = @"simpleType", ValueObj = this.simpleType, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
