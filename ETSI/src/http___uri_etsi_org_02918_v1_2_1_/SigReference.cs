/*
 * Reads a signature reference element into an object: the URI and MimeType attributes are taken
 * when present, any child content is skipped unread, and the reader ends just past the element.
 * Copying hands all work to the base type.
 */
using System;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace http___uri_etsi_org_02918_v1_2_1_
{
	/// <summary>
	/// Element pointing to the signature (or evidence record) file the manifest belongs to.
	/// </summary>
	[Field(NodeUri = "http://uri.etsi.org/02918/v1.2.1#:SigReference", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ASIC\en_31916201v010101.xsd")]
	public class SigReference : SigReferenceType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		public static new SigReference Deserialize(XmlReaderEx xr)
		{
			var o = new SigReference();
			if (xr.MoveToAttribute("URI", "")) xr.Try(() => o.URI = xr.ReadContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 22);
			if (xr.MoveToAttribute("MimeType", "")) xr.Try(() => o.MimeType = xr.ReadContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 23);
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// d is the element's own depth; the loop reads until a node at that depth again,
				// its end tag, so a child such as <a/> at depth d+1 is dropped.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != d) ;
				}
			}
			else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past an empty element, so the caller resumes at the next
			// node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public SigReference CopyTo(SigReference dest, MappingContext ctx)
		{
			base.CopyTo(dest, ctx);
			return dest;
		}
	}
}
