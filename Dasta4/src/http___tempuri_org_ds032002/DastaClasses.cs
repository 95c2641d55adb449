/*
 * Two XML-bound classes read and write elements of one schema namespace, deep-copy themselves and
 * map themselves into a Node tree. The Stream, string and file entry points all funnel into the
 * reader-level Deserialize, which records problems through AddException and keeps going; the
 * Stream overload then raises everything collected with ThrowExceptionsIfAny. The reader-level
 * Deserialize checks the element name, screens and reads attributes, reads content and leaves the
 * reader just past the element. pece_zm parses its dath_zm and idl children by calling their own
 * CanDeserialize and Deserialize, while dath_uk holds only a text value and one attribute.
 */
using System;

namespace Dasta4.http___tempuri_org_ds032002
{
	[obvaRel.Util.FieldAttribute(NodeUri = @"http://tempuri.org/ds032002:dath_uk", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class dath_uk : _dath_ukType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		/// <summary>
		/// Backs __Parent. Neither CopyTo nor CopyToAtomic copies it, so a clone starts without a
		/// parent.
		/// </summary>
		private object _parent;

		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Serialize writes only what goes inside the element, so the start tag has to be
			// written before it and the end tag after it.
			xw.WriteStartElement(@"dath_uk", @"http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static dath_uk Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// A wrong element is recorded, not thrown, and parsing continues from whatever node
			// the reader is on.
			if (!CanDeserialize(xr, @"dath_uk", @"http://tempuri.org/ds032002"))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(@"'http://tempuri.org/ds032002:dath_uk'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 618 });

			if (xr.MoveToFirstAttribute())
			{
				// Keys are the namespace, a colon and the local name, so an unqualified "format"
				// attribute becomes ":format". Namespace declarations and xsi attributes are
				// ignored, and any other attribute is recorded as an error.
				var ns_list = new System.Collections.Generic.HashSet<string> {
				":format"
			};

				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ns_list.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 618 });
				}
				while (xr.MoveToNextAttribute());
			}

			var o = new dath_uk();

			// Try records a failure while reading the value, tagged with the given schema path and
			// number, instead of aborting the parse.
			if (xr.MoveToAttribute(@"format", @""))
				xr.Try(() => { o.format = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 622);

			// Return from the attribute to the element; otherwise IsEmptyElement and Depth would
			// describe the attribute.
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				// The element's own level: on unexpected content, the skip loop below reads until
				// it is back at this depth, which is the element's end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);

				// Step into the content. ReadContentAsString joins the text nodes and stops at the
				// next non-text node, so <dath_uk>abc</dath_uk> gives Value "abc" and leaves the
				// reader on the end tag.
				xr.Read();
				o.Value = xr.ReadContentAsString();

				// A child element inside the text is reported, and the rest of the element is
				// skipped.
				if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 618 });

					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Both branches leave the reader on this element's last node, so a single Read moves
			// the caller on to the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}

		public static dath_uk Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				dath_uk o = null;

				try
				{
					o = Deserialize(xr);

					// Anything left unread after the root element is reported as an incomplete
					// parse.
					if (!xr.EOF)
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					// An exception thrown during parsing joins the recorded ones, so all of them
					// surface together below.
					xr.AddException(e);
				}

				xr.ThrowExceptionsIfAny();

				return o;
			}
		}

		public static dath_uk Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static dath_uk DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async System.Threading.Tasks.Task<dath_uk> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously, then parsed synchronously.
			// Position must be reset to 0, or the reader would start at the end of the buffer and
			// see no data.
			using (var ms = new System.IO.MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);

				ms.Position = 0;

				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Does not move the reader. It only succeeds on a start element with exactly this name
			// and namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:dath_uk:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public new object __Parent { get { return _parent; } set { _parent = value; } }

		public dath_uk CopyTo(dath_uk dest, MappingContext ctx)
		{
			// If Add reports dest as already present in this context, the copy is skipped, so a
			// destination reached twice is filled only once.
			if (ctx.DestInstances.Add(dest))
			{
				CopyToAtomic(dest);
				ctx.AfterCopy(this, dest);
			}

			return dest;
		}

		public new object Clone()
		{
			// A fresh context, so the clone shares no instances with earlier copies.
			return this.CopyTo(new dath_uk(), new MappingContext());
		}

		public dath_uk CopyToAtomic(dath_uk dest)
		{
			// Only scalar values are copied. Children and the parent are handled by CopyTo, or not
			// at all.
			dest.format = this.format;
			dest.Value = this.Value;

			return dest;
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();

			if (_n == null)
				_n = new obvaRel.Xsd.Node() { Name = "dath_uk" };

			obvaRel.Xsd.Node node;
			// When the context already holds a node for this object, its children are attached to
			// _n instead of mapping the object again.
			if (ctx.TryGetNode(this, out node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}

			return base.ToNode(_n, ctx);
		}
	}
}

