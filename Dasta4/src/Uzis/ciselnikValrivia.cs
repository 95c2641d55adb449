/*
 * Two XML-bound classes, ciselnikValrivia and ciselnikSkutecneVCykluProvedeno, read and write
 * elements of the same shape: up to thirteen optional attributes and a sequence of VETA child
 * records. The fields themselves are held by their base types. Reading starts at a positioned
 * XmlReaderEx: the static Deserialize reads the attributes, collects VETA children through the
 * child type's own Deserialize, skips whatever remains and leaves the reader past the end tag. The
 * stream, string and file overloads all feed that reader method and raise the problems gathered on
 * the reader at the end. Writing, version comparison and node mapping mostly defer to the base
 * type, adding only the element wrapper, a cast and a cached node lookup.
 */
using System;
using Xml = System.Xml;
using Sch = obvaRel.Xsd;
using Atm = obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;
using System.IO;
using obvaRel.Util;
namespace Dasta4.Uzis
{
    /// <summary>
	/// Řídící veta
	/// </summary>
	[DataContract(Name="ciselnikValrivia", Namespace="")]
	[obvaRel.Util.Field(NodeUri="ciselnikValrivia" , XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class ciselnikValrivia : _ciselnikValriviaType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ciselnikValrivia>
	{
		/// <summary>
		/// Backing store for __Parent. Nothing in this class sets it, so it stays null until a
		/// caller assigns it.
		/// </summary>
		object parent ;
        
				  
		/// <summary>
		/// Writes only what the base type writes; the enclosing start and end tags come from
		/// SerializeAsElement.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
        
        
        
        
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Uses the same name and empty namespace that Deserialize checks for, so written
			// output can be read back by it.
			xw.WriteStartElement("ciselnikValrivia", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static  ciselnikValrivia Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// A mismatch is only recorded on the reader and parsing carries on, so a wrongly named
			// element still yields an object. The error is raised later, when ThrowExceptionsIfAny
			// runs in the stream overload.
			if( !CanDeserialize(xr, "ciselnikValrivia", "") )
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("':ciselnikValrivia'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=1085 });
			var o = new ciselnikValrivia();
		
			// Each attribute is optional and read on its own. dat_gen and u_plati_od go through
			// Atm.Date.Parse, cas_gen through Atm.Time.Parse, and the rest are kept as raw
			// strings. Each assignment runs inside xr.Try along with the schema path and position.
			if(xr.MoveToAttribute("dat_gen","")) xr.Try(()=>o.dat_gen = Atm.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			if(xr.MoveToAttribute("cas_gen","")) xr.Try(()=>o.cas_gen = Atm.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			if(xr.MoveToAttribute("ver_nclp","")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			if(xr.MoveToAttribute("ver_ds","")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			if(xr.MoveToAttribute("uzivatel","")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			if(xr.MoveToAttribute("cis_klic","")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			if(xr.MoveToAttribute("uzis_verze","")) xr.Try(()=>o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			if(xr.MoveToAttribute("zkratka","")) xr.Try(()=>o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			if(xr.MoveToAttribute("u_plati_od","")) xr.Try(()=>o.u_plati_od = Atm.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			if(xr.MoveToAttribute("nazev","")) xr.Try(()=>o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			if(xr.MoveToAttribute("popis","")) xr.Try(()=>o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			if(xr.MoveToAttribute("popis_eng","")) xr.Try(()=>o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			if(xr.MoveToAttribute("spravce","")) xr.Try(()=>o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			// Returns from the last attribute to the element itself. On an attribute node
			// IsEmptyElement is false and Depth is one deeper, so the checks below would be wrong
			// without this step.
			xr.MoveToElement();
			if( !xr.IsEmptyElement )
			{
				// Remembered so the skip loop below can stop at the element's own end tag. For
				// example, with the root at depth 0 and VETA children at depth 1, skipping stops
				// at the first node back at depth 0.
				var my_origDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps onto the first child node so the VETA loop can test it.
				xr.Read();
                   	
				var VETA_list=new BindingList<ciselnikValriviaVetaType>();
				// Collects consecutive VETA elements in the empty namespace. The loop ends at the
				// first node that is anything else, and VETA elements that come after such a node
				// are not collected.
				while(ciselnikValriviaVetaType.CanDeserialize(xr, "VETA", "")) 
				{
					VETA_list.Add(ciselnikValriviaVetaType.Deserialize(xr) );
				}
				// Assigned only for a non-empty element; for an empty element VETA keeps whatever
				// value a new object starts with.
				o.VETA=VETA_list;
			
				// Anything left after the VETA run, such as an unknown child, is read past until
				// the reader is back at the original depth, which is this element's end tag.
				if( xr.NodeType != System.Xml.XmlNodeType.EndElement )
					while(xr.Read() && xr.Depth != my_origDepth) ;
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag or the empty element, so the caller's reader sits on the next
			// sibling or at end of input.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
  
		public static  ciselnikValrivia Deserialize(Stream sr, string path = null)
		{
			// path is passed to the reader so that reported errors can name the source.
			using(var rx = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				ciselnikValrivia o=null;
				try
				{
					o=ciselnikValrivia.Deserialize(rx);
					// After the root element the reader must be at end of input; trailing content
					// is recorded as NotFullyParsedException rather than ignored.
					if( !rx.EOF )
						rx.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", rx));
				}
				catch(Exception exc)
				{
					// Any thrown exception joins the recorded ones, so all problems are raised
					// together by the next call.
					rx.AddException(exc);
				}
				rx.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		//hack!
        public static ciselnikValrivia Deserialize(string s)
        {
            // Encodes the text as UTF-8 bytes and parses them through the stream overload.
            return ciselnikValrivia.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        //hack!
       	public static  ciselnikValrivia DeserializeFromFile(string path)
		{
			// The file stays open until parsing finishes and is closed even if Deserialize throws.
			using (var fs = File.OpenRead(path))
			{
				return ciselnikValrivia.Deserialize(fs);
			}
		}
		
		public static async Task<ciselnikValrivia> DeserializeFromFileAsync(string path)
		{
			// Copies the whole file into memory asynchronously, then parses synchronously from the
			// buffer, so memory use grows with file size.
			using(var ms = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				// Rewinds the buffer, which CopyToAsync left at its end; without this the reader
				// would see no data.
				ms.Position = 0;
				return ciselnikValrivia.Deserialize(ms);
			}
		}
		
         
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Matches namespace and local name exactly, and only on an Element node, so end tags,
			// text and whitespace never match.
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType ==System.Xml.XmlNodeType.Element);
		}
		
    
      
		public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			// Entry point for the untyped interface. A newVersion of another type throws
			// InvalidCastException here, while null passes through to the typed overload.
			return GetActions(ctx, (ciselnikValrivia)newVersion);
		}
      
		public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ciselnikValrivia newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
      
		/// <summary>
		/// XmlIgnore keeps it out of XmlSerializer output and NotMapped keeps it out of database
		/// mapping; Deserialize never fills it.
		/// </summary>
		[XmlElement(ElementName="__Parent"),DataMember(Name="__Parent"),Field(Required=true,Optional=false,NodeUri="ciselnikValrivia:__Parent"),XmlIgnore, NotMapped]
		public object __Parent
		{
			get { return parent; }
			set { parent = value; }
		}

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx= null)
        {
            // Both arguments are optional: a new MappingContextBase and a node named after the
            // element are created when they are missing.
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();

            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "ciselnikValrivia" };

            obvaRel.Xsd.Node typeNode;
            // If the context already holds a node for this instance, its children are copied into
            // _n and the base mapping is skipped, so the same object is not built twice within one
            // context.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
	}

	
}
namespace Dasta4.Uzis
{
	/// <summary>
	/// Same reading, writing and mapping logic as ciselnikValrivia; only the element name, the
	/// error details and the VETA item type ciselnikSkutecneVCykluProvedenoVetaType differ.
	/// </summary>
	[DataContract(Name="ciselnikSkutecneVCykluProvedeno", Namespace="")]
	[obvaRel.Util.Field(NodeUri="ciselnikSkutecneVCykluProvedeno" , XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class ciselnikSkutecneVCykluProvedeno : _ciselnikSkutecneVCykluProvedenoType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ciselnikSkutecneVCykluProvedeno>
	{
		object parent ;
        
				  
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
        
        
        
        
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("ciselnikSkutecneVCykluProvedeno", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static  ciselnikSkutecneVCykluProvedeno Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// As in the first class, a wrong element is recorded here but does not stop parsing.
			if( !CanDeserialize(xr, "ciselnikSkutecneVCykluProvedeno", "") )
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("':ciselnikSkutecneVCykluProvedeno'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=1093 });
			var o = new ciselnikSkutecneVCykluProvedeno();
		
			if(xr.MoveToAttribute("dat_gen","")) xr.Try(()=>o.dat_gen = Atm.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			if(xr.MoveToAttribute("cas_gen","")) xr.Try(()=>o.cas_gen = Atm.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			if(xr.MoveToAttribute("ver_nclp","")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			if(xr.MoveToAttribute("ver_ds","")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			if(xr.MoveToAttribute("uzivatel","")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			if(xr.MoveToAttribute("cis_klic","")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			if(xr.MoveToAttribute("uzis_verze","")) xr.Try(()=>o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			if(xr.MoveToAttribute("zkratka","")) xr.Try(()=>o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			if(xr.MoveToAttribute("u_plati_od","")) xr.Try(()=>o.u_plati_od = Atm.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			if(xr.MoveToAttribute("nazev","")) xr.Try(()=>o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			if(xr.MoveToAttribute("popis","")) xr.Try(()=>o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			if(xr.MoveToAttribute("popis_eng","")) xr.Try(()=>o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			if(xr.MoveToAttribute("spravce","")) xr.Try(()=>o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			// Back on the element before IsEmptyElement and Depth are read, since both give
			// attribute values otherwise.
			xr.MoveToElement();
			if( !xr.IsEmptyElement )
			{
				var my_origDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
                   	
				var VETA_list=new BindingList<ciselnikSkutecneVCykluProvedenoVetaType>();
				// Only an unbroken run of VETA elements at the start of the content is gathered.
				while(ciselnikSkutecneVCykluProvedenoVetaType.CanDeserialize(xr, "VETA", "")) 
				{
					VETA_list.Add(ciselnikSkutecneVCykluProvedenoVetaType.Deserialize(xr) );
				}
				o.VETA=VETA_list;
			
				// Skips leftover children until this element's depth, its end tag, is reached; the
				// Read below then steps past it.
				if( xr.NodeType != System.Xml.XmlNodeType.EndElement )
					while(xr.Read() && xr.Depth != my_origDepth) ;
			}
			else
				xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
  
		public static  ciselnikSkutecneVCykluProvedeno Deserialize(Stream sr, string path = null)
		{
			using(var rx = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				ciselnikSkutecneVCykluProvedeno o=null;
				try
				{
					o=ciselnikSkutecneVCykluProvedeno.Deserialize(rx);
					// Content after the root element is reported as not fully parsed.
					if( !rx.EOF )
						rx.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", rx));
				}
				catch(Exception exc)
				{
					rx.AddException(exc);
				}
				rx.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		//hack!
        public static ciselnikSkutecneVCykluProvedeno Deserialize(string s)
        {
            return ciselnikSkutecneVCykluProvedeno.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        //hack!
       	public static  ciselnikSkutecneVCykluProvedeno DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return ciselnikSkutecneVCykluProvedeno.Deserialize(fs);
			}
		}
		
		public static async Task<ciselnikSkutecneVCykluProvedeno> DeserializeFromFileAsync(string path)
		{
			using(var ms = new MemoryStream())
			{
				using (var fs = File.OpenRead(path))
				{
					// The file handle closes here, before the buffered copy is parsed.
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return ciselnikSkutecneVCykluProvedeno.Deserialize(ms);
			}
		}
		
         
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType ==System.Xml.XmlNodeType.Element);
		}
		
    
      
		public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			// Casts to this class, so other types fail before base.GetActions is reached.
			return GetActions(ctx, (ciselnikSkutecneVCykluProvedeno)newVersion);
		}
      
		public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ciselnikSkutecneVCykluProvedeno newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
      
		[XmlElement(ElementName="__Parent"),DataMember(Name="__Parent"),Field(Required=true,Optional=false,NodeUri="ciselnikSkutecneVCykluProvedeno:__Parent"),XmlIgnore, NotMapped]
		public object __Parent
		{
			get { return parent; }
			set { parent = value; }
		}

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx= null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();

            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "ciselnikSkutecneVCykluProvedeno" };

            obvaRel.Xsd.Node typeNode;
            // Reuses a node already mapped for this instance instead of calling base.ToNode.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
	}

	
}
