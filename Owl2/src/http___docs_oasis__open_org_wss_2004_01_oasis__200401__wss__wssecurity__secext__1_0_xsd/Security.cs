/*
 * Maps the wsse:Security header block to and from XML, with its content defined by
 * SecurityHeaderType. No attributes are read during parsing. The body is a run of child elements,
 * each handed to DeserializerMapper and stored in any. The string, file and async file loaders all
 * end in the stream overload. That overload prepares a reader, wraps any failure and checks that
 * the input was consumed to the end.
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
/// &lt;wsse:Security&gt; header block
/// </summary>
[obvaRel.Util.Field(NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:Security")]
public class Security  : SecurityHeaderType, INativeSerializable, IValidatable, INotifyPropertyChanged
{
    
    
    
	public override void Serialize (XmlWriter xw)
	{
		base.Serialize (xw);
	}
	
	public override void SerializeAsElement (XmlWriter xw)
	{
		// Adds the Security tags around the inherited content.
		xw.WriteStartElement ("Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
		Serialize (xw);
		xw.WriteEndElement();
	}
	
	public static Security Deserialize ( XmlReaderEx xr )
	{
		// Throws unless the reader is on a Security start element in the secext namespace.
		if (!CanDeserialize (xr, "Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")) throw new UnexpectedNodeException ("'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:Security'", xr);
		Security _Security = new Security();
		
		
		
		// No attributes are read here, so this only makes sure the reader is on the element before
		// IsEmptyElement is tested.
		xr.MoveToElement();
		
		if (!xr.IsEmptyElement) {
			int d = xr.Depth;
			xr.Read();
			// In this branch parsing is marked as started after the reader has entered the first
			// child; in the empty branch it is marked while still on the element.
			xr.ObjectParsingStart(_Security);
			var tmpArr46 = new BindingList<object>();
			
			while (DeserializerMapper.CanDeserialize (xr, "", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")) {
				 tmpArr46.Add(DeserializerMapper.Deserialize (xr));
			}
			_Security.any = tmpArr46;
			          if (_Security.any.Count > int.MaxValue) throw new Exception();
			// The loop ends at the first node the mapper declines. Anything other than Security's
			// end tag at that point, such as an unaccepted child element, is an error.
			if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException (xr);
		}
		else
			xr.ObjectParsingStart(_Security);
		
		xr.ObjectParsingEnd(_Security);
		// Consumes the end tag, or the self-closing element when Security has no content.
		xr.Read();
		return _Security;
	}
	
	public static Security Deserialize ( Stream sr )
	{
		    using ( XmlReaderEx xr = XmlReaderEx.Create (sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore } , null)) {
		    xr.MoveToContent();
		    Security _Security = null;
		    try {
		        _Security = Deserialize (xr);
		    }
		    catch (Exception e) {
		        // Every exception from the reader-level parse is passed with the reader to
		        // ParsingException.ReThrow, and the returned exception is thrown.
		        throw ParsingException.ReThrow (e, xr);
		    }
		    // Trailing content after the Security element makes the whole parse fail.
		    if (!xr.EOF) {  throw new NotFullyParsedException("XML file wasn't fully parsed.", xr); }
		    return _Security;
		    }
	}
	
	public static Security Deserialize ( string s )
	{
		// Serializes the string to UTF-8 bytes and parses them as a stream.
		return Deserialize (new MemoryStream (Encoding.UTF8.GetBytes (s)));
	}
	
	public static Security DeserializeFromFile ( string path ) {
		using (FileStream fs = File.OpenRead (path)) {
			return Deserialize ( fs );
		}
	}
	
	public static async Task<Security> DeserializeFromFileAsync ( string path ) {
		using (var source = new MemoryStream ()) {
			using (FileStream fs = File.OpenRead (path)) {
				// Copies the file into memory before parsing, so the parse itself does not await.
				await  fs.CopyToAsync (source);
			}
			source.Position = 0;
			return Deserialize (source);
		}
	}

	public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	new public Security CopyTo ( Security dest ) {
	
		// Rebuilds the any list from the same child objects.
		dest.any = any.Select(o=>o).ToBindingList( );

		dest.anyAttribute = anyAttribute;
				
		return dest;
	}
	
	public Security ()
	{
	}
}



}
