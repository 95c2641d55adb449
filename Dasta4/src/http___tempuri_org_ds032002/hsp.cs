/*
 * Reads and writes the hsp XML element on top of its base type _hspType. Deserialize(XmlReaderEx)
 * checks the element name, flags unknown attributes, reads ind_hsp_zm, then reads the optional
 * children dath_od and dath_do in that order and skips anything else up to the end tag. Problems
 * are recorded on the reader instead of being thrown at once, and the stream, string and file
 * overloads throw them all together at the end. CopyTo makes a deep copy through a MappingContext
 * that records destination objects, and ToNode builds a node tree, reusing a node the map already
 * holds.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics.CodeAnalysis;
	using System.IO;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Text;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;

[FieldAttribute(NodeUri="http://tempuri.org/ds032002:hsp", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class hsp : _hspType, INativeSerializable
{
	public override void Serialize(XmlWriter xw)
	{
		base.Serialize(xw);
	}

	public override void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("hsp", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}

	public static new hsp Deserialize(XmlReaderEx xr)
	{
		// A wrong element is only recorded and parsing goes on, so the caller gets every problem
		// in one batch.
		if (!CanDeserialize(xr, "hsp", "http://tempuri.org/ds032002"))
		{
			xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:hsp'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3469 });
		}

		if (xr.MoveToFirstAttribute())
		{
			{
				// Keys are namespace plus ":" plus local name, so an unprefixed ind_hsp_zm has an
				// empty namespace and matches ":ind_hsp_zm"; namespace declarations and
				// schema-instance attributes are accepted whatever their name.
				var knownAttrs = new HashSet<string>
				{
					":ind_hsp_zm",
				};
				do
				{
					if (!knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName) && xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3469 });
					}
				}
				while (xr.MoveToNextAttribute());
			}

		}

		var o = new hsp();
		// Try records a failed read together with the schema location instead of aborting the
		// parse.
		if (xr.MoveToAttribute("ind_hsp_zm", "")) xr.Try(() => o.ind_hsp_zm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3475);
		// The reader may still be on an attribute, and IsEmptyElement is only meaningful on the
		// element itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			// The start depth lets the skip loop below stop at this element's own end tag.
			var depth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// Children are matched strictly in order, so dath_do followed by dath_od leaves
			// dath_od unread and it ends up in the unexpected-node branch.
			if (dath_od.CanDeserialize(xr, "dath_od", "http://tempuri.org/ds032002")) o.dath_od = dath_od.Deserialize(xr);
			if (dath_do.CanDeserialize(xr, "dath_do", "http://tempuri.org/ds032002")) o.dath_do = dath_do.Deserialize(xr);
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3469 });

				// Skips everything left inside the element, stopping when the depth is back at the
				// start depth or the input ends.
				while (xr.Read() && xr.Depth != depth) { }
			}
		}
		else
		{
			// Empty elements still get a start call, so each ObjectParsingEnd below has a matching
			// start.
			xr.ObjectParsingStart(o);
		}

		// Moves past the end tag, or past the empty element, so the caller is on the following
		// node.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	/// <param name="sr">Stream, where from the XML is read.</param>
	/// <param name="path">Path to the XSD file containing the XML schema (for exceptions).</param>
	/// <returns><see cref="hsp"/>.</returns>
	public static new hsp Deserialize(Stream sr, string path = null)
	{
		using (var xr = XmlReaderEx.Create(sr, null, path))
		{
			hsp o = null;

			try
			{
				o = hsp.Deserialize(xr);

				// After the root element the reader should be at end of input, and any trailing
				// content is reported.
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (Exception ex)
			{
				// Thrown exceptions join the recorded ones, so the next call reports them all and
				// the object is returned only when none occurred.
				xr.AddException(ex);
			}

			xr.ThrowExceptionsIfAny();
			return o;
		}
	}

	/// <summary>
	/// Deserializes the XML from a string.
	/// </summary>
	public static new hsp Deserialize(string s)
	{
		return hsp.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
	}

	/// <param name="path">Path to the XML file.</param>
	/// <returns><see cref="hsp"/>.</returns>
	public static new hsp DeserializeFromFile(string path)
	{
		using (var sr = File.OpenRead(path))
		{
			return hsp.Deserialize(sr);
		}
	}

	/// <param name="path">Path to the XML file.</param>
	/// <returns><see cref="hsp"/>.</returns>
	public static new async Task<hsp> DeserializeFromFileAsync(string path)
	{
		// Only reading the file is asynchronous; the buffered copy is then parsed synchronously.
		using (var stream = new MemoryStream())
		{
			using (var fileStream = File.OpenRead(path))
			{
				await fileStream.CopyToAsync(stream);
			}

			stream.Position = 0;
			return hsp.Deserialize(stream, null);
		}
	}

	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns
			&& xr.LocalName == localName
			&& xr.NodeType == XmlNodeType.Element;
	}

	[XmlIgnore]
	[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:hsp:__Parent")]
	[NotMapped]
	public object __Parent { get; set; }

	public new hsp CopyTo(hsp dest, MappingContext ctx)
	{
		// Add reporting an already registered dest means this object was copied before, which
		// stops repeated copies and cycles.
		if (!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		// A null child clears the destination's child, so no old value survives the copy.
		if (dath_od != null) dest.dath_od = dath_od.CopyTo(ctx.GetInstance<dath_od>(dath_od), ctx); else dest.dath_od = null;
		if (dath_do != null) dest.dath_do = dath_do.CopyTo(ctx.GetInstance<dath_do>(dath_do), ctx); else dest.dath_do = null;
		ctx.AfterCopy(this, dest);
		return dest;
	}

	public object Clone()
	{
		return CopyTo(new hsp(), new MappingContext());
	}

	/// <summary>
	/// Copies only the attribute value and no child objects.
	/// </summary>
	public new hsp CopyToAtomic(hsp dest)
	{
		dest.ind_hsp_zm = ind_hsp_zm;
		return dest;
	}

	public override Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node { Name = "hsp" };
		// When the map already has a node for this object, its children are attached instead of
		// being built again.
		if (ctx.TryGetNode(this, out var node))
		{
			_n.AddChildrenFromTypeNode(node);
			return _n;
		}
		return base.ToNode(_n, ctx);
	}
}
}
