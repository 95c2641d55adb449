/*
 * Parses and writes the SignedSignatureProperties element: an Id attribute and up to five optional
 * children, read in the fixed order SigningTime, SigningCertificate, SignaturePolicyIdentifier,
 * SignatureProductionPlace and SignerRole. SigningTime is read as text and parsed into a nullable
 * DateTime here. The other children go to their own types' parsers, and SigningCertificate is
 * parsed as a CertIDListType. The stream overload, which the string and file overloads feed, runs
 * the parse and raises the errors collected on the reader.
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
		NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedSignatureProperties")]
	public class SignedSignatureProperties : SignedSignaturePropertiesType, INativeSerializable, INotifyPropertyChanged
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("SignedSignatureProperties", "http://uri.etsi.org/01903/v1.3.2#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static SignedSignatureProperties Deserialize(XmlReaderEx xr)
		{
			// A wrong start node adds an UnexpectedNodeException to the reader but does not stop
			// the parse.
			if (!CanDeserialize(xr, "SignedSignatureProperties", "http://uri.etsi.org/01903/v1.3.2#"))
			{
				xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:SignedSignatureProperties'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 156 });
			}

			SignedSignatureProperties o = new SignedSignatureProperties();
			if (xr.MoveToAttribute("Id", ""))
			{
				xr.Try(() => o.Id = (xr.ReadContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 165);
			}

			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Worked case: a start tag at depth 2 has children at depth 3, and the skip loop
				// stops once it reads back to depth 2, which is this element's end tag.
				int xxDepthxMarker = xr.Depth;

				xr.ObjectParsingStart(o);
				xr.Read();

				// When SkipNill returns true, the element is not read and SigningTime stays null.
				if (xr.IsElement("SigningTime", @"http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill())
				{
					// ReadElementContentAsString consumes the whole element, so the reader ends up
					// on the next child.
					xr.Try(() => { o.SigningTime = new System.DateTime?(TypeParser.ParseDateTime(xr.ReadElementContentAsString())); }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 159);
				}

				// An element out of this sequence is not matched. For example, if SignerRole comes
				// before SigningCertificate, SignerRole is read and the SigningCertificate after
				// it is skipped.
				if (ETSI.http___uri_etsi_org_01903_v1_3_2_.CertIDListType.CanDeserialize(xr, "SigningCertificate", "http://uri.etsi.org/01903/v1.3.2#"))
				{
					o.SigningCertificate = ETSI.http___uri_etsi_org_01903_v1_3_2_.CertIDListType.Deserialize(xr);
				}

				if (ETSI.http___uri_etsi_org_01903_v1_3_2_.SignaturePolicyIdentifierType.CanDeserialize(xr, "SignaturePolicyIdentifier", "http://uri.etsi.org/01903/v1.3.2#"))
				{
					o.SignaturePolicyIdentifier = ETSI.http___uri_etsi_org_01903_v1_3_2_.SignaturePolicyIdentifierType.Deserialize(xr);
				}

				if (ETSI.http___uri_etsi_org_01903_v1_3_2_.SignatureProductionPlaceType.CanDeserialize(xr, "SignatureProductionPlace", "http://uri.etsi.org/01903/v1.3.2#"))
				{
					o.SignatureProductionPlace = ETSI.http___uri_etsi_org_01903_v1_3_2_.SignatureProductionPlaceType.Deserialize(xr);
				}

				if (ETSI.http___uri_etsi_org_01903_v1_3_2_.SignerRoleType.CanDeserialize(xr, "SignerRole", "http://uri.etsi.org/01903/v1.3.2#"))
				{
					o.SignerRole = ETSI.http___uri_etsi_org_01903_v1_3_2_.SignerRoleType.Deserialize(xr);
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
				xr.ObjectParsingStart(o);
			}

			// Consumes the end tag, or the empty element itself, so the next sibling is current
			// for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static SignedSignatureProperties Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				SignedSignatureProperties o = null;

				try
				{
					o = Deserialize(xr);
					if (!xr.EOF)
					{
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
				}
				catch (Exception x)
				{
					xr.AddException(x);
				}

				// Raises what was recorded, including unexpected nodes and unparsed trailing
				// content. Otherwise the parsed object is returned, possibly with some children
				// unset.
				xr.ThrowExceptionsIfAny();

				return o;
			}
		}

		public static SignedSignatureProperties Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static SignedSignatureProperties DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		public static async System.Threading.Tasks.Task<SignedSignatureProperties> DeserializeFromFileAsync(string path)
		{
			// The file is copied asynchronously into memory, then parsed synchronously from
			// position 0 after the rewind.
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
		/// Not assigned anywhere in this class; the parent reference is left for callers to set.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignedSignatureProperties:__Parent")]
		public object __Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		object parent;

		#region Mapping
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
			{
				ctx = (new MappingContextBase());
			}

			if (_n == null)
			{
				_n = new Node() { Name = "SignedSignatureProperties" };
			}

			Node n;
			// An instance the context already knows contributes that node's children instead of
			// being mapped again by the base class.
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
