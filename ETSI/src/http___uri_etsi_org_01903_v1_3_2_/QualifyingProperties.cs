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
		NodeUri = "http://uri.etsi.org/01903/v1.3.2#:QualifyingProperties")]
	public class QualifyingProperties : QualifyingPropertiesType, INativeSerializable, INotifyPropertyChanged
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("QualifyingProperties", "http://uri.etsi.org/01903/v1.3.2#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static QualifyingProperties Deserialize(XmlReaderEx xr)
		{
			// A mismatch is only recorded here; parsing carries on and builds an object from
			// whatever node the reader is on.
			if (!CanDeserialize(xr, "QualifyingProperties", "http://uri.etsi.org/01903/v1.3.2#"))
			{
				xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:QualifyingProperties'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 125 });
			}

			QualifyingProperties o = new QualifyingProperties();
			if (xr.MoveToAttribute("Target", ""))
			{
				xr.Try(() => o.Target = (xr.ReadContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 131);
			}

			if (xr.MoveToAttribute("Id", ""))
			{
				xr.Try(() => o.Id = (xr.ReadContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 132);
			}

			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The end tag has the same depth as the start tag, and that is what stops the skip
				// loop below.
				int xxDepthxMarker = xr.Depth;

				xr.ObjectParsingStart(o);
				xr.Read();

				// Children match only in this order. If UnsignedProperties comes first, it is
				// read, and a SignedProperties after it is skipped and stays null.
				if (ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedPropertiesType.CanDeserialize(xr, "SignedProperties", "http://uri.etsi.org/01903/v1.3.2#"))
				{
					o.SignedProperties = ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedPropertiesType.Deserialize(xr);
				}

				if (ETSI.http___uri_etsi_org_01903_v1_3_2_.UnsignedPropertiesType.CanDeserialize(xr, "UnsignedProperties", "http://uri.etsi.org/01903/v1.3.2#"))
				{
					o.UnsignedProperties = ETSI.http___uri_etsi_org_01903_v1_3_2_.UnsignedPropertiesType.Deserialize(xr);
				}

				// Any leftover node, such as an unknown element, is read past up to this element's
				// end tag, and any known children after it are skipped along with it.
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

			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static QualifyingProperties Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				QualifyingProperties o = null;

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

				// Errors gathered above reach the caller only here, so o is returned only when
				// this call comes back normally.
				xr.ThrowExceptionsIfAny();

				return o;
			}
		}

		public static QualifyingProperties Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static QualifyingProperties DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		public static async System.Threading.Tasks.Task<QualifyingProperties> DeserializeFromFileAsync(string path)
		{
			using (var vv = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(vv);
				}

				// CopyToAsync leaves the position at the end, so without rewinding the parser
				// would find no input. Only the file read is asynchronous; the parse itself is
				// synchronous.
				vv.Position = 0;
				
				return Deserialize(vv);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:QualifyingProperties:__Parent")]
		[XmlIgnore]
		public object __Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		object parent;

		#region Mapping
		/// <summary>
		/// If the context already holds a node for this instance, its children are copied into _n
		/// instead of mapping again through the base. A context created here starts empty, so that
		/// reuse needs a shared ctx from the caller.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
			{
				ctx = (new MappingContextBase());
			}

			if (_n == null)
			{
				_n = new Node() { Name = "QualifyingProperties" };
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
