/*
 * Converts an XML Schema selector element to and from an object with one required xpath attribute,
 * plus the id, anyAttribute and annotation members it gets from annotated. Deserialize reads the
 * attributes, then at most one leading annotation child, skips the rest of the content to the end
 * tag, and brackets the work with ObjectParsingStart and ObjectParsingEnd. The Stream overload
 * collects parse errors on the reader and throws them together, and the string and file overloads
 * feed into it. Validate builds an indexed path and checks that xpath is present and matches a
 * restricted path pattern, recording violations on the context rather than throwing. CopyTo,
 * Clone, ToString and ToNode project the same members.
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
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using XMLSchema.http___www_w3_org_2001_XMLSchema;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	[Field(NodeUri="http://www.w3.org/2001/XMLSchema:_selectorType",
	 XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class _selectorType: annotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
	{
		/// <summary>
		/// Starts as null, so Validate reports a Required violation until xpath is assigned.
		/// </summary>
		protected string _xpath = null;

		public _selectorType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false leaves InitDefaults uncalled.
		/// </summary>
		public _selectorType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public override void InitDefaults()
		{
			base.InitDefaults();
		}

		/// <summary>
		/// xpath is written ahead of the base output because an XmlWriter refuses attributes after
		/// content.
		/// </summary>
		public override void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(xpath, "xpath", "");
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_selectorType", "http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Reads id and xpath while the reader sits on the start tag, then MoveToElement returns to
		/// the element node so that IsEmptyElement and Depth apply to it.
		/// </summary>
		public static _selectorType Deserialize(XmlReaderEx xr)
		{
			var o = new _selectorType();
			if (xr.MoveToAttribute("id", ""))
				xr.Try(() => o.id = xr.ReadContentAsString());

			if (xr.MoveToAttribute("xpath", ""))
				xr.Try(() => o.xpath = xr.ReadContentAsString());

			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				
				// read object start tag
				xr.Read();

				if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
					o.annotation = annotation.Deserialize(xr);

				// Unless the reader already sits on an end tag, it keeps reading until it is back
				// at the element's recorded depth, which discards unknown children and any
				// annotation that is not first.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth);
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag or the empty element so the caller continues at the next
			// node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Failures and trailing content after the root are both added to the reader's exceptions,
		/// and ThrowExceptionsIfAny raises them in one place.
		/// </summary>
		public static _selectorType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_selectorType obj = null;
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

		public static _selectorType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _selectorType DeserializeFromFile(string path)
		{
			using (FileStream fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		public static async Task<_selectorType> DeserializeFromFileAsync(string path)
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
		/// The base is validated first, with calledFromDerived set to true. The OnBeforeValidate
		/// and ctx.Validate hooks run here only when no derived type is driving the validation.
		/// </summary>
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}selector");
				path = (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}selector" + (index != null ? "[" + (index + 1) + "]" : "");
			}

			ValidateXpath(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateXpath(ValidationContext ctx, string path = null)
		{
			if (xpath != null)
			{
				if (!Regex.IsMatch(xpath ?? "", @"^((\.//)?(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)(/(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.))*(\|(\.//)?(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)(/(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.))*)*)$", RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path + "[@xpath]", "Pattern", @"@""^((\.//)?(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)(/(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.))*(\|(\.//)?(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)(/(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.))*)*)$""", xpath, xpath) { XsdPath = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 1117 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@xpath]", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 1117 });
		}


		[Field(Label="xpath",
		 Pattern=@"^((\.//)?(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)(/(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.))*(\|(\.//)?(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)(/(((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.))*)*)$",
		 Description="A subset of XPath expressions for use in selectors",
		 Required=true,
		 Optional=false,
		 NodeUri="http://www.w3.org/2001/XMLSchema:_selectorType:xpath")]
		public string xpath
		{
			get
			{
				return _xpath;
			}
			set
			{
				if (value != _xpath)
				{
					_xpath = value;
					NotifyPropertyChanged("xpath");
				}
			}
		}


		/// <summary>
		/// The atomic fields are copied, then the annotation is assigned directly rather than
		/// cloned, and ctx.AfterCopy is notified last.
		/// </summary>
		public _selectorType CopyTo(_selectorType dest, MappingContext ctx)
		{
			CopyToAtomic(dest);

			if (this.annotation != null)
				dest.annotation = this.annotation;
			else
				dest.annotation = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Clone copies into a fresh instance built with defaults, using a new MappingContext.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new _selectorType(), new MappingContext());
		}


		public _selectorType CopyToAtomic(_selectorType dest)
		{
			dest.anyAttribute = this.anyAttribute;
			dest.id = id;
			dest.xpath = xpath;
			return dest;
		}

		/// <summary>
		/// Empty strings are filtered out, so with only xpath "." set and the other members
		/// rendering empty, the result is ".".
		/// </summary>
		public override string ToString()
		{
			var pm = new[] { anyAttribute + "", annotation + "", id + "", xpath + "" }.Where(o => o != "");
			return pm.Join(", ");
		}

		/// <summary>
		/// An object already mapped in ctx only contributes the children of its existing node, and
		/// a new node is registered before its children are built.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node { Name = "_selectorType" };
			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (id != null)
				_n.Add(new Node { Name = "id", Label = "id", Value = id + "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
			// Unlike id, the xpath node is added even when xpath is null, with an empty Value and
			// MinOccurs 1.
			_n.Add(new Node { Name = "xpath", Label = "xpath", Description = "A subset of XPath expressions for use in selectors", Value = xpath + "", ValueObj = xpath, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
			if (annotation != null)
				_n.Add(((ITree)annotation).ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
