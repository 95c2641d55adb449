/*
 * Reads and writes one XML element named ciselnikBodyInt with no namespace, on top of the base
 * type _ciselnikBodyIntType. The string, stream and file entry points all lead into the
 * XmlReaderEx overload. That overload copies the known attributes, collects consecutive VETA
 * children into a BindingList, and skips anything left before the end tag. Errors are gathered on
 * the reader and thrown together once parsing stops. Writing, action lists and node building are
 * handed to the base type, and ToNode first reuses any node the mapping context already holds.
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
	
	[FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", NodeUri = "ciselnikBodyInt")]
	
	[DataContract(Name = "ciselnikBodyInt", Namespace = "")]	public class ciselnikBodyInt: _ciselnikBodyIntType, INativeSerializable, IValidatable, IVersioned<ciselnikBodyInt>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{		[NotMapped]		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore()]		[FieldAttribute(Required=true, Optional=false, NodeUri="ciselnikBodyInt:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]		public  object __Parent { get; set; }
		/// <summary>
		/// Writes nothing of its own; the attributes and content all come from the base type.
		/// </summary>
		public override void Serialize(XmlWriter xw)
		{
			
			base.Serialize(xw);
			
			
		}
		/// <summary>
		/// Wraps Serialize in a start and end tag with an empty namespace, so callers that need the
		/// whole element use this rather than Serialize.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
		
			
			xw.WriteStartElement("ciselnikBodyInt", "");
			
			Serialize(xw);

			xw.WriteEndElement();
		}

		public static ciselnikBodyInt Deserialize(XmlReaderEx xr)
		{
				
			// A wrong node is only recorded on the reader; parsing carries on and still builds an
			// object from whatever node the reader is on.
			if (!CanDeserialize(xr, "ciselnikBodyInt", ""))
			{	xr.AddException(new UnexpectedNodeException("':ciselnikBodyInt'", xr)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
					XsdLineNr = 1029,
				});}
			var o = new ciselnikBodyInt();

			// Each attribute is read only when it is present, so an absent one leaves its property
			// at the default. The conversion runs inside xr.Try, which is given the schema path
			// and a line number for that attribute.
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
				
			// Moves back from the last attribute visited to the element itself, because
			// IsEmptyElement and Depth below must be read on the element.
			xr.MoveToElement();	
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag, used to recognise this element's own end tag when
				// skipping leftovers.
				var __currentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				BindingList<ciselnikBodyIntVetaType> __VETAList = new BindingList<ciselnikBodyIntVetaType>();
				
				// Collects consecutive VETA elements, and the first node that is not one ends the
				// loop. This relies on each child Deserialize moving the reader past its own
				// element.
				while(ciselnikBodyIntVetaType.CanDeserialize(xr, "VETA", ""))
				{
					__VETAList.Add(ciselnikBodyIntVetaType.Deserialize(xr));
				}
				// Assigned even when no VETA matched, so a non-empty element always ends up with a
				// list, possibly empty. For a self-closing element VETA is not assigned here.
				o.VETA = __VETAList;
				
				
				// Anything after the VETA run, such as unknown elements or text, is read past
				// until the reader returns to the starting depth, which is this element's end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != __currentDepth);
			}else
				xr.ObjectParsingStart(o);
			
			// Consumes the end tag, or the self-closing element, so the caller's reader sits on
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}


		/// <summary>
		/// Exceptions thrown while parsing are added to the reader's list instead of escaping, and
		/// input left over after the root also counts as an error. ThrowExceptionsIfAny then raises
		/// them all at once; if nothing was recorded, the parsed object is returned.
		/// </summary>
		public static ciselnikBodyInt Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				ciselnikBodyInt result = null;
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

		public static ciselnikBodyInt Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before being parsed as a stream.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static ciselnikBodyInt DeserializeFromFile(string path)
		{
			using (FileStream sr = System.IO.File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous: the whole file is buffered in memory, rewound to
		/// position 0, and then parsed synchronously.
		/// </summary>
		public static async Task<ciselnikBodyInt> DeserializeFromFileAsync(string path)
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
			// Namespace and local name must match exactly, and the reader must be on an element
			// rather than an attribute or end tag.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
		{
			// A newVersion of any other type makes the cast throw InvalidCastException; null
			// passes through unchanged.
			return GetActions(ctx, (ciselnikBodyInt)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikBodyInt newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}

		
		/// <summary>
		/// If the context already maps this object to a node, that node's children are copied into
		/// _n instead of building a new subtree. A null context gets a fresh MappingContextBase,
		/// and a null _n gets a new node named after the element.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "ciselnikBodyInt" };obvaRel.Xsd.Node node;if (ctx.TryGetNode(this, out node)){_n.AddChildrenFromTypeNode(node);return _n;}else
			return base.ToNode(_n, ctx);}
	}
}
