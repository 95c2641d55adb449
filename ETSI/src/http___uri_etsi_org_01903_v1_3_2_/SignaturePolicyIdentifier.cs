using System;
using System.IO;
using System.Xml;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
	/// <summary>
	/// <para>Original definition:</para>
	/// <para>Identifies the signature policy which may have several instantiations in order to adapt to specific
	/// requirements. There are two types of signature policies, explicit and implicit. An explicit CAdES-EPES requires
	/// an explicit identifier within an SignaturePolicyId type. An implicit signature policy requires the signer and
	/// verifier applications to know by some other way the applicable explicit signature policy</para>
	/// </summary>
	[Field(
		NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdentifier",
		XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class SignaturePolicyIdentifier : SignaturePolicyIdentifierType, INativeSerializable,
			 IValidatable, ITree, INotifyPropertyChanged {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		/// <summary>
		/// Serialize writes only content, so this overload is the one to use when the element tag
		/// itself must appear in the output.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("SignaturePolicyIdentifier", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// A wrong start node is only recorded on the reader, not thrown, so parsing carries on. On
		/// return the reader sits on the node after this element.
		/// </summary>
		public static SignaturePolicyIdentifier Deserialize(XmlReaderEx xr) {
			if (!CanDeserialize(xr, "SignaturePolicyIdentifier", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdentifier'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 244, });
			var o = new SignaturePolicyIdentifier();
			if (!xr.IsEmptyElement) {
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Only the single choice content is tried. If it does not match, _choice_0 is left
				// unset and the content is skipped by the loop below.
				if (SignaturePolicyIdentifierType.__choiceType_0.CanDeserialize(xr,null,null)) o._choice_0 = SignaturePolicyIdentifierType.__choiceType_0.Deserialize(xr);
				// Leftover children are skipped by reading until the start tag's depth comes back,
				// which lands on this element's end tag, since children sit one level deeper.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth) ;
			} else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the tag of an empty element, so the caller sees the
			// next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static SignaturePolicyIdentifier Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				SignaturePolicyIdentifier o = null;
				try {
					o = Deserialize(xr);
					// Trailing content after the root element is recorded as an error rather than
					// ignored.
					if (!(xr.EOF)) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static SignaturePolicyIdentifier Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static SignaturePolicyIdentifier DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}
		public async static System.Threading.Tasks.Task<SignaturePolicyIdentifier> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		
		
		
		
			
		[System.Xml.Serialization.XmlIgnore]
		[Field(
			Required = true, Optional = false,
			NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignaturePolicyIdentifier:__Parent")]
		[NotMapped]
		public object __Parent { get; set; }
		
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "SignaturePolicyIdentifier" };
			Node typeNode;
			// If the mapping context already holds a node for this object, its children are copied
			// into _n instead of being built again through the base class.
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	} ;
}
