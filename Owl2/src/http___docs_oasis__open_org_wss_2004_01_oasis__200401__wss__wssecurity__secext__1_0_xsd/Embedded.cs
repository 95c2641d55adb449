/*
 * Reads and writes the Embedded element of the WS-Security secext namespace, with the element's
 * content handled by the inherited EmbeddedType. The string, file and async file entry points each
 * build a stream and pass it to the stream overload. That overload opens an XmlReaderEx and calls
 * the reader overload, which reads the ValueType attribute and gathers child elements into any.
 * CopyTo moves the same fields onto another instance.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using obvaRel.Xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using obvaRel.Util;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd {
/// <summary>
/// Token was embedded inside of this element.
/// </summary>
[obvaRel.Util.Field(NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:Embedded")]
public class Embedded  : EmbeddedType, INativeSerializable, IValidatable, INotifyPropertyChanged
{
    
    
    
	public override void Serialize (XmlWriter xw)
	{
		base.Serialize (xw);
	}
	
	public override void SerializeAsElement (XmlWriter xw)
	{
		// Serialize writes only content, so this adds the Embedded start and end tags around it
		// for use as a standalone element.
		xw.WriteStartElement ("Embedded", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
		Serialize (xw);
		xw.WriteEndElement();
	}
	
	public static Embedded Deserialize ( XmlReaderEx xr )
	{
		// Passes only when the reader is on an Element node with this exact name and namespace; an
		// attribute or end tag with the same name is rejected.
		if (!CanDeserialize (xr, "Embedded", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")) throw new UnexpectedNodeException ("'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:Embedded'", xr);
		Embedded _Embedded = new Embedded();
		
		
		if (xr.MoveToAttribute ("ValueType", "")) _Embedded.ValueType = xr.ReadContentAsString (); 
		// Moves the reader back from the attribute to the element so IsEmptyElement checks the
		// element itself; for <Embedded ValueType="x"/>, ValueType becomes x and the else branch
		// runs.
		xr.MoveToElement();
		
		if (!xr.IsEmptyElement) {
			int d = xr.Depth;
			xr.Read();
			xr.ObjectParsingStart(_Embedded);
			var tmpArr46 = new BindingList<object>();
			
			// Gathers consecutive children that the mapper accepts and stops at the first one it
			// does not. For <Embedded><a/><b/></Embedded> with both children accepted, any holds
			// two items and the reader stops on the end tag.
			while (DeserializerMapper.CanDeserialize (xr, "", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")) {
				 tmpArr46.Add(DeserializerMapper.Deserialize (xr));
			}
			_Embedded.any = tmpArr46;
			          if (_Embedded.any.Count > int.MaxValue) throw new Exception();
			if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException (xr);
		}
		else
			xr.ObjectParsingStart(_Embedded);
		
		xr.ObjectParsingEnd(_Embedded);
		// Steps past the end tag, or past the self-closing tag, so the caller continues at the
		// next sibling.
		xr.Read();
		return _Embedded;
	}
	
	public static Embedded Deserialize ( Stream sr )
	{
		    // Whitespace and comment nodes are skipped, so the child loop sees only elements and
		    // end tags; DTDs are ignored and no external resources are resolved.
		    using ( XmlReaderEx xr = XmlReaderEx.Create (sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore } , null)) {
		    xr.MoveToContent();
		    Embedded _Embedded = null;
		    try {
		        _Embedded = Deserialize (xr);
		    }
		    catch (Exception e) {
		        throw ParsingException.ReThrow (e, xr);
		    }
		    // Succeeds only when nothing remains after the root element.
		    if (!xr.EOF) {  throw new NotFullyParsedException("XML file wasn't fully parsed.", xr); }
		    return _Embedded;
		    }
	}
	
	public static Embedded Deserialize ( string s )
	{
		return Deserialize (new MemoryStream (Encoding.UTF8.GetBytes (s)));
	}
	
	public static Embedded DeserializeFromFile ( string path ) {
		using (FileStream fs = File.OpenRead (path)) {
			return Deserialize ( fs );
		}
	}
	
	public static async Task<Embedded> DeserializeFromFileAsync ( string path ) {
		using (var source = new MemoryStream ()) {
			using (FileStream fs = File.OpenRead (path)) {
				// The whole file is buffered asynchronously and the file is closed before the
				// synchronous parse of the in-memory copy.
				await  fs.CopyToAsync (source);
			}
			source.Position = 0;
			return Deserialize (source);
		}
	}

	public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	new public Embedded CopyTo ( Embedded dest ) {
	
		// The new list holds the same item objects; the items themselves are not cloned.
		dest.any = any.Select(o=>o).ToBindingList( );

		dest.ValueType = ValueType;
		dest.anyAttribute = anyAttribute;
				
		return dest;
	}
	
	public Embedded ()
	{
	}
}



}
