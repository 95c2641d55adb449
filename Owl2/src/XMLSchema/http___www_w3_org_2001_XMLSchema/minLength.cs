/*
 * Reads, writes and copies the XML Schema minLength facet element. Attribute parsing fills id, the
 * required value and fixed. The reader then walks the element's content and keeps only a leading
 * annotation. Each entry point opens a reader, parses, and then raises whatever errors were
 * collected. Copy and Clone carry the attributes over, pass the annotation across and notify the
 * mapping context.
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
	[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:minLength")]
	public class minLength: numFacet, INativeSerializable, IValidatable
	{
		public override void Serialize (System.Xml.XmlWriter xw)
		{
			base.Serialize (xw);
		}
		public override void SerializeAsElement (System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement ("minLength", "http://www.w3.org/2001/XMLSchema");
			Serialize (xw);
			xw.WriteEndElement ();
		}
		public static minLength Deserialize (XmlReaderEx xr)
		{
			if (!CanDeserialize (xr, "minLength", "http://www.w3.org/2001/XMLSchema"))
				xr.AddException (new UnexpectedNodeException ("'http://www.w3.org/2001/XMLSchema:minLength'", xr));
			
			var o = new minLength ();
			// Each attribute is looked up with an empty namespace, so only unprefixed id, value
			// and fixed attributes are picked up.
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
			xr.MoveToElement ();
			if (!xr.IsEmptyElement) {
				int d = xr.Depth;
				xr.ObjectParsingStart (o);
				xr.Read ();
				// annotation is checked only at the first node after the start tag; an annotation
				// appearing later is not read and is skipped by the loop below.
				if (annotation. CanDeserialize (xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
					o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize (xr);
				// If the reader already stands on an end element, there is nothing to skip.
				// Otherwise reading continues until the depth returns to d, the level of
				// minLength's own end tag.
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
		public static minLength Deserialize (System.IO.Stream sr, String path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create (sr, null, path)) {
				minLength o = null;
				try {
					o = Deserialize (xr);
					if (!xr.EOF)
						xr.AddException (new NotFullyParsedException ("XML file wasn\'t fully parsed.", xr));
				} catch (Exception ex) {
					xr.AddException (ex);
				}
				xr.ThrowExceptionsIfAny ();
				return o;
			}
		}
		public static minLength Deserialize (string s)
		{
			// The string is encoded as UTF-8 bytes, so text input goes through the same stream
			// overload as files do.
			return Deserialize (new MemoryStream (System.Text.Encoding.UTF8.GetBytes (s)));
		}
		public static minLength DeserializeFromFile (string path)
		{
			using (System.IO.FileStream sr = System.IO.File.OpenRead (path)) {
				return Deserialize (sr);
			}
		}
		
		public static async Task<minLength> DeserializeFromFileAsync (string path)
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
		public minLength CopyTo (minLength dest, MappingContext ctx)
		{
			CopyToAtomic (dest);
			if (this.annotation != null)
				dest.annotation = this.annotation;
			else
				dest.annotation = null;
			// AfterCopy is called only after every field, annotation included, has been set on
			// dest, so the context sees the finished copy.
			ctx.AfterCopy (this, dest);
			return dest;
		}
		public object Clone ()
		{
			// Clone pairs a new minLength with a new MappingContext, so no mappings from earlier
			// copies carry over.
			return CopyTo (new minLength(), new MappingContext ());
		}
		public minLength CopyToAtomic (minLength dest)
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
				_n = new obvaRel.Xsd.Node (){ Name = "minLength" };
			Node ch;
			// When the caller's context already holds this object, the mapped node's children are
			// added to _n and the base step is skipped.
			if (ctx.TryGetNode (this, out ch)) {
				_n.AddChildrenFromTypeNode (ch);
				return _n;
			} else
				return base.ToNode (_n, ctx);
		}
	}
}
