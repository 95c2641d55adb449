/*
 * Parses and writes SecurityTokenReference elements, with the content model coming from
 * SecurityTokenReferenceType. Parsing takes an Id attribute from the WS-Security utility namespace
 * and a Usage attribute with no namespace, converted through tUsage. It then collects the child
 * elements into any through DeserializerMapper. Text, file and async file input is turned into a
 * stream and sent through the stream overload, which owns the reader and the end-of-input check.
 * CopyTo copies Id, Usage, any and anyAttribute to a target instance.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using obvaRel.Xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using obvaRel.Util;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd {
/// <summary>
/// Contenu de la classe de type &quot;SecurityTokenReferenceType&quot;
/// </summary>
[obvaRel.Util.Field(NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:SecurityTokenReference")]
public class SecurityTokenReference  : SecurityTokenReferenceType, INativeSerializable, IValidatable, INotifyPropertyChanged
{
    
    
    
	public override void Serialize (XmlWriter xw)
	{
		base.Serialize (xw);
	}
	
	public override void SerializeAsElement (XmlWriter xw)
	{
		// Surrounds the inherited content with the SecurityTokenReference element tags.
		xw.WriteStartElement ("SecurityTokenReference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
		Serialize (xw);
		xw.WriteEndElement();
	}
	
	public static SecurityTokenReference Deserialize ( XmlReaderEx xr )
	{
		// Checks the node type, local name and namespace together; any mismatch throws
		// UnexpectedNodeException.
		if (!CanDeserialize (xr, "SecurityTokenReference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")) throw new UnexpectedNodeException ("'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:SecurityTokenReference'", xr);
		SecurityTokenReference _SecurityTokenReference = new SecurityTokenReference();
		
		
		// Id is matched only in the utility namespace, so an Id attribute without a namespace is
		// not picked up here.
		if (xr.MoveToAttribute ("Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd")) _SecurityTokenReference.Id = xr.ReadContentAsString (); 
		// The raw attribute text goes to tUsage.DeserializeFromString with a null second argument;
		// if the attribute is absent, Usage is not set.
		if (xr.MoveToAttribute ("Usage", "")) _SecurityTokenReference.Usage = tUsage.DeserializeFromString (xr.ReadContentAsString (), null); 
		// Leaves the attribute so that the emptiness check and the following Read act on the
		// element.
		xr.MoveToElement();
		
		if (!xr.IsEmptyElement) {
			int d = xr.Depth;
			xr.Read();
			xr.ObjectParsingStart(_SecurityTokenReference);
			var tmpArr46 = new BindingList<object>();
			
			// Takes child elements one by one for as long as the mapper accepts the current node;
			// an element with no children gives an empty list.
			while (DeserializerMapper.CanDeserialize (xr, "", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")) {
				 tmpArr46.Add(DeserializerMapper.Deserialize (xr));
			}
			_SecurityTokenReference.any = tmpArr46;
			          if (_SecurityTokenReference.any.Count > int.MaxValue) throw new Exception();
			// After the loop the reader must be on the closing tag; any other node here is
			// reported as unexpected.
			if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException (xr);
		}
		else
			xr.ObjectParsingStart(_SecurityTokenReference);
		
		xr.ObjectParsingEnd(_SecurityTokenReference);
		xr.Read();
		return _SecurityTokenReference;
	}
	
	public static SecurityTokenReference Deserialize ( Stream sr )
	{
		    // Dropping whitespace and comments lets the loop above stop directly on the closing
		    // tag; DTD content is skipped and nothing external is fetched.
		    using ( XmlReaderEx xr = XmlReaderEx.Create (sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore } , null)) {
		    xr.MoveToContent();
		    SecurityTokenReference _SecurityTokenReference = null;
		    try {
		        _SecurityTokenReference = Deserialize (xr);
		    }
		    catch (Exception e) {
		        // Failures inside the parse are converted by ParsingException.ReThrow, using the
		        // reader, before they leave this method.
		        throw ParsingException.ReThrow (e, xr);
		    }
		    // Content still left after the root element raises NotFullyParsedException.
		    if (!xr.EOF) {  throw new NotFullyParsedException("XML file wasn't fully parsed.", xr); }
		    return _SecurityTokenReference;
		    }
	}
	
	public static SecurityTokenReference Deserialize ( string s )
	{
		// Text is encoded as UTF-8 before parsing.
		return Deserialize (new MemoryStream (Encoding.UTF8.GetBytes (s)));
	}
	
	public static SecurityTokenReference DeserializeFromFile ( string path ) {
		using (FileStream fs = File.OpenRead (path)) {
			// The file stream stays open for the whole parse and is disposed afterwards.
			return Deserialize ( fs );
		}
	}
	
	public static async Task<SecurityTokenReference> DeserializeFromFileAsync ( string path ) {
		using (var source = new MemoryStream ()) {
			using (FileStream fs = File.OpenRead (path)) {
				// The file is read fully into memory first; only that copy is parsed.
				await  fs.CopyToAsync (source);
			}
			source.Position = 0;
			return Deserialize (source);
		}
	}

	public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}

	new public SecurityTokenReference CopyTo ( SecurityTokenReference dest ) {
	
		// The child list is rebuilt, but its entries are the same objects as in the source.
		dest.any = any.Select(o=>o).ToBindingList( );

		dest.Id = Id;
		// Usage is copied into a new tUsage only when present; when it is null, dest.Usage keeps
		// its previous value.
		if (Usage != null) dest.Usage = Usage.CopyTo (new tUsage ( ));
		dest.anyAttribute = anyAttribute;
				
		return dest;
	}
	
	public SecurityTokenReference ()
	{
	}
}



}
