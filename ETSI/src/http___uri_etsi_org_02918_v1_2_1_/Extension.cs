/*
 * Reads one Extension element. The Critical attribute is required, and when it is absent a
 * MissingAttributeException is recorded rather than thrown. Each child element that
 * DeserializerMapper accepts is collected into the untyped any list, and remaining content is
 * skipped to the end tag.
 */
using System;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace http___uri_etsi_org_02918_v1_2_1_
{
	/// <summary>
	/// One extension of the ASiC metadata (ASiCManifestExtensions, DataObjectReferenceExtensions).
	/// </summary>
	[FieldAttribute(NodeUri = "http://uri.etsi.org/02918/v1.2.1#:Extension", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
	public class Extension : ExtensionType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, IMixedContent, ICloneable
	{
		public static new Extension Deserialize(XmlReaderEx xr)
		{
			var o = new Extension();
			if (xr.MoveToAttribute("Critical", "")) xr.Try(() => o.Critical = xr.ReadContentAsBoolean(), "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", 46);
			else xr.AddException(new MissingAttributeException("Missing required attribute 'Critical'", xr) { XsdPath = "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd", XsdLineNr = 43 });
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Text or whitespace before the first child element is skipped, so the loop below
				// starts on an element.
				xr.SkipNonElement();
				var l = new System.ComponentModel.BindingList<object>();
				while (DeserializerMapper.CanDeserialize(xr, "", "http://uri.etsi.org/02918/v1.2.1#")) l.Add(DeserializerMapper.Deserialize(xr));
				// The list is assigned even when no child was accepted.
				o.any = l;
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != d) ;
				}
			}
			else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// All copying is done by the base type. This returns dest with its own type.
		/// </summary>
		public Extension CopyTo(Extension dest, MappingContext ctx)
		{
			base.CopyTo(dest, ctx);
			return dest;
		}
	}
}