namespace Dasta4.http___tempuri_org_ds032002
{
	[obvaRel.Util.FieldAttribute(NodeUri = @"http://tempuri.org/ds032002:pece_zm", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class pece_zm : _pece_zmType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		private object _parent;

		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement(@"pece_zm", @"http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static pece_zm Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, @"pece_zm", @"http://tempuri.org/ds032002"))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(@"'http://tempuri.org/ds032002:pece_zm'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3501 });

			if (xr.MoveToFirstAttribute())
			{
				// The two unqualified attributes this element accepts, each with an empty
				// namespace prefix.
				var ns_list = new System.Collections.Generic.HashSet<string> {
				":ind_p_pzt",
				":ind_p_pdn"
			};

				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ns_list.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3501 });
				}
				while (xr.MoveToNextAttribute());
			}

			var o = new pece_zm();

			if (xr.MoveToAttribute(@"ind_p_pzt", @""))
				xr.Try(() => { o.ind_p_pzt = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 3507);

			if (xr.MoveToAttribute(@"ind_p_pdn", @""))
				xr.Try(() => { o.ind_p_pdn = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 3515);

			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read();

				// Both children are optional, and the order matters. If idl comes before dath_zm,
				// dath_zm is never matched, idl is read, and the leftover dath_zm triggers the
				// error branch below. Each child's Deserialize leaves the reader past that child.
				if (dath_zm.CanDeserialize(xr, @"dath_zm", @"http://tempuri.org/ds032002"))
					o.dath_zm = dath_zm.Deserialize(xr);

				if (idl.CanDeserialize(xr, @"idl", @"http://tempuri.org/ds032002"))
					o.idl = idl.Deserialize(xr);

				// Anything other than this element's end tag at this point is an extra or
				// misplaced child.
				if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3501 });

					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);

			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}

		public static pece_zm Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				pece_zm o = null;

				try
				{
					o = Deserialize(xr);

					if (!xr.EOF)
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}

				xr.ThrowExceptionsIfAny();

				return o;
			}
		}

		public static pece_zm Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static pece_zm DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async System.Threading.Tasks.Task<pece_zm> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);

				ms.Position = 0;

				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = @"http://tempuri.org/ds032002:pece_zm:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public new object __Parent { get { return _parent; } set { _parent = value; } }

		public pece_zm CopyTo(pece_zm dest, MappingContext ctx)
		{
			if (ctx.DestInstances.Add(dest))
			{
				CopyToAtomic(dest);
				// Each child is copied into the instance ctx.GetInstance supplies for that source
				// child, so the same source child reached twice maps to one destination. A null
				// child clears the destination's child.
				if (this.dath_zm != null)
					dest.dath_zm = this.dath_zm.CopyTo(ctx.GetInstance<dath_zm>(this.dath_zm), ctx);
				else
					dest.dath_zm = null;
				if (this.idl != null)
					dest.idl = this.idl.CopyTo(ctx.GetInstance<idl>(this.idl), ctx);
				else
					dest.idl = null;
				ctx.AfterCopy(this, dest);
			}

			return dest;
		}

		public new object Clone()
		{
			return this.CopyTo(new pece_zm(), new MappingContext());
		}

		public pece_zm CopyToAtomic(pece_zm dest)
		{
			dest.ind_p_pzt = this.ind_p_pzt;
			// Children are left to CopyTo, so calling CopyToAtomic alone keeps dest's existing
			// children.
			dest.ind_p_pdn = this.ind_p_pdn;

			return dest;
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();

			if (_n == null)
				_n = new obvaRel.Xsd.Node() { Name = "pece_zm" };

			obvaRel.Xsd.Node node;
			if (ctx.TryGetNode(this, out node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}

			return base.ToNode(_n, ctx);
		}
	}
}
