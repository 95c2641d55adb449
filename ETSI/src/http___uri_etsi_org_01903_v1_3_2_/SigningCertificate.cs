/*
 * Reads and writes the XAdES SigningCertificate element, a list of Cert children each parsed as a
 * CertIDType, on top of the inherited CertIDListType. Parsing from a string, file or async file
 * goes through the Stream overload, which collects errors on an XmlReaderEx and hands them to
 * ThrowExceptionsIfAny at the end. SerializeAsElement adds the element tag around the base type's
 * content. ToNode reuses a node already mapped for this object before falling back to the base
 * mapping.
 */
using System;
using System.IO;
using System.Xml;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ETSI.http___uri_etsi_org_01903_v1_3_2_;
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	/// <summary>
	/// <para>Original definition:</para>
	/// <para>An unordered list with the certificate identifiers. It may also be a subset of the certificates used
	/// for generating the signature.</para>
	/// </summary>
	[Field(
		NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SigningCertificate",
		XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class SigningCertificate : CertIDListType, INativeSerializable,
			 IValidatable, ITree, INotifyPropertyChanged {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("SigningCertificate", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static SigningCertificate Deserialize(XmlReaderEx xr) {
			if (!CanDeserialize(xr, "SigningCertificate", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:SigningCertificate'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 223, });
			var o = new SigningCertificate();
			if (!xr.IsEmptyElement) {
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Cert children must be consecutive. The loop stops at the first node that is not
				// a Cert element, and anything after it is skipped below. Each
				// CertIDType.Deserialize call must leave the reader past its element, or the loop
				// would not move on.
				var tCert = new System.ComponentModel.BindingList<CertIDType>();
				while (CertIDType.CanDeserialize(xr, "Cert", "http://uri.etsi.org/01903/v1.3.2#"))
					tCert.Add(CertIDType.Deserialize(xr));
				// Cert is replaced even when no Cert child was found, giving an empty list. For a
				// self-closing SigningCertificate element this assignment is not reached.
				o.Cert = tCert;
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth) ;
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or the self-closing tag, so the caller sees the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static SigningCertificate Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				SigningCertificate o = null;
				try {
					o = Deserialize(xr);
					if (!(xr.EOF)) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static SigningCertificate Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static SigningCertificate DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}
		public async static System.Threading.Tasks.Task<SigningCertificate> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		/// <summary>
		/// Matches only start elements, so an end tag with the same name and namespace does not
		/// count.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		[Field(
			Required = true, Optional = false,
			NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SigningCertificate:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }
		
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			// Without a supplied context a fresh MappingContextBase is made, so separate calls
			// without one share no mapped nodes.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "SigningCertificate" };
			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	} ;
}
