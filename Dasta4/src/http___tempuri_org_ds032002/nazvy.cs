/*
 * Reads and writes the XML element nazvy, which has nine optional unqualified string attributes
 * and no child content, and copies or converts it within the surrounding object model. Parsing
 * goes through Deserialize(XmlReaderEx), and the stream, string and file overloads all reach it.
 * Problems are added to the reader instead of being thrown at once, so a single pass can report
 * several of them. Writing is left to the base type, and SerializeAsElement adds the wrapper tag.
 * CopyTo, Clone and CopyToAtomic copy the attribute values, and ToNode builds a tree node, reusing
 * one the context already holds.
 */
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>Nazvy skupin pro urceni jednoznacne specifikace daneho bodu</summary>
    [obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:nazvy", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class nazvy : _nazvyType, 
            obvaRel.Util.INativeSerializable
        , 
            obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Backing store for __Parent; only that property reads or writes it.
        /// </summary>
        private object _parent;
        
	    /// <summary>
	    /// Serializuje objekt do daneho XmlWriter.
	    /// </summary>
	    public override void Serialize(System.Xml.XmlWriter xw)
	    {
	        base.Serialize(xw);
	    }
	
	    /// <summary>
	    /// Serializuje objekt včetně wrapper elementu, jenž obsahuje jmennou informaci.
	    /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
	    {
            // Serialize writes only what the base type emits, so the enclosing nazvy tag in the
            // ds032002 namespace exists only when this method is used.
            xw.WriteStartElement("nazvy", "http://tempuri.org/ds032002");
	        Serialize(xw);
	        xw.WriteEndElement();
	    }
		
		
		public static nazvy Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
		    // A wrong element is recorded, not rejected: parsing goes on and reads the current
		    // node's attributes as if it were nazvy.
		    if (!CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:nazvy'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2627 });
		    if (xr.MoveToFirstAttribute())
		        do
		        {
		            // Namespace declarations and xsi attributes pass; any other attribute must be
		            // one of the nine names with an empty namespace, so a qualified typ_cispol
		            // compares as "ns:typ_cispol" and is flagged.
		            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && xr.NamespaceURI + ":" + xr.LocalName != ":typ_cispol" && xr.NamespaceURI + ":" + xr.LocalName != ":nadpis_nal" && xr.NamespaceURI + ":" + xr.LocalName != ":nadpis_nal_dop" && xr.NamespaceURI + ":" + xr.LocalName != ":system" && xr.NamespaceURI + ":" + xr.LocalName != ":material" && xr.NamespaceURI + ":" + xr.LocalName != ":komponenta" && xr.NamespaceURI + ":" + xr.LocalName != ":druh_veliciny" && xr.NamespaceURI + ":" + xr.LocalName != ":jednotka" && xr.NamespaceURI + ":" + xr.LocalName != ":procedura")
		                xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2627 });
		        } while (xr.MoveToNextAttribute());
		    var o = new nazvy();
            // The empty namespace argument matches only unqualified attributes; an absent
            // attribute leaves its property unset, and each read runs inside xr.Try with its
            // schema reference.
            if (xr.MoveToAttribute("typ_cispol", ""))
                xr.Try(() => o.typ_cispol = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2629);
            if (xr.MoveToAttribute("nadpis_nal", ""))
                xr.Try(() => o.nadpis_nal = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2637);
            if (xr.MoveToAttribute("nadpis_nal_dop", ""))
                xr.Try(() => o.nadpis_nal_dop = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2638);
            if (xr.MoveToAttribute("system", ""))
                xr.Try(() => o.system = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2639);
            if (xr.MoveToAttribute("material", ""))
                xr.Try(() => o.material = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2640);
            if (xr.MoveToAttribute("komponenta", ""))
                xr.Try(() => o.komponenta = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2641);
            if (xr.MoveToAttribute("druh_veliciny", ""))
                xr.Try(() => o.druh_veliciny = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2642);
            if (xr.MoveToAttribute("jednotka", ""))
                xr.Try(() => o.jednotka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2643);
            if (xr.MoveToAttribute("procedura", ""))
                xr.Try(() => o.procedura = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2644);
            
		
            // Returns from the attribute nodes to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
		    if (!xr.IsEmptyElement)
		    {
                // nazvy allows no content: after stepping past the start tag the next node must be
                // the end tag; anything else is recorded and skipped by reading until the reader
                // is back at this element's depth, which is its end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
    		    xr.Read();
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2627 });
                        while (xr.Read() && xr.Depth != depth) {};
                    }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag or empty element, so the caller's reader sits on the next
            // sibling when ObjectParsingEnd runs.
            xr.Read();
            xr.ObjectParsingEnd(o);
		    return o;
		}
		
		public static nazvy Deserialize(Stream sr, string path = null)
		{
            // The string overload passes no path.
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
		    {
		        nazvy o = null;
                try {
		            o = Deserialize(xr);
		            // Content left after the root element is recorded as not fully parsed.
		            if (!xr.EOF)
		                xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e)
		        {
		            xr.AddException(e);
		        }
                // All recorded problems, including exceptions caught above, are raised here
                // together, before o is returned.
                xr.ThrowExceptionsIfAny();
		        return o;
		    }
		}
		
		public static nazvy Deserialize(string s)
		{
		    // The text is encoded as UTF-8 before parsing.
		    return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static nazvy DeserializeFromFile(string path)
		{
		    using (var fs = File.OpenRead(path))
		        return Deserialize(fs);
		}
		
	    /// <summary>
	    /// Deserializuje data z XML souboru na disku asynchroně.
	    /// </summary>
		public static async System.Threading.Tasks.Task<nazvy> DeserializeFromFileAsync(string path)
		{
		    // The file is read into memory asynchronously and parsed synchronously; Position is
		    // reset because CopyToAsync leaves the stream at its end.
		    using (var ms = new MemoryStream())
		    {
		        using (var fs = File.OpenRead(path))
		            await fs.CopyToAsync(ms);
		        ms.Position = 0;
		        return Deserialize(ms);
		    }
		}
        		
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
		    // True only when the reader is on an element node with exactly this local name and
		    // namespace.
		    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
        /// <summary>
	    /// Vrací rodičovský objekt v DOM stromu. Je na uživateli, aby správně nastavil tento odkaz.
	    /// </summary>
        [obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:nazvy:__Parent", Required = true, Optional = false)]
        [System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get => _parent; set => _parent = value; }
		public nazvy CopyTo(nazvy dest, MappingContext ctx)
		{
		    // If Add reports dest as already registered in this context, dest is returned
		    // unchanged; this stops a shared or cyclic target from being filled again.
		    if (!ctx.DestInstances.Add(dest))
		        return dest;
	        CopyToAtomic(dest);

            
            ctx.AfterCopy(this, dest);
			return dest;
		}
		
        /// <summary>
        /// Vytvoří novou instanci třídy a nakopíruje do ní tuto instanci.
        /// </summary>
		public object Clone()
		{
		    // A fresh context means the clone shares no destination instances with earlier copies.
		    return CopyTo(new nazvy(), new MappingContext());
		}
		/// <summary>
		/// nazvy has no child objects, so copying its nine attribute values is the whole copy.
		/// </summary>
		public nazvy CopyToAtomic(nazvy dest)
		{
			dest.typ_cispol = typ_cispol;
			dest.nadpis_nal = nadpis_nal;
			dest.nadpis_nal_dop = nadpis_nal_dop;
			dest.system = system;
			dest.material = material;
			dest.komponenta = komponenta;
			dest.druh_veliciny = druh_veliciny;
			dest.jednotka = jednotka;
			dest.procedura = procedura;
	        return dest;
		}
		
		/// <summary>
		/// Konvertuje data objektu do DOM Node struktury.
        /// Pro výpis všech dat ve čitelném formátu zavolejte m.ToNode().Dump();
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
            // If the context already holds a node for this object, its children are added to _n
            // instead of being rebuilt through the base type.
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node() {Name = "nazvy"};
		    Node node;
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
			    return _n;
            }
		    return base.ToNode( _n, ctx );
		}
	}
}
