/*
 * Reads and writes the PointersToOtherTSL element, which is a sequence of OtherTSLPointer
 * children, on top of OtherTSLPointersType. The reader-based Deserialize collects consecutive
 * OtherTSLPointer elements into a BindingList, using OtherTSLPointer's own parser for each one. It
 * skips any remaining children and leaves the reader after the end tag. The stream, string and
 * file overloads wrap the input in an XmlReaderEx whose collected errors are raised after parsing.
 * ToNode first consults the mapping context.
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
	[FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:PointersToOtherTSL", XsdFile=
	 @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
	public class PointersToOtherTSL : OtherTSLPointersType, INativeSerializable
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Adds the enclosing PointersToOtherTSL tags around the content that Serialize writes.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("PointersToOtherTSL", "http://uri.etsi.org/02231/v2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public static new PointersToOtherTSL Deserialize(XmlReaderEx xr)
		{
			// A mismatch is added to the reader's error list and the object is still built.
			if (!CanDeserialize(xr, "PointersToOtherTSL", "http://uri.etsi.org/02231/v2#"))
			{
				xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:PointersToOtherTSL'"
				 , xr){XsdPath=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 
				XsdLineNr=265}
				 );
			}
			
			var o = new PointersToOtherTSL();
			// With <PointersToOtherTSL/>, no list is assigned, so OtherTSLPointer keeps whatever
			// value the constructor gives it.
			if (!xr.IsEmptyElement)
			{
				var curDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The loop stops at the first node that is not an OtherTSLPointer element. Each
				// child Deserialize leaves the reader past its own end tag, so three pointers in a
				// row give a list of three. If no pointer is present, the list is empty, not null.
				var e1 = new System.ComponentModel.BindingList<OtherTSLPointer>();
				while(ETSI.http___uri_etsi_org_02231_v2_.OtherTSLPointer.CanDeserialize(xr, "OtherTSLPointer", "http://uri.etsi.org/02231/v2#"))
				{
					e1.Add(ETSI.http___uri_etsi_org_02231_v2_.OtherTSLPointer.Deserialize(xr));
				}
				
				o.OtherTSLPointer = e1;
				// Children after the last pointer are read past until the depth returns to the
				// start tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != curDepth) { }
				}
			}
			else xr.ObjectParsingStart(o);
			// This shared read moves off the end tag or the empty element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new static PointersToOtherTSL Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				PointersToOtherTSL o = null;
				try
				{
					o = PointersToOtherTSL.Deserialize(xr);
					// Reports trailing input after the root element.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new static PointersToOtherTSL Deserialize(string s)
		{
			// The string is encoded as UTF-8 before it is parsed.
			return PointersToOtherTSL.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new static PointersToOtherTSL DeserializeFromFile(string path)
		{
			using (var sr = System.IO.File.OpenRead(path))
			{
				return PointersToOtherTSL.Deserialize(sr, null);
			}
		}
		
		/// <summary>
		/// Converts XML into instance of the class.
		/// </summary>
		public new async static Task<PointersToOtherTSL> DeserializeFromFileAsync(string path)
		{
			// The whole file is buffered in memory first. The buffer must be rewound before
			// parsing.
			using (var ms = new System.IO.MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				
				ms.Position = 0;
				var o = PointersToOtherTSL.Deserialize(ms);
				return o;
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Namespace, local name and element node type must all match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// This value lives in memory only: its attributes exclude it from XmlSerializer and from
		/// entity mapping.
		/// </summary>
		private object __Parent_;
		[Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:PointersToOtherTSL:__Parent")]
		[NotMapped]
		[XmlIgnore()]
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
			if (_n == null) _n = new Node { Name = "PointersToOtherTSL" };
			Node _tn;
			// If the context already maps this instance, the existing node's children are reused
			// in place of a new mapping.
			if (ctx.TryGetNode(this, out _tn))
			{
				_n.AddChildrenFromTypeNode(_tn);
				return _n;
			}
			else return base.ToNode(_n, ctx);
		}
	}
}
