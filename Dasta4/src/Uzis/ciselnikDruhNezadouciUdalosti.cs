/*
 * Reads and writes the XML element ciselnikDruhNezadouciUdalosti, with no namespace, over the base
 * type _ciselnikDruhNezadouciUdalostiType. The string, stream and file overloads all end in the
 * reader-based Deserialize. That method takes the optional attributes, then gathers consecutive
 * VETA children of type ciselnikNezadouciUdalostVetaType, and then skips to the element's end tag.
 * Parse problems are collected on the XmlReaderEx rather than thrown at once, and the stream
 * overload raises them together at the end. Serialization, action lists and node mapping defer to
 * the base type.
 */
namespace Dasta4.Uzis
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Text;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.IO;
	using System.Threading.Tasks;
	
	[FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "ciselnikDruhNezadouciUdalosti")]
	
	[DataContract(Name = "ciselnikDruhNezadouciUdalosti", Namespace = "")]	public class ciselnikDruhNezadouciUdalosti: _ciselnikDruhNezadouciUdalostiType, INativeSerializable, IValidatable, IVersioned<ciselnikDruhNezadouciUdalosti>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{		[NotMapped]		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore()]		[FieldAttribute(Required=true, Optional=false, NodeUri="ciselnikDruhNezadouciUdalosti:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]		public  object __Parent { get; set; }
		/// <summary>
		/// Adds no output; whatever is written comes from the base implementation.
		/// </summary>
		public override void Serialize(XmlWriter xw)
		{
			
			base.Serialize(xw);
			
			
		}
		/// <summary>
		/// Emits the enclosing tag around Serialize, so a caller wanting the complete element must
		/// call this and not Serialize directly.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
		
			
			xw.WriteStartElement("ciselnikDruhNezadouciUdalosti", "");
			
			Serialize(xw);

			xw.WriteEndElement();
		}

		public static ciselnikDruhNezadouciUdalosti Deserialize(XmlReaderEx xr)
		{
				
			// On a mismatch an UnexpectedNodeException is added to the reader but the method does
			// not return, so the attributes below are read from the current node anyway.
			if (!CanDeserialize(xr, "ciselnikDruhNezadouciUdalosti", ""))
			{	xr.AddException(new UnexpectedNodeException("':ciselnikDruhNezadouciUdalosti'", xr)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
					XsdLineNr = 1021,
				});}
			var o = new ciselnikDruhNezadouciUdalosti();

			// Attributes are optional: a missing one leaves the property at its default. Dates and
			// times go through the AtomicTypes parsers and strings are taken as read, each inside
			// xr.Try with the schema path and a line number.
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			
			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			
			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			
			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			
			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			
			if (xr.MoveToAttribute("uzis_verze", ""))
				xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			
			if (xr.MoveToAttribute("zkratka", ""))
				xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			
			if (xr.MoveToAttribute("u_plati_od", ""))
				xr.Try(() => o.u_plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			
			if (xr.MoveToAttribute("nazev", ""))
				xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			
			if (xr.MoveToAttribute("popis", ""))
				xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			
			if (xr.MoveToAttribute("popis_eng", ""))
				xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			
			if (xr.MoveToAttribute("spravce", ""))
				xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
				
			// Leaves the attribute the reader was last on, because IsEmptyElement and Depth only
			// describe the element node.
			xr.MoveToElement();	
			if (!xr.IsEmptyElement)
			{
				// Remembered so the skip loop below can stop on the matching end tag at this same
				// depth.
				var __currentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps from the start tag onto the first child node.
				xr.Read();
				BindingList<ciselnikNezadouciUdalostVetaType> __VETAList = new BindingList<ciselnikNezadouciUdalostVetaType>();
				
				// Stops at the first node that is not a VETA element in the empty namespace, so
				// VETA elements after any other node are not collected. Each child Deserialize has
				// to advance the reader past its element.
				while(ciselnikNezadouciUdalostVetaType.CanDeserialize(xr, "VETA", ""))
				{
					__VETAList.Add(ciselnikNezadouciUdalostVetaType.Deserialize(xr));
				}
				// Set for every non-empty element, giving an empty list when no VETA child
				// matched; a self-closing element leaves VETA untouched.
				o.VETA = __VETAList;
				
				
				// When the VETA run ended on something other than an end tag, the reader is
				// advanced until it is back at the start depth, which lands it on this element's
				// closing tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != __currentDepth);
			}else
				xr.ObjectParsingStart(o);
			
			// Moves past the closing tag or the self-closing element, leaving the reader on the
			// next node for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}


		/// <summary>
		/// Any exception escaping the reader-based parse is caught and recorded. Unread input after
		/// the root also adds a NotFullyParsedException, and ThrowExceptionsIfAny then throws
		/// whatever was collected.
		/// </summary>
		public static ciselnikDruhNezadouciUdalosti Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				ciselnikDruhNezadouciUdalosti result = null;
				try
				{
					result = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}

		public static ciselnikDruhNezadouciUdalosti Deserialize(string s)
		{
			// Converts the text to UTF-8 bytes and parses it through the stream overload.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static ciselnikDruhNezadouciUdalosti DeserializeFromFile(string path)
		{
			// The file stream stays open until parsing finishes and is closed afterwards even if
			// parsing throws.
			using (FileStream sr = System.IO.File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}

		/// <summary>
		/// Copies the file into memory asynchronously and rewinds the buffer, then parses it
		/// synchronously; the file's whole size is held in memory while this runs.
		/// </summary>
		public static async Task<ciselnikDruhNezadouciUdalosti> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream ms = new MemoryStream())
			using (FileStream fr = File.OpenRead(path))
			{
				await fr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// True only for an element node whose local name and namespace URI equal the arguments
			// exactly.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
		{
			// The cast throws InvalidCastException for a newVersion of another type; a null value
			// is passed on as is.
			return GetActions(ctx, (ciselnikDruhNezadouciUdalosti)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikDruhNezadouciUdalosti newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}

		
		/// <summary>
		/// Reuses a node the context already holds for this object by copying its children into _n;
		/// otherwise the base type builds the subtree. A missing context or target node is created
		/// first.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "ciselnikDruhNezadouciUdalosti" };obvaRel.Xsd.Node node;if (ctx.TryGetNode(this, out node)){_n.AddChildrenFromTypeNode(node);return _n;}else
			return base.ToNode(_n, ctx);}
	}
}
