/*
 * Holds one XML Schema top-level attribute declaration and moves it between XML, validation,
 * copies and a display tree. Deserialize reads the id, name, type, default and fixed attributes,
 * then an optional annotation followed by an optional simpleType child, and Serialize writes them
 * back in that order. Each property setter raises change notifications only when the value
 * actually changes. The annotation and simpleType setters also point the child's __Parent back at
 * the owner. Validate builds a path string and runs each per-field check, and ToNode uses its
 * context so an object already mapped is reused instead of rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {

	[FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelAttribute", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class topLevelAttribute : INativeSerializable, IOpenAttrs, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// field:NonSerialized places the attribute on the compiler-generated backing field of the
		/// event, so binary serialization skips the subscribers.
		/// </summary>
		[field:NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		public topLevelAttribute()
		{
			InitDefaults();
		}

		/// <summary>
		/// InitDefaults is virtual and is called from the constructor, so an override runs before a
		/// derived constructor's body; passing false avoids that call.
		/// </summary>
		public topLevelAttribute(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		/// <summary>
		/// Exceptions from PropertyChanged handlers are caught and traced so a failing subscriber
		/// cannot break the setter, and NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// invoke PropertyChange events for binding
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}

			// notify listener (~ viewmodel)
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}



		/// <summary>
		/// Writes only attributes and child elements, not the enclosing tag, so the caller must
		/// already have opened the element, as SerializeAsElement does. Attributes must come before
		/// the children because an XmlWriter cannot add attributes once element content has
		/// started.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// attributes
			xw.WriteAttribute(id, "id");
			xw.WriteAttribute(name, "name");
			xw.WriteAttribute(type, "type");
			xw.WriteAttribute(@default, "default");
			xw.WriteAttribute(@fixed, "fixed");

			if (this.anyAttribute != null)
				this.anyAttribute.WriteAttrs(xw);

			xw.WriteSerializableElement(this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
			xw.WriteSerializableElement(this.simpleType, "simpleType", "http://www.w3.org/2001/XMLSchema");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("topLevelAttribute", "http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag and leaves it just past the matching end
		/// tag, or just past the empty element.
		/// </summary>
		public static topLevelAttribute Deserialize(XmlReaderEx xr)
		{
			topLevelAttribute o = new topLevelAttribute();

			if (xr.MoveToAttribute("id", ""))
				xr.Try(() => { o.id = xr.ReadContentAsString(); });
			if (xr.MoveToAttribute("name", ""))
				xr.Try(() => { o.name = xr.ReadContentAsString(); });
			if (xr.MoveToAttribute("type", ""))
				xr.Try(() => { o.type = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()); });
			if (xr.MoveToAttribute("default", ""))
				xr.Try(() => { o.@default = xr.ReadContentAsString(); });
			if (xr.MoveToAttribute("fixed", ""))
				xr.Try(() => { o.@fixed = xr.ReadContentAsString(); });


			// Returns from the last attribute to the element node, so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				// depth records the start tag's level. Children are matched in schema order,
				// annotation before simpleType, so a simpleType placed before an annotation leaves
				// the annotation unread.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();


				if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
					o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
				if (localSimpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema"))
					o.simpleType = localSimpleType.Deserialize(xr);

				// Any content that was not consumed is skipped by reading until the reader is back
				// at the start tag's depth, which is the end tag. For example, with the start tag
				// at depth 2, an unknown child at depth 3 is passed over and reading stops on the
				// end tag at depth 2.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth) ;
			}
			else
				xr.ObjectParsingStart(o);

			// Steps past the end tag or the empty element, leaving the reader on the next node for
			// the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Parse errors and a not-fully-parsed condition are collected on the reader, then raised
		/// together by ThrowExceptionsIfAny. Content after the root element leaves EOF false.
		/// </summary>
		public static topLevelAttribute Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				topLevelAttribute o = null;
				try
				{
					o = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static topLevelAttribute Deserialize(string s)
		{
		  using (var sr = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
			  return Deserialize(sr);
		}

		public static topLevelAttribute DeserializeFromFile(string path)
		{
			using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
				return Deserialize(sr);
		}

		/// <summary>
		/// The whole file is copied into memory asynchronously and rewound to position 0, because
		/// CopyToAsync leaves the position at the end. The parse itself then runs synchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<topLevelAttribute> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
			{
				await sr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// Parents call this to decide whether the reader's current start element is the named
		/// child before handing the reader to Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName
                && xr.NodeType == XmlNodeType.Element;
        }

		/// <summary>
		/// When anonymous is true, the path gets a 1-based position taken from a counter kept in
		/// ctx under the attribute key. For example, if the counter returns 0, the path "schema"
		/// becomes "schema/Q{...}attribute[1]". A derived class passes calledFromDerived so that it
		/// runs the before and final ctx hooks itself, once.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}attribute");
				path =	(path == null ? "" : path + "/")
					+ "Q{http://www.w3.org/2001/XMLSchema}attribute"
					+ (index != null ? "[" + (index + 1) + "]" : "");
			}

			ValidateId(ctx, path);
			ValidateName(ctx, path);
			ValidateType(ctx, path);
			Validate_default(ctx, path);
			Validate_fixed(ctx, path);
			ValidateAnyAttribute(ctx, path);
			ValidateAnnotation(ctx, path);
			ValidateSimpleType(ctx, path);


			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		public void ValidateId(ValidationContext ctx, string path = null)
		{
			if (id != null)
			{
				#region Validation for id
				#endregion
			}
		}
		public void ValidateName(ValidationContext ctx, string path = null)
		{
			if (name != null)
			{
				#region Validation for name
				#endregion
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@name]", "Required", null, null, null) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 388 });
			}
		}
		public void ValidateType(ValidationContext ctx, string path = null)
		{
			if (type != null)
			{
				#region Validation for type
				#endregion
			}
		}
		public void Validate_default(ValidationContext ctx, string path = null)
		{
			if (@default != null)
			{
				#region Validation for @default
				#endregion
			}
		}
		public void Validate_fixed(ValidationContext ctx, string path = null)
		{
			if (@fixed != null)
			{
				#region Validation for @fixed
				#endregion
			}
		}
		public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
		{
		}


		/// <summary>
		/// Children get anonymous: false and an explicit path ending in their qualified element
		/// name, so they add no positional index of their own.
		/// </summary>
		public void ValidateAnnotation(ValidationContext ctx, string path = null)
		{

			if (this.annotation != null)
			{
				this.annotation.Validate(ctx, (path == null ? "" : path + "/")
						+ "Q{http://www.w3.org/2001/XMLSchema}annotation", anonymous: false);
			}

		}
		public void ValidateSimpleType(ValidationContext ctx, string path = null)
		{

			if (this.simpleType != null)
			{
				this.simpleType.Validate(ctx, (path == null ? "" : path + "/")
						+ "Q{http://www.w3.org/2001/XMLSchema}simpleType", anonymous: false);
			}

		}



		#region Fields parsers

		/// <summary>
		/// String setters compare with !=, which is value equality for strings, so assigning an
		/// equal string raises no notification.
		/// </summary>
		protected string _id;
		[FieldAttribute(Label = "id", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:id")]
		public string id
		{
			get { return _id; }
			set { if (value != _id) { _id = value; NotifyPropertyChanged(); } }
		}
		protected string _name;
		[FieldAttribute(Label = "name", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelAttribute:name")]
		public string name
		{
			get { return _name; }
			set { if (value != _name) { _name = value; NotifyPropertyChanged(); } }
		}
		protected string _type;
		[FieldAttribute(Label = "type", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:attributeType:type")]
		public string type
		{
			get { return _type; }
			set { if (value != _type) { _type = value; NotifyPropertyChanged(); } }
		}
		protected string __default;
		[FieldAttribute(Label = "default", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:attributeType:default")]
		public string @default
		{
			get { return __default; }
			set { if (value != __default) { __default = value; NotifyPropertyChanged("default"); } }
		}
		protected string __fixed;
		[FieldAttribute(Label = "fixed", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:attributeType:fixed")]
		public string @fixed
		{
			get { return __fixed; }
			set { if (value != __fixed) { __fixed = value; NotifyPropertyChanged("fixed"); } }
		}
		protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
		[FieldAttribute(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelAttribute:anyAttribute")]
		public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute
		{
			get { return _anyAttribute; }
			// anyAttribute is compared by reference, so assigning an equal but distinct object
			// still notifies.
			set { if (!ReferenceEquals(value, _anyAttribute)) { _anyAttribute = value; NotifyPropertyChanged(); } }
		}
		protected annotation _annotation;
		[FieldAttribute(Label = "xs:annotation", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelAttribute:annotation")]
		public annotation annotation
		{
			get
			{
				return _annotation;
			}
			set
			{
				if (!ReferenceEquals(value, _annotation))
				{
					_annotation = value;
					// Assigning a new child sets its __Parent to this. A replaced child keeps
					// whatever __Parent it had.
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		protected localSimpleType _simpleType;
		[FieldAttribute(Label = "simpleType", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelAttribute:simpleType")]
		public localSimpleType simpleType
		{
			get
			{
				return _simpleType;
			}
			set
			{
				if (!ReferenceEquals(value, _simpleType))
				{
					_simpleType = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}

		#endregion

		#region Navigation property

		/// <summary>
		/// Back-reference to the owning object. The attributes on __Parent keep it out of XML
		/// serialization and entity mapping.
		/// </summary>
		private object _parent;

		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelAttribute:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent
		{
			get => _parent;
			set => _parent = value;
		}
		#endregion

		#region Derivation

		/// <summary>
		/// Makes a shallow copy. Strings and anyAttribute are shared, and annotation and simpleType
		/// are assigned as the same instances, so their setters re-point those shared children's
		/// __Parent at dest rather than at this object.
		/// </summary>
		public topLevelAttribute CopyTo(topLevelAttribute dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			if (this.annotation != null)
				dest.annotation = this.annotation;
			else
				dest.annotation = null;
			if (this.simpleType != null)
				dest.simpleType = this.simpleType;
			else
				dest.simpleType = null;

			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// Clone is a shallow copy through CopyTo with a fresh MappingContext. The children it
			// shares are described at CopyTo.
			return this.CopyTo(new topLevelAttribute(), new MappingContext());
		}

		public topLevelAttribute CopyToAtomic(topLevelAttribute dest)
		{
			dest.id = this.id;
			dest.name = this.name;
			dest.type = this.type;
			dest.@default = this.@default;
			dest.@fixed = this.@fixed;
			dest.anyAttribute = this.anyAttribute;
			return dest;
		}

		#endregion
		public override string ToString()
		{
			// Null strings become "", and concatenating a null child with "" also yields "". Empty
			// pieces are then dropped before joining; for example, name "lang" and type
			// "xs:language" alone give "lang, xs:language".
			var e = new string[] { id ?? "",  name ?? "",  type ?? "",  @default ?? "",  @fixed ?? "",  ""+annotation,  ""+simpleType,  ""+anyAttribute };
			return LinqUtil.Join(e.Where(o => o != ""), ", ");
		}

		#region ITree

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node() { Name = "topLevelAttribute" };
			// If ctx already holds a node for this object, that node's children are copied into _n
			// instead of rebuilt, so repeated references are not expanded again.
			if (ctx.TryGetNode(this, out var n0))
			{
				_n.AddChildrenFromTypeNode(n0);
				return _n;
			}
			// The object is registered before its children are mapped, so a child that leads back
			// to this object finds the entry.
			ctx.AddNode(this, _n);
			if (id != null)
				_n.Add(new Node() { Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
			// name is added even when null because it is required (MinOccurs 1); optional fields
			// are added only when set.
			_n.Add(new Node() { Name = "name", Label = "name", Value = name ?? "", ValueObj = name, MinOccurs = 1, MaxOccurs = 1 });
			if (type != null)
				_n.Add(new Node() { Name = "type", Label = "type", Value = type ?? "", ValueObj = type, MinOccurs = 0, MaxOccurs = 1 });
			if (@default != null)
				_n.Add(new Node() { Name = "default", Label = "default", Value = @default ?? "", ValueObj = @default, MinOccurs = 0, MaxOccurs = 1 });
			if (@fixed != null)
				_n.Add(new Node() { Name = "fixed", Label = "fixed", Value = @fixed ?? "", ValueObj = @fixed, MinOccurs = 0, MaxOccurs = 1 });
			if (this.annotation != null)
				_n.Add(((ITree)this.annotation).ToNode(new Node() { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (this.simpleType != null)
				_n.Add(((ITree)this.simpleType).ToNode(new Node() { Name = "simpleType", Label = "simpleType", ValueObj = this.simpleType, MinOccurs = 0, MaxOccurs = 1 }, ctx));

			// anyAttribute is always added. Its Value comes from string concatenation, so a null
			// anyAttribute shows as "".
			_n.Add(new Node() { Name = "anyAttribute", Label = "anyAttribute", Value = ""+anyAttribute, ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}

		#endregion
	}
}
