/*
 * Turns TransformationParameters elements into objects and back, with the element content defined
 * by TransformationParametersType. Writing puts the inherited content inside
 * TransformationParameters tags. Reading checks the element, reads no attributes and collects
 * every accepted child element into any, then requires the matching end tag. The string, file and
 * async file loaders funnel into the stream loader, which opens the reader and rejects input left
 * unread after the root.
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
/// Parameters to be used in a transformation.
/// </summary>
[obvaRel.Util.Field(NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:TransformationParameters")]
public class TransformationParameters  : TransformationParametersType, INativeSerializable, IValidatable, INotifyPropertyChanged
{
    
    
    
	public override void Serialize (XmlWriter xw)
	{
		base.Serialize (xw);
	}
	
	public override void SerializeAsElement (XmlWriter xw)
	{
		// Writes the start and end tags in the secext namespace, and the base class fills in the
		// content between them.
		xw.WriteStartElement ("TransformationParameters", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
		Serialize (xw);
		xw.WriteEndElement();
	}
	
	public static TransformationParameters Deserialize ( XmlReaderEx xr )
	{
		// Requires the reader to be on the TransformationParameters start element; otherwise the
		// expected name goes into the exception.
		if (!CanDeserialize (xr, "TransformationParameters", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")) throw new UnexpectedNodeException ("'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:TransformationParameters'", xr);
		TransformationParameters _TransformationParameters = new TransformationParameters();
		
		
		
		xr.MoveToElement();
		
		// A self-closing element skips the child loop, so any is not assigned and keeps its value
		// from construction.
		if (!xr.IsEmptyElement) {
			int d = xr.Depth;
			// Moves into the content so the first node the loop tests is the first child.
			xr.Read();
			xr.ObjectParsingStart(_TransformationParameters);
			var tmpArr46 = new BindingList<object>();
			
			while (DeserializerMapper.CanDeserialize (xr, "", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")) {
				 // Each accepted child is read by the mapper, which advances the reader; for two
				 // accepted children followed by the end tag, the loop runs twice.
				 tmpArr46.Add(DeserializerMapper.Deserialize (xr));
			}
			_TransformationParameters.any = tmpArr46;
			          if (_TransformationParameters.any.Count > int.MaxValue) throw new Exception();
			// A child the mapper rejects leaves the reader on that child, so this check fails
			// instead of silently skipping it.
			if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException (xr);
		}
		else
			xr.ObjectParsingStart(_TransformationParameters);
		
		xr.ObjectParsingEnd(_TransformationParameters);
		xr.Read();
		return _TransformationParameters;
	}
	
	public static TransformationParameters Deserialize ( Stream sr )
	{
		    // The reader ignores whitespace and comments, skips DTDs and resolves nothing
		    // external.
		    using ( XmlReaderEx xr = XmlReaderEx.Create (sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore } , null)) {
		    xr.MoveToContent();
		    TransformationParameters _TransformationParameters = null;
		    try {
		        _TransformationParameters = Deserialize (xr);
		    }
		    catch (Exception e) {
		        throw ParsingException.ReThrow (e, xr);
		    }
		    // The parse fails if the document has more after the TransformationParameters element.
		    if (!xr.EOF) {  throw new NotFullyParsedException("XML file wasn't fully parsed.", xr); }
		    return _TransformationParameters;
		    }
	}
	
	public static TransformationParameters Deserialize ( string s )
	{
		// The string is parsed from its UTF-8 encoding.
		return Deserialize (new MemoryStream (Encoding.UTF8.GetBytes (s)));
	}
	
	public static TransformationParameters DeserializeFromFile ( string path ) {
		// Opens the file for reading and closes it once the stream parse returns or throws.
		using (FileStream fs = File.OpenRead (path)) {
			return Deserialize ( fs );
		}
	}
	
	public static async Task<TransformationParameters> DeserializeFromFileAsync ( string path ) {
		using (var source = new MemoryStream ()) {
			using (FileStream fs = File.OpenRead (path)) {
				await  fs.CopyToAsync (source);
			}
			// Rewinds the buffer so parsing starts at the first byte copied from the file.
			source.Position = 0;
			return Deserialize (source);
		}
	}

	public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	new public TransformationParameters CopyTo ( TransformationParameters dest ) {
	
		// A fresh list with the same child objects is assigned to dest.
		dest.any = any.Select(o=>o).ToBindingList( );

		dest.anyAttribute = anyAttribute;
				
		return dest;
	}
	
	public TransformationParameters ()
	{
	}
}



}
