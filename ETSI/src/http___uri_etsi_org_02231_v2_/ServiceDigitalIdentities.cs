/*
 * Reads and writes the ServiceDigitalIdentities element, a list of ServiceDigitalIdentity
 * children, on top of ServiceDigitalIdentityListType. OtherTSLPointer's parser calls the
 * reader-based Deserialize here when it finds this element as its first child. That call consumes
 * the element through its end tag and returns control to the parent. Stream, string and file
 * inputs go through an XmlReaderEx that collects errors and throws them after parsing. ToNode
 * reuses a node the mapping context already holds.
 */
using System;
using System.Xml;
using obvaRel.Xsd;
using System.Threading.Tasks;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
namespace ETSI.http___uri_etsi_org_02231_v2_
{
	[FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:ServiceDigitalIdentities", XsdFile=
	 @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
	public class ServiceDigitalIdentities : ServiceDigitalIdentityListType, INativeSerializable
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Serialize emits only content. This method adds the ServiceDigitalIdentities element
		/// around it.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ServiceDigitalIdentities", "http://uri.etsi.org/02231/v2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public static new ServiceDigitalIdentities Deserialize(XmlReaderEx xr)
		{
			// The error is recorded, not thrown, so a parent parse can continue and report every
			// problem at once.
			if (!CanDeserialize(xr, "ServiceDigitalIdentities", "http://uri.etsi.org/02231/v2#"))
			{
				xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:ServiceDigitalIdentities'"
				 , xr){XsdPath=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 
				XsdLineNr=283}
				 );
			}
			
			var o = new ServiceDigitalIdentities();
			// For an empty element, ServiceDigitalIdentity is left unassigned, because no list is
			// built.
			if (!xr.IsEmptyElement)
			{
				var curDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Identities are gathered while the current node is a ServiceDigitalIdentity start
				// tag. If the element holds only other children, the assigned list is empty.
				var e1 = new System.ComponentModel.BindingList<ServiceDigitalIdentity>();
				while(ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity.CanDeserialize(xr, "ServiceDigitalIdentity", "http://uri.etsi.org/02231/v2#"))
				{
					e1.Add(ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity.Deserialize(xr));
				}
				
				o.ServiceDigitalIdentity = e1;
				// Anything after the last identity is passed over until the reader returns to
				// curDepth, the end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != curDepth) { }
				}
			}
			else xr.ObjectParsingStart(o);
			// Leaves the reader on the node after this element, which is what OtherTSLPointer's
			// parser expects before it checks for TSLLocation.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new static ServiceDigitalIdentities Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				ServiceDigitalIdentities o = null;
				try
				{
					o = ServiceDigitalIdentities.Deserialize(xr);
					// Input left after the root element counts as an error.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// A thrown error is merged with the recorded ones before ThrowExceptionsIfAny
					// runs.
					xr.AddException(ex);
				}
				
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new static ServiceDigitalIdentities Deserialize(string s)
		{
			// Text is turned into UTF-8 bytes and parsed as a stream.
			return ServiceDigitalIdentities.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new static ServiceDigitalIdentities DeserializeFromFile(string path)
		{
			using (var sr = System.IO.File.OpenRead(path))
			{
				return ServiceDigitalIdentities.Deserialize(sr, null);
			}
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new async static Task<ServiceDigitalIdentities> DeserializeFromFileAsync(string path)
		{
			// The async part is only the file copy into memory. Parsing is synchronous and starts
			// after Position is reset to 0.
			using (var ms = new System.IO.MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				
				ms.Position = 0;
				var o = ServiceDigitalIdentities.Deserialize(ms);
				return o;
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// All three must hold, so an end tag with the same name does not match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// XmlIgnore and NotMapped keep this untyped value out of XML output and out of entity
		/// mapping.
		/// </summary>
		private object __Parent_;
		[NotMapped]
		[XmlIgnore()]
		[Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:ServiceDigitalIdentities:__Parent")]
		public object __Parent
		{
			get
			{
				return __Parent_;
			}
			set
			{
				__Parent_ = value;
			}
		}
		
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "ServiceDigitalIdentities" };
			Node _tn;
			// An instance that the context has already mapped has its existing node's children
			// copied into _n, skipping base.ToNode.
			if (ctx.TryGetNode(this, out _tn))
			{
				_n.AddChildrenFromTypeNode(_tn);
				return _n;
			}
			else return base.ToNode(_n, ctx);
		}
	}
}
