/*
 * Reads, writes and copies the XML Schema length facet element. Parsing enters through a file,
 * string or stream and ends in the XmlReaderEx overload, which records problems on the reader
 * instead of stopping. Copying assigns annotation and anyAttribute straight from the source.
 * Writing wraps numFacet's output in a length element.
 */
using obvaRel.Xsd;
using System;
using System.Xml;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:length")]
	public class length: numFacet, INativeSerializable, IValidatable
	{
		public override void Serialize (System.Xml.XmlWriter xw)
		{
			base.Serialize (xw);
		}
		public override void SerializeAsElement (System.Xml.XmlWriter xw)
		{
			// Serialize runs between the start and end calls, so whatever numFacet writes ends up
			// inside this length element.
			xw.WriteStartElement ("length", "http://www.w3.org/2001/XMLSchema");
			Serialize (xw);
			xw.WriteEndElement ();
		}
		public static length Deserialize (XmlReaderEx xr)
		{
			if (!CanDeserialize (xr, "length", "http://www.w3.org/2001/XMLSchema"))
				xr.AddException (new UnexpectedNodeException ("'http://www.w3.org/2001/XMLSchema:length'", xr));
			
			var o = new length ();
			if (xr.MoveToAttribute ("id", ""))
				xr.Try (() => {
					o.id = xr.ReadContentAsString ();
				});
			// value is required: without it a MissingAttributeException is recorded and o.value is
			// never set, yet the object is still built and returned.
			if (xr.MoveToAttribute ("value", ""))
				xr.Try (() => {
					o.value = TypeParser.ParseBigInteger (xr.ReadContentAsString ());
				});
			else
				xr.AddException (new MissingAttributeException ("Missing required attribute 'value'", xr));
			
			if (xr.MoveToAttribute ("fixed", ""))
				xr.Try (() => {
					o.@fixed = xr.ReadContentAsBoolean ();
				});
			xr.MoveToElement ();
			// A self-closing element has no content, so it takes the else branch, where only
			// ObjectParsingStart runs before the shared Read.
			if (!xr.IsEmptyElement) {
				int d = xr.Depth;
				xr.ObjectParsingStart (o);
				xr.Read ();
				if (annotation. CanDeserialize (xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
					o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize (xr);
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					while (xr.Read () && xr.Depth != d);
				}
			} else {
				xr.ObjectParsingStart (o);
			}
			// This Read moves past the end tag or the self-closing tag, so a caller's loop carries
			// on at the next sibling.
			xr.Read ();
			xr.ObjectParsingEnd (o);
			return o;
		}
		public static length Deserialize (System.IO.Stream sr, String path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create (sr, null, path)) {
				length o = null;
				try {
					o = Deserialize (xr);
					// Content still unread after the element is recorded as not fully parsed.
					if (!xr.EOF)
						xr.AddException (new NotFullyParsedException ("XML file wasn\'t fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException (ex);
				}
				xr.ThrowExceptionsIfAny ();
				return o;
			}
		}
		public static length Deserialize (string s)
		{
			return Deserialize (new MemoryStream (System.Text.Encoding.UTF8.GetBytes (s)));
		}
		public static length DeserializeFromFile (string path)
		{
			using (System.IO.FileStream sr = System.IO.File.OpenRead (path)) {
				return Deserialize (sr);
			}
		}
		
		/// <summary>
		/// Only copying the file into memory is awaited; the parse then runs synchronously over the
		/// buffered stream from position 0.
		/// </summary>
		public static async Task<length> DeserializeFromFileAsync (string path)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				using (System.IO.FileStream sr = System.IO.File.OpenRead (path)) {
					await sr.CopyToAsync (ms);
				}
				ms.Position = 0;
				return Deserialize (ms);
			}
		}
		public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns)
		{
			// All three checks must hold, so attribute or end-tag nodes that carry a matching name
			// are rejected.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public length CopyTo (length dest, MappingContext ctx)
		{
			CopyToAtomic (dest);
			if (this.annotation != null)
				dest.annotation = this.annotation;
			else
				dest.annotation = null;
			ctx.AfterCopy (this, dest);
			return dest;
		}
		public object Clone ()
		{
			return CopyTo (new length(), new MappingContext ());
		}
		public length CopyToAtomic (length dest)
		{
			dest.id = id;
			dest.value = value;
			dest.@fixed = @fixed;
			dest.anyAttribute = this.anyAttribute;
			return dest;
		}
		public override obvaRel.Xsd.Node ToNode (obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase ();
			if (_n == null)
				_n = new obvaRel.Xsd.Node (){ Name = "length" };
			Node ch;
			// If ctx already holds a node for this object, its children are copied into _n instead
			// of rebuilding the node through numFacet.
			if (ctx.TryGetNode (this, out ch)) {
				_n.AddChildrenFromTypeNode (ch);
				return _n;
			} else
				return base.ToNode (_n, ctx);
		}
	}
}
