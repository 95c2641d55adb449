/*
 * Reads, writes and copies the XML Schema fractionDigits facet element. File, string and stream
 * input all end up in the XmlReaderEx overload. That overload fills id, the required value and
 * fixed, keeps an optional leading annotation and skips any other child content. Problems are
 * added to the reader as parsing goes, then raised together when the stream overload ends.
 * Serialization and node building lean on numFacet and supply only the element name.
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
	[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:fractionDigits")]
	public class fractionDigits: numFacet, INativeSerializable, IValidatable
	{
		public override void Serialize (System.Xml.XmlWriter xw)
		{
			base.Serialize (xw);
		}
		public override void SerializeAsElement (System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement ("fractionDigits", "http://www.w3.org/2001/XMLSchema");
			Serialize (xw);
			xw.WriteEndElement ();
		}
		public static fractionDigits Deserialize (XmlReaderEx xr)
		{
			// A wrong name or node type is only recorded, not thrown, so parsing goes on and still
			// reads attributes from the current node.
			if (!CanDeserialize (xr, "fractionDigits", "http://www.w3.org/2001/XMLSchema"))
				xr.AddException (new UnexpectedNodeException ("'http://www.w3.org/2001/XMLSchema:fractionDigits'", xr));
			
			var o = new fractionDigits ();
			if (xr.MoveToAttribute ("id", ""))
				xr.Try (() => {
					o.id = xr.ReadContentAsString ();
				});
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
			// Attribute reads leave the reader on an attribute, so it must return to the element
			// before IsEmptyElement and Depth describe the element itself.
			xr.MoveToElement ();
			if (!xr.IsEmptyElement) {
				int d = xr.Depth;
				xr.ObjectParsingStart (o);
				xr.Read ();
				if (annotation. CanDeserialize (xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
					o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize (xr);
				// Anything left after a leading annotation is skipped: the loop reads until the
				// depth comes back to d, which is where this element's end tag sits. For example,
				// a start tag at depth 2 has children at 3 and its end tag back at 2.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					while (xr.Read () && xr.Depth != d);
				}
			} else {
				xr.ObjectParsingStart (o);
			}
			xr.Read ();
			xr.ObjectParsingEnd (o);
			return o;
		}
		public static fractionDigits Deserialize (System.IO.Stream sr, String path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create (sr, null, path)) {
				fractionDigits o = null;
				try {
					o = Deserialize (xr);
					if (!xr.EOF)
						xr.AddException (new NotFullyParsedException ("XML file wasn\'t fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException (ex);
				}
				// Errors recorded anywhere in the parse are raised here in one place, including
				// the caught exception and any leftover input.
				xr.ThrowExceptionsIfAny ();
				return o;
			}
		}
		public static fractionDigits Deserialize (string s)
		{
			return Deserialize (new MemoryStream (System.Text.Encoding.UTF8.GetBytes (s)));
		}
		public static fractionDigits DeserializeFromFile (string path)
		{
			using (System.IO.FileStream sr = System.IO.File.OpenRead (path)) {
				return Deserialize (sr);
			}
		}
		
		public static async Task<fractionDigits> DeserializeFromFileAsync (string path)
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
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public fractionDigits CopyTo (fractionDigits dest, MappingContext ctx)
		{
			CopyToAtomic (dest);
			// Both branches leave dest holding this object's annotation, which is assigned
			// directly rather than cloned, unlike the new object that Clone creates.
			if (this.annotation != null)
				dest.annotation = this.annotation;
			else
				dest.annotation = null;
			ctx.AfterCopy (this, dest);
			return dest;
		}
		public object Clone ()
		{
			return CopyTo (new fractionDigits(), new MappingContext ());
		}
		public fractionDigits CopyToAtomic (fractionDigits dest)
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
				_n = new obvaRel.Xsd.Node (){ Name = "fractionDigits" };
			Node ch;
			// When the context already maps this object to a node, that node's children are reused
			// and base.ToNode is skipped; otherwise numFacet builds the node.
			if (ctx.TryGetNode (this, out ch)) {
				_n.AddChildrenFromTypeNode (ch);
				return _n;
			} else
				return base.ToNode (_n, ctx);
		}
	}
}
