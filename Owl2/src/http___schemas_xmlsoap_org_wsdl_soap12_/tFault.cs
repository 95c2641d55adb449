/*
 * Maps the soap12 tFault schema type to a C# object. It reads the type's attributes from an
 * XmlReaderEx into a new instance, writes them back as XML, checks that name is present, copies
 * instances and flattens them into a Node tree. The stream, string and file overloads all funnel
 * into Deserialize(XmlReaderEx), and errors gathered on the reader are raised together once
 * parsing ends. Only name is declared here; required, encodingStyle, use and namespace come from
 * the base tFaultRes, which Serialize and Validate also call into.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Threading.Tasks;

using obvaRel.Xsd;
using obvaRel.Util;

namespace http___schemas_xmlsoap_org_wsdl_soap12_
{
	[FieldAttribute(NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tFault", XsdFile = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd")]
	public class tFault : tFaultRes, INativeSerializable, IValidatable, INotifyPropertyChanged, ICloneable
	{
		protected string _name;
		/**
		 * Default constructor
		 */
		public tFault() : base () {}
		/**
		 * Constructor with the defaults flag
		 */
		public tFault(bool initDefaults) : base () {}

		#region Serialization/Deserialization as local element or class instance

		public override void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, name, "name", "");
			base.Serialize(xw);
		}
		/**
		 * xw.WriteStartElement, Serialize(xw), xw.WriteEndElement
		 */
		public override void SerializeAsElement(XmlWriter xw)
		{
			// Serialize writes only the attributes and whatever the base adds, so this method
			// wraps that output in a tFault element in the soap12 namespace.
			xw.WriteStartElement("tFault", "http://schemas.xmlsoap.org/wsdl/soap12/");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static tFault Deserialize(XmlReaderEx xr)
		{
			var o = new tFault();
			// The required attribute is looked up in the wsdl namespace and the others in no
			// namespace. Each conversion runs through xr.Try.
			if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/")) xr.Try(() => o.required = xr.ReadContentAsBoolean());
			if (xr.MoveToAttribute("encodingStyle", "")) xr.Try(() => o.encodingStyle = xr.ReadContentAsString());
			if (xr.MoveToAttribute("use", "")) xr.Try(() => o.use = xr.ReadContentAsString());
			if (xr.MoveToAttribute("namespace", "")) xr.Try(() => o.@namespace = xr.ReadContentAsString());
			if (xr.MoveToAttribute("name", "")) xr.Try(() => o.name = xr.ReadContentAsString());
			// Returns from the attribute nodes to the element, so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Child content is skipped by reading until the reader is back at the element's
				// own depth. For example, with <tFault><x/></tFault> at depth 1, the loop passes x
				// at depth 2 and stops on the end tag at depth 1.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); //go to next node after element <example>
				if (xr.NodeType != XmlNodeType.EndElement) { while (xr.Read() && xr.Depth != depth); }
			}
			else
				xr.ObjectParsingStart(o);
			// Leaves the reader on the node after this element, ready for the caller.
			xr.Read(); //move away from element's End or close tag (or its attribute)
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static tFault Deserialize(System.IO.Stream sr, string path = null) 
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				tFault o = null;
				try
				{
					o = Deserialize(xr);
					// A reader not at EOF means content follows the root. That is recorded as a
					// NotFullyParsedException instead of being thrown at once.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				// Problems recorded above, including any caught exception, are raised together
				// here.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		#endregion

		public static tFault Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s))); }
		public static tFault DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs);
		}

		public static async Task<tFault> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);
				// The asynchronous copy leaves the position at the end, so it is reset before the
				// synchronous parse.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// Also requires an element node, so an end tag with the same name and namespace does not
		/// match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

		#region Validation and Serialization to string

		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The base is told calledFromDerived is true, so the before and after hooks fire only
			// from this level.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				// Anonymous use appends a counter to the path. With a parent path "op" and index
				// 0, the path becomes "op/fault[1]".
				index = ctx.GetCountOfElementAndIncrement("fault");
				path = (path == null ? "" : path + "/") + "fault" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}
			ValidateName(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateName(ValidationContext ctx, string path = null)
		{
			// A null name adds a violation on the [@name] path, but validation still continues.
			if (name == null)
				ctx.AddViolation(new SchemaViolation(path + "[@name]", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 100 });
		}

		[Field(Label = "name", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tFault:name")]
		public string name
		{
			get { return _name; }
			set
			{
				// Assigning an equal value raises no change notification.
				if (value != _name)
				{
					_name = value;
					NotifyPropertyChanged("name");
				}
			}
		}

		public tFault CopyTo(tFault dest, MappingContext ctx)
		{
			// Only the five attribute values are copied, and ctx.AfterCopy then sees the source
			// and destination pair.
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() { return CopyTo(new tFault(), new MappingContext()); }

		public tFault CopyToAtomic(tFault dest)
		{
			dest.required = required;
			dest.encodingStyle = encodingStyle;
			dest.use = use;
			dest.@namespace = @namespace;
			dest.name = name;
			return dest;
		}

		public override string ToString() //this string only holds local attribute values!
		{
			// Null and empty values are dropped. A fault with only name "err" and required not
			// true gives "err".
			return (new string[] { (required == true ? "required" : ""), encodingStyle == null ? "" : encodingStyle, use == null ? "" : use, @namespace == null ? "" : @namespace, name == null ? "" : name}).Where(o => o != "").Join(", ");
		}

		public Node ToNode(Node _n = null)
		{
			if (_n == null) _n = new Node() { Name = "tFault" };
			// required and name are always added, required as "Ano" or "Ne". The other three
			// attributes appear only when they are non-null.
			_n.Add(new Node() { Name = "required", Label = "wsdl:required", Value = required == true ? "Ano" : "Ne" ?? "", ValueObj = required == true ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1 });
			if (encodingStyle != null)
				_n.Add(new Node() { Name = "encodingStyle", Label = "encodingStyle", Value = encodingStyle ?? "", ValueObj = encodingStyle, MinOccurs = 0, MaxOccurs = 1 });
			if (use != null)
				_n.Add(new Node() { Name = "use", Label = "use", Value = use ?? "", ValueObj = use, MinOccurs = 0, MaxOccurs = 1 });
			if (@namespace != null)
				_n.Add(new Node() { Name = "namespace", Label = "namespace", Value = @namespace ?? "", ValueObj = @namespace, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "name", Label = "name", Value = name ?? "", ValueObj = name, MinOccurs = 1, MaxOccurs = 1 });
			// ValueObj links the node tree back to this instance.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
