/*
 * Builds a record from an XmlReaderEx positioned on its element, reading the ten values only from
 * attributes and skipping any child content. Deserialize brackets the work with ObjectParsingStart
 * and ObjectParsingEnd and leaves the reader on the node after the element. CanDeserialize lets a
 * caller test the current node first without moving the reader.
 */
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Data.SqlTypes;

namespace Dasta4.Uzis {
	/// <summary>
	/// Sada služeb OKPSZ - služba 9zp62 ciselnikOdbornostVZP
	/// </summary>
	public partial class ciselnikOdbornostVZPVetaType {
		/// <summary>
		/// When MoveToAttribute finds no attribute, the property keeps its null default, so a
		/// missing required kod is only reported later by Validate.
		/// </summary>
		public static ciselnikOdbornostVZPVetaType Deserialize(XmlReaderEx xr) {
			var o = new ciselnikOdbornostVZPVetaType();
			if(xr.MoveToAttribute("kod", "")) xr.Try( () => o.kod=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 177 );
			if(xr.MoveToAttribute("popis", "")) xr.Try( () => o.popis=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 182 );
			if(xr.MoveToAttribute("plati_od", "")) xr.Try( () => o.plati_od=Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 187 );
			if(xr.MoveToAttribute("plati_do", "")) xr.Try( () => o.plati_do=Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 192 );
			if(xr.MoveToAttribute("poradi", "")) xr.Try( () => o.poradi=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 193 );
			if(xr.MoveToAttribute("nazev", "")) xr.Try( () => o.nazev=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 399 );
			if(xr.MoveToAttribute("kategorie", "")) xr.Try( () => o.kategorie=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 404 );
			if(xr.MoveToAttribute("trida", "")) xr.Try( () => o.trida=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 405 );
			if(xr.MoveToAttribute("typ", "")) xr.Try( () => o.typ=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 406 );
			if(xr.MoveToAttribute("hospitalizace", "")) xr.Try( () => o.hospitalizace=xr.ReadContentAsBoolean(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 407 );
			
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// For <v kod="1"><x/></v> at depth 2, the first Read lands on <x/> at depth 3 and
				// the loop reads on until </v> at depth 2. The Read below then steps past that end
				// tag, or past an empty element, onto the next sibling.
				var parentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();  //Precist div-parent
				if(xr.NodeType!=XmlNodeType.EndElement) {
					while(xr.Read()) {
						if(xr.Depth==parentDepth) break;
					}
				}
			} else xr.ObjectParsingStart(o);

			xr.Read(); 
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
		}

	}
}
