/*
 * Reads and writes the vchz XML element on top of its base type _vchzType. Its shape is six string
 * attributes and an optional dath_od child. Deserialize(XmlReaderEx) checks the element name,
 * collects errors for unknown attributes, copies each known attribute into a new vchz, reads
 * dath_od if it comes first, and skips any other content to the end tag while recording an error.
 * The stream, string and file overloads wrap that reader method and throw every recorded problem
 * at once. CopyTo and CopyToAtomic together give a deep copy that is guarded by a MappingContext,
 * and ToNode turns the object into a Node tree.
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

[FieldAttribute(NodeUri="http://tempuri.org/ds032002:vchz", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class vchz : _vchzType, INativeSerializable
{
	public override void Serialize(XmlWriter xw)
	{
		base.Serialize(xw);
	}

	public override void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("vchz", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}

	public static new vchz Deserialize(XmlReaderEx xr)
	{
		if (!CanDeserialize(xr, "vchz", "http://tempuri.org/ds032002"))
		{
			// The mismatch is recorded but the element is still read, so later errors are reported
			// as well.
			xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:vchz'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3442 });
		}

		if (xr.MoveToFirstAttribute())
		{
			{
				// Example: an unprefixed attribute vch2_do gives the key ":vch2_do" and passes,
				// while an unprefixed foo gives ":foo" and records an UnexpectedAttributeException
				// without stopping the loop.
				var knownAttrs = new HashSet<string>
				{
					":vch1_od",
					":vch1_do",
					":vch2_od",
					":vch2_do",
					":ind_vch_pvl",
					":ind_vch_zrs",
				};
				do
				{
					// Namespace declarations and schema-instance attributes are never reported as
					// unknown.
					if (!knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName) && xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3442 });
					}
				}
				while (xr.MoveToNextAttribute());
			}

		}

		var o = new vchz();
		// Each attribute is optional, so a missing one leaves its property at the default for a
		// new vchz.
		if (xr.MoveToAttribute("vch1_od", "")) xr.Try(() => o.vch1_od = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3447);
		if (xr.MoveToAttribute("vch1_do", "")) xr.Try(() => o.vch1_do = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3448);
		if (xr.MoveToAttribute("vch2_od", "")) xr.Try(() => o.vch2_od = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3449);
		if (xr.MoveToAttribute("vch2_do", "")) xr.Try(() => o.vch2_do = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3450);
		if (xr.MoveToAttribute("ind_vch_pvl", "")) xr.Try(() => o.ind_vch_pvl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3451);
		if (xr.MoveToAttribute("ind_vch_zrs", "")) xr.Try(() => o.ind_vch_zrs = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3459);
		// Returns from the last attribute to the element so that IsEmptyElement and Depth refer to
		// vchz itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement)
		{
			var depth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// dath_od is the only child read here, so any other child element, or a second
			// dath_od, is handled by the branch below.
			if (dath_od.CanDeserialize(xr, "dath_od", "http://tempuri.org/ds032002")) o.dath_od = dath_od.Deserialize(xr);
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3442 });

				// The loop reads forward until the depth is back at the element's own depth, which
				// is its end tag, or until the input ends.
				while (xr.Read() && xr.Depth != depth) { }
			}
		}
		else
		{
			// An empty element has no children, but the start call keeps start and end calls in
			// pairs.
			xr.ObjectParsingStart(o);
		}

		// Consumes the end tag or the empty element, leaving the reader on the next sibling.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	/// <param name="sr">Stream, where from the XML is read.</param>
	/// <param name="path">Path to the XSD file containing the XML schema (for exceptions).</param>
	/// <returns><see cref="vchz"/>.</returns>
	public static new vchz Deserialize(Stream sr, string path = null)
	{
		using (var xr = XmlReaderEx.Create(sr, null, path))
		{
			vchz o = null;

			try
			{
				o = vchz.Deserialize(xr);

				// Content left after the root element is reported as not fully parsed.
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (Exception ex)
			{
				xr.AddException(ex);
			}

			// Throws everything collected during the parse together, so o is returned only when
			// there were no errors.
			xr.ThrowExceptionsIfAny();
			return o;
		}
	}

	/// <summary>
	/// Deserializes the XML from a string.
	/// </summary>
	public static new vchz Deserialize(string s)
	{
		// The string is encoded as UTF-8 and no path is passed for error messages.
		return vchz.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
	}

	/// <param name="path">Path to the XML file.</param>
	/// <returns><see cref="vchz"/>.</returns>
	public static new vchz DeserializeFromFile(string path)
	{
		using (var sr = File.OpenRead(path))
		{
			return vchz.Deserialize(sr);
		}
	}

	/// <param name="path">Path to the XML file.</param>
	/// <returns><see cref="vchz"/>.</returns>
	public static new async Task<vchz> DeserializeFromFileAsync(string path)
	{
		using (var stream = new MemoryStream())
		{
			using (var fileStream = File.OpenRead(path))
			{
				// The whole file is buffered in memory, and position is reset before parsing
				// because the copy leaves it at the end.
				await fileStream.CopyToAsync(stream);
			}

			stream.Position = 0;
			return vchz.Deserialize(stream, null);
		}
	}

	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		// Only looks at the current node and never moves the reader.
		return xr.NamespaceURI == ns
			&& xr.LocalName == localName
			&& xr.NodeType == XmlNodeType.Element;
	}

	[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:vchz:__Parent")]
	[XmlIgnore]
	[NotMapped]
	public object __Parent { get; set; }

	public new vchz CopyTo(vchz dest, MappingContext ctx)
	{
		// A destination already registered in the context was filled before, so returning it keeps
		// shared or cyclic references as single copies.
		if (!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		// The context supplies the destination for the child, and a null child is copied as null.
		if (dath_od != null) dest.dath_od = dath_od.CopyTo(ctx.GetInstance<dath_od>(dath_od), ctx); else dest.dath_od = null;
		ctx.AfterCopy(this, dest);
		return dest;
	}

	public object Clone()
	{
		// A fresh context means this clone shares no destination objects with other copies.
		return CopyTo(new vchz(), new MappingContext());
	}

	/// <summary>
	/// Copies the six attribute values only, leaving children to CopyTo.
	/// </summary>
	public new vchz CopyToAtomic(vchz dest)
	{
		dest.vch1_od = vch1_od;
		dest.vch1_do = vch1_do;
		dest.vch2_od = vch2_od;
		dest.vch2_do = vch2_do;
		dest.ind_vch_pvl = ind_vch_pvl;
		dest.ind_vch_zrs = ind_vch_zrs;
		return dest;
	}

	public override Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new MappingContextBase();
		if (_n == null) _n = new Node { Name = "vchz" };
		// A node the map already holds for this object has its children reused; otherwise the base
		// type builds the node.
		if (ctx.TryGetNode(this, out var node))
		{
			_n.AddChildrenFromTypeNode(node);
			return _n;
		}
		return base.ToNode(_n, ctx);
	}
}
}
