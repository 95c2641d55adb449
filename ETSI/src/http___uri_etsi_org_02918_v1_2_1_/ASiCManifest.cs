/*
 * The root element class of an ASiC manifest. It writes itself under an ASiCManifest element and
 * reads one from an XmlReaderEx in schema order: an optional SigReference, any number of
 * DataObjectReference elements, then optional ASiCManifestExtensions. Anything left after those is
 * skipped up to the closing tag. Parse problems are collected on the reader; the stream overload
 * throws them together at the end.
 */
using System;
using System.IO;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace http___uri_etsi_org_02918_v1_2_1_
{
	/// <summary>
	/// Root element of an ASiC manifest file (META-INF/ASiCManifest*.xml).
	/// </summary>
	[Field(NodeUri = "http://uri.etsi.org/02918/v1.2.1#:ASiCManifest", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ASIC\en_31916201v010101.xsd")]
	public class ASiCManifest : ASiCManifestType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ASiCManifest", "http://uri.etsi.org/02918/v1.2.1#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static new ASiCManifest Deserialize(XmlReaderEx xr)
		{
			// A wrong element name is recorded, but parsing goes on and still returns an object.
			if (!CanDeserialize(xr, "ASiCManifest", "http://uri.etsi.org/02918/v1.2.1#"))
				xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/02918/v1.2.1#:ASiCManifest'", xr));
			var o = new ASiCManifest();
			if (xr.IsEmptyElement)
			{
				xr.ObjectParsingStart(o);
			}
			else
			{
				// The start depth lets the skip loop below stop at this element's own end tag.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (http___uri_etsi_org_02918_v1_2_1_.SigReference.CanDeserialize(xr, "SigReference", "http://uri.etsi.org/02918/v1.2.1#")) o.SigReference = http___uri_etsi_org_02918_v1_2_1_.SigReference.Deserialize(xr);
				// The list is assigned even when empty, so DataObjectReference is never left null
				// after parsing a non-empty element.
				var o8_0 = new System.ComponentModel.BindingList<http___uri_etsi_org_02918_v1_2_1_.DataObjectReference>();
				while (http___uri_etsi_org_02918_v1_2_1_.DataObjectReference.CanDeserialize(xr, "DataObjectReference", "http://uri.etsi.org/02918/v1.2.1#"))
				{
					o8_0.Add(http___uri_etsi_org_02918_v1_2_1_.DataObjectReference.Deserialize(xr));
				}
				o.DataObjectReference = o8_0;
				if (http___uri_etsi_org_02918_v1_2_1_.ExtensionsListType.CanDeserialize(xr, "ASiCManifestExtensions", "http://uri.etsi.org/02918/v1.2.1#")) o.ASiCManifestExtensions = http___uri_etsi_org_02918_v1_2_1_.ExtensionsListType.Deserialize(xr);
				// Unrecognised trailing children are read past until the depth returns to d. The
				// Read that follows then moves beyond the end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read())
					{
						if (xr.Depth == d) break;
					}
				}
			}
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static new ASiCManifest Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				ASiCManifest o = null;
				try
				{
					o = Deserialize(xr);
					// Content left after the root element is reported as not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
	}
}
