using System;
using System.IO;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel;
using System.Threading.Tasks;

namespace obroVel.https___obrovel_net_ds4
{
	[Field(NodeUri = "https://obrovel.net/ds4:Obrovel")]
	public partial class Obrovel : ObrovelType, INativeSerializable, IValidatable, IVersioned<Obrovel>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("Obrovel", "https://obrovel.net/ds4");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static new Obrovel Deserialize(XmlReaderEx xr)
		{
			// A wrong root name is recorded, but parsing still proceeds into a new Obrovel.
			if (!CanDeserialize(xr, "Obrovel", "https://obrovel.net/ds4")) xr.AddException(new UnexpectedNodeException("'https://obrovel.net/ds4:Obrovel'", xr));

			Obrovel o = new Obrovel();
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read(); // move to a first node inside of the element

				// SegmentsMapping is recognised only as the first child, and Reference elements
				// must follow it.
				if (obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType.CanDeserialize(xr, "SegmentsMapping", "https://obrovel.net/ds4")) o.SegmentsMapping = obvaRel.Xsd.https___ezprava_net_xsd.SegmentsMappingType.Deserialize(xr);

				// Reference is always assigned, as an empty list when no Reference elements are
				// present.
				var _Reference = new BindingList<obvaRel.Xsd.https___ezprava_net_xsd.__ReferenceType>();
				while (obvaRel.Xsd.https___ezprava_net_xsd.__ReferenceType.CanDeserialize(xr, "Reference", "https://obrovel.net/ds4"))
				{
					_Reference.Add(obvaRel.Xsd.https___ezprava_net_xsd.__ReferenceType.Deserialize(xr));
				}
				o.Reference = _Reference;

				// Any remaining children are skipped without recording an error, stopping at the
				// element's depth.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Parse errors and a not-fully-parsed reader are collected on xr and raised together by
		/// ThrowExceptionsIfAny; e is returned only if that call does not throw.
		/// </summary>
		public static new Obrovel Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				Obrovel e = null;
				try
				{
					e = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return e;
			}
		}

		public static new Obrovel Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
		}

		/// <summary>
		/// The whole file is copied into memory asynchronously and then parsed synchronously.
		/// </summary>
		public new static async Task<Obrovel> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// The copy leaves the stream positioned at its end, so it is rewound before
				// parsing.
				ms.Position = 0;
				return Obrovel.Deserialize(ms);
			}
		}
		public static new Obrovel DeserializeFromFile(string path)
		{
			using (FileStream fs = System.IO.File.OpenRead(path))
			{
				return Obrovel.Deserialize(fs);
			}
		}

		// Generated because "https://obrovel.net/ds4:Obrovel" is a root node.
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }
	}
}
