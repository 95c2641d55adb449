/*
 * Reads one DataObjectReference element. Its URI, MimeType and Rootfile attributes are read first.
 * Then come the optional DigestMethod, DigestValue and DataObjectReferenceExtensions children in
 * that order, and any other content is skipped to the end tag.
 */
using System;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace http___uri_etsi_org_02918_v1_2_1_
{
	/// <summary>
	/// Element pointing to one signed data object of the container, with its digest.
	/// </summary>
	[Field(NodeUri = "http://uri.etsi.org/02918/v1.2.1#:DataObjectReference", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ASIC\en_31916201v010101.xsd")]
	public class DataObjectReference : DataObjectReferenceType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		public static new DataObjectReference Deserialize(XmlReaderEx xr)
		{
			var o = new DataObjectReference();
			// Attributes must be read while the reader is still on the start tag. Each conversion
			// runs inside xr.Try together with its schema location.
			if (xr.MoveToAttribute("URI", "")) xr.Try(() => o.URI = xr.ReadContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 33);
			if (xr.MoveToAttribute("MimeType", "")) xr.Try(() => o.MimeType = xr.ReadContentAsString(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 34);
			if (xr.MoveToAttribute("Rootfile", "")) xr.Try(() => o.Rootfile = xr.ReadContentAsBoolean(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 35);
			// This moves back from the last attribute to the element, so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.CanDeserialize(xr, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#")) o.DigestMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.Deserialize(xr);
				if (xr.IsElement("DigestValue", "http://www.w3.org/2000/09/xmldsig#"))
				{
					// The text is decoded from Base64. A malformed value throws FormatException
					// inside the Try wrapper.
					if (!xr.SkipNill()) xr.Try(() => o.DigestValue = Convert.FromBase64String(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", 135);
				}
				if (ExtensionsListType.CanDeserialize(xr, "DataObjectReferenceExtensions", "http://uri.etsi.org/02918/v1.2.1#")) o.DataObjectReferenceExtensions = ExtensionsListType.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != d) ;
				}
			}
			else xr.ObjectParsingStart(o);
			// This moves past the end tag, or past the self-closing element, so the caller's
			// reader sits on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// All copying is done by the base type. This overload only returns dest with its own type
		/// so calls can be chained.
		/// </summary>
		public DataObjectReference CopyTo(DataObjectReference dest, MappingContext ctx)
		{
			base.CopyTo(dest, ctx);
			return dest;
		}
	}
}
