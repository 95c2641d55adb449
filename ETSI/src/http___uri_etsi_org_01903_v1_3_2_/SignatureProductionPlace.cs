/*
 * Reads and writes the XAdES SignatureProductionPlace element, whose content is up to four text
 * children: City, StateOrProvince, PostalCode and CountryName. The string, file and async-file
 * readers all route through the Stream overload, which gathers parse errors on an XmlReaderEx and
 * hands them to ThrowExceptionsIfAny once parsing ends. SerializeAsElement wraps the base type's
 * output in the element tag. ToNode maps the object into a Node tree, reusing a node already held
 * by the mapping context.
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

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
	/// <summary>
	/// <para>Original definition:</para>
	/// <para>Unsigned property that provides the location where the production of the signature was claimed to have taken place</para>
	/// </summary>
	[Field(
		NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignatureProductionPlace",
		XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class SignatureProductionPlace : SignatureProductionPlaceType, INativeSerializable,
			 IValidatable, ITree, INotifyPropertyChanged {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("SignatureProductionPlace", "http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static SignatureProductionPlace Deserialize(XmlReaderEx xr) {
			if (!CanDeserialize(xr, "SignatureProductionPlace", "http://uri.etsi.org/01903/v1.3.2#")) xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/01903/v1.3.2#:SignatureProductionPlace'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 323, });
			var o = new SignatureProductionPlace();
			if (!xr.IsEmptyElement) {
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Each child is checked once, in this fixed order, and ReadElementContentAsString
				// moves past the child's end tag so the next check sees the following sibling. A
				// child out of order is lost. For example, with CountryName before City, the City
				// check fails, CountryName is read, and the later City is skipped by the loop
				// below. When SkipNill returns true the field is left unset, and each read runs
				// inside xr.Try along with a schema location.
				if (xr.IsElement("City","http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) xr.Try(() => { o.City = xr.ReadElementContentAsString(); }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 326);
				if (xr.IsElement("StateOrProvince","http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) xr.Try(() => { o.StateOrProvince = xr.ReadElementContentAsString(); }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 327);
				if (xr.IsElement("PostalCode","http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) xr.Try(() => { o.PostalCode = xr.ReadElementContentAsString(); }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 328);
				if (xr.IsElement("CountryName","http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill()) xr.Try(() => { o.CountryName = xr.ReadElementContentAsString(); }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 329);
				// Skips whatever children were not consumed, stopping on this element's end tag,
				// whose depth equals the start tag's.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != depth) ;
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or the self-closing tag, leaving the reader on the next
			// sibling for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static SignatureProductionPlace Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				SignatureProductionPlace o = null;
				try {
					o = Deserialize(xr);
					// Any content left after the root element is recorded as an error, so a
					// document with extra material does not pass silently.
					if (!(xr.EOF)) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static SignatureProductionPlace Deserialize(string s) {
			// The text is encoded as UTF-8 bytes and parsed from a memory stream through the
			// Stream overload.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static SignatureProductionPlace DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}
		public async static System.Threading.Tasks.Task<SignatureProductionPlace> DeserializeFromFileAsync(string path) {
			// The whole file is copied into memory asynchronously, then parsed synchronously from
			// there. Position is reset to zero because the copy leaves the memory stream at its
			// end, where parsing would find nothing.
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
		
		
		
		
		
		
		
		/// <summary>
		/// The attributes exclude it from XmlSerializer and Entity Framework mapping. The shown
		/// Deserialize does not set it.
		/// </summary>
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[Field(
			Required = true, Optional = false,
			NodeUri = "http://uri.etsi.org/01903/v1.3.2#:SignatureProductionPlace:__Parent")]
		public object __Parent { get; set; }
		
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "SignatureProductionPlace" };
			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	} ;
}
