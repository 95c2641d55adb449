/*
 * Parses and writes the SignedProperties element: an optional Id attribute followed by optional
 * SignedSignatureProperties and SignedDataObjectProperties children, each passed to its own type's
 * parser. The stream overload runs a whole-document parse, checks that nothing follows the root
 * and raises the errors collected on the reader. The string and file overloads only prepare a
 * stream for it. ToNode maps the instance onto a Node tree through an INodeMap context.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	using System;
	using obvaRel.Util;
	using System.Xml;
	using System.Threading.Tasks;
	using obvaRel.Xsd;
	using System.IO;
	using System.ComponentModel;
	using System.Text;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations.Schema;

	[Field(
		XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 
		NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedProperties")]
	public class SignedProperties : SignedPropertiesType, INativeSerializable, INotifyPropertyChanged
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>
		/// Serialize writes only the content, so this adds the surrounding tag in the ETSI
		/// namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("SignedProperties", "http://uri.etsi.org/01903/v1.3.2#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static SignedProperties Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "SignedProperties", "http://uri.etsi.org/01903/v1.3.2#"))
			{
				xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:SignedProperties'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 136 });
			}

			SignedProperties o = new SignedProperties();
			if (xr.MoveToAttribute("Id", ""))
			{
				xr.Try(() => o.Id = (xr.ReadContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 142);
			}

			// Moves back from the Id attribute to the element, so that IsEmptyElement and Depth
			// refer to the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int xxDepthxMarker = xr.Depth;

				xr.ObjectParsingStart(o);
				xr.Read();

				// SignedSignatureProperties is tried before SignedDataObjectProperties. Either one
				// may be missing, and a missing one stays null.
				if (ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedSignaturePropertiesType.CanDeserialize(xr, "SignedSignatureProperties", "http://uri.etsi.org/01903/v1.3.2#"))
				{
					o.SignedSignatureProperties = ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedSignaturePropertiesType.Deserialize(xr);
				}

				if (ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedDataObjectPropertiesType.CanDeserialize(xr, "SignedDataObjectProperties", "http://uri.etsi.org/01903/v1.3.2#"))
				{
					o.SignedDataObjectProperties = ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedDataObjectPropertiesType.Deserialize(xr);
				}

				if (!(xr.NodeType == XmlNodeType.EndElement))
				{
					while (xr.Read() && xr.Depth != xxDepthxMarker)
					{
					}
				}
			}
			else
			{
				// An empty element still goes through ObjectParsingStart and ObjectParsingEnd,
				// with no children read.
				xr.ObjectParsingStart(o);
			}

			// Leaves the reader past this element, on its next sibling or on the parent's end tag.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static SignedProperties Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				SignedProperties o = null;

				try
				{
					o = Deserialize(xr);
					// Content left after the root element is recorded as not fully parsed rather
					// than ignored.
					if (!xr.EOF)
					{
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
				}
				catch (Exception x)
				{
					// Exceptions thrown while parsing join the recorded ones instead of escaping
					// directly.
					xr.AddException(x);
				}

				xr.ThrowExceptionsIfAny();

				return o;
			}
		}

		public static SignedProperties Deserialize(string s)
		{
			// The text becomes UTF-8 bytes in a memory stream, which the stream overload then
			// parses.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static SignedProperties DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		public static async System.Threading.Tasks.Task<SignedProperties> DeserializeFromFileAsync(string path)
		{
			using (var vv = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(vv);
				}

				vv.Position = 0;
				
				return Deserialize(vv);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Plain holder for a parent object, excluded from XML serialization and Entity Framework
		/// mapping.
		/// </summary>
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedProperties:__Parent")]
		[XmlIgnore]
		public object __Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		object parent;

		#region Mapping
		/// <summary>
		/// When no context or node is given, a fresh MappingContextBase and a node named
		/// SignedProperties are used before checking for an already mapped instance.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
			{
				ctx = (new MappingContextBase());
			}

			if (_n == null)
			{
				_n = new Node() { Name = "SignedProperties" };
			}

			Node n;
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			else
			{
				return base.ToNode(_n, ctx);
			}
		}
		#endregion
	}
}
