/*
 * Converts an XML Schema import element to and from an object holding optional namespace and
 * schemaLocation attributes, plus the id, anyAttribute and annotation members it gets from
 * annotated. Deserialize reads the attributes first, then at most one annotation child, skips any
 * other content up to the element's end, and brackets the work with ObjectParsingStart and
 * ObjectParsingEnd on the reader. The Stream overload gathers errors on the reader and raises them
 * in one place, and the string and file overloads feed into it. Serialize writes this type's
 * attributes before delegating to the base, while Validate, CopyTo, Clone, ToString and ToNode
 * project or copy the same set of members.
 */
using obvaRel.Crypto;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using XMLSchema.http___www_w3_org_2001_XMLSchema;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	[Field(NodeUri="http://www.w3.org/2001/XMLSchema:_importType",
	 XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class _importType: annotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
	{
		/// <summary>
		/// Backing fields for the namespace and schemaLocation properties, whose setters raise
		/// change notifications only when the new value differs.
		/// </summary>
		protected string __namespace;
		protected string _schemaLocation;

		public _importType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults, so any defaults the base would apply are left unset.
		/// </summary>
		public _importType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public override void InitDefaults()
		{
			base.InitDefaults();
		}

		/// <summary>
		/// The attributes are written before the base call so they come before anything the base
		/// writes, because an XmlWriter rejects attributes once element content has started.
		/// </summary>
		public override void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(@namespace, "namespace", "");
			xw.WriteAttribute(schemaLocation, "schemaLocation", "");
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			// The element name written here is the type name "_importType", not the schema's
			// "import".
			xw.WriteStartElement("_importType", "http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element's start tag. Each attribute is read through xr.Try
		/// with its own lambda, so the attributes are handled one at a time.
		/// </summary>
		public static _importType Deserialize(XmlReaderEx xr)
		{
			var o = new _importType();
			if (xr.MoveToAttribute("id", ""))
				xr.Try(() => o.id = xr.ReadContentAsString());

			if (xr.MoveToAttribute("namespace", ""))
				xr.Try(() => o.@namespace = xr.ReadContentAsString());

			if (xr.MoveToAttribute("schemaLocation", ""))
				xr.Try(() => o.schemaLocation = xr.ReadContentAsString());

			// Returns from the last attribute to the element node so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				// The element's own depth is recorded here. The skip loop below stops when the
				// reader comes back to this depth, which is at the element's end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				
				// read object start tag
				xr.Read();

				// Only the first child is checked for an annotation, so an annotation that follows
				// other content is not read.
				if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
					o.annotation = annotation.Deserialize(xr);

				// Skips unrecognised children. For an element at depth 2 with a stray child at
				// depth 3, the loop reads past the child and stops on the end tag at depth 2.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth);
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			// Moves past the end tag, or past the empty element, so the caller's reader lands on
			// whatever follows.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// A parse exception and leftover content after the root are both recorded on the reader,
		/// and ThrowExceptionsIfAny then reports them together.
		/// </summary>
		public static _importType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_importType obj = null;
				try
				{
					obj = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return obj;
			}
		}

		public static _importType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _importType DeserializeFromFile(string path)
		{
			using (FileStream fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// The whole file is copied into memory asynchronously, but the parse itself runs
		/// synchronously.
		/// </summary>
		public static async Task<_importType> DeserializeFromFileAsync(string path)
		{
			using (var sr = new MemoryStream())
			{
				using (FileStream fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(sr);
				}
				sr.Position = 0;
				return Deserialize(sr);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// The base is validated with calledFromDerived set to true and an index of 0. This
		/// method's own OnBeforeValidate and ctx.Validate hooks run only when it was not itself
		/// called from a derived type.
		/// </summary>
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}import");
				path = (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}import" + (index != null ? "[" + (index + 1) + "]" : "");
			}

			Validate_namespace(ctx, path);
			ValidateSchemaLocation(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void Validate_namespace(ValidationContext ctx, string path = null)
		{
		}

		public void ValidateSchemaLocation(ValidationContext ctx, string path = null)
		{
		}


		[Field(Label="namespace",
		 Optional=true,
		 NodeUri="http://www.w3.org/2001/XMLSchema:_importType:namespace")]
		public string @namespace
		{
			get
			{
				return __namespace;
			}
			set
			{
				if (value != __namespace)
				{
					__namespace = value;
					NotifyPropertyChanged("namespace");
				}
			}
		}

		[Field(Label="schemaLocation",
		 Optional=true,
		 NodeUri="http://www.w3.org/2001/XMLSchema:_importType:schemaLocation")]
		public string schemaLocation
		{
			get
			{
				return _schemaLocation;
			}
			set
			{
				if (value != _schemaLocation)
				{
					_schemaLocation = value;
					NotifyPropertyChanged("schemaLocation");
				}
			}
		}


		/// <summary>
		/// The atomic fields are copied first, then the annotation is assigned directly rather than
		/// deep-copied, and ctx.AfterCopy runs last.
		/// </summary>
		public _importType CopyTo(_importType dest, MappingContext ctx)
		{
			CopyToAtomic(dest);

			if (this.annotation != null)
				dest.annotation = this.annotation;
			else
				dest.annotation = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return CopyTo(new _importType(), new MappingContext());
		}


		public _importType CopyToAtomic(_importType dest)
		{
			dest.anyAttribute = this.anyAttribute;
			dest.id = id;
			dest.@namespace = @namespace;
			dest.schemaLocation = schemaLocation;
			return dest;
		}

		/// <summary>
		/// Members whose text is empty are dropped. If only id "x" and namespace "urn:a" have text,
		/// the result is "x, urn:a".
		/// </summary>
		public override string ToString()
		{
			var pm = new[] { anyAttribute + "", annotation + "", id + "", @namespace + "", schemaLocation + "" }.Where(o => o != "");
			return pm.Join(", ");
		}

		/// <summary>
		/// If ctx already maps this object to a node, that node's children are reused instead of
		/// walking the object again. Otherwise the node is registered before its children are
		/// added. The id, namespace and schemaLocation nodes appear only when set, while
		/// anyAttribute is always added.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = "_importType" };
			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (id != null)
				_n.Add(new Node { Name = "id", Label = "id", Value = id + "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
			if (@namespace != null)
				_n.Add(new Node { Name = "namespace", Label = "namespace", Value = @namespace + "", ValueObj = @namespace, MinOccurs = 0, MaxOccurs = 1 });
			if (schemaLocation != null)
				_n.Add(new Node { Name = "schemaLocation", Label = "schemaLocation", Value = schemaLocation + "", ValueObj = schemaLocation, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
			if (annotation != null)
				_n.Add(((ITree)annotation).ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
