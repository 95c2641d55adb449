using System;
using Dasta4.http___tempuri_org_ds032002;
using System.Collections.Generic;
using System.Xml;
using System.Threading.Tasks;
using System.IO;

using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
	// diag
	[obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:diag", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class diag : _diagType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable // sequence - Value only
	{
		private object ___Parent;

		/// <summary>Serializuje XML element.</summary>
		/// <param name="xw"></param>
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>Serializuje XML element.</summary>
		/// <param name="xw"></param>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("diag", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static diag Deserialize(XmlReaderEx xr) {
			if(!CanDeserialize(xr, "diag", "http://tempuri.org/ds032002"))
			{
				// An element with the wrong name is only recorded, not thrown. Parsing carries on
				// so that every error in the document can be reported together.
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:diag'", xr)
				{
					XsdPath = @"C:\hg\dasta4\ds032002.xsd",
					XsdLineNr = 1319
				});
			}
			// Kontrola neocekavanych atributu
			if(xr.MoveToFirstAttribute())
			{
				HashSet<string> knownAttributes = new HashSet<string> { ":poradi" };
				do
				{
					// xmlns declarations and xsi attributes are always allowed. Other attributes
					// are matched as "namespace:localName", so an unqualified attribute appears as
					// ":poradi".
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr)
						{
							XsdPath = @"C:\hg\dasta4\ds032002.xsd",
							XsdLineNr = 1319
						});
					}
				} while(xr.MoveToNextAttribute());
			}
			diag o = new diag();
			// Parsovani atributu
			if(xr.MoveToAttribute("poradi", "")) xr.Try(delegate()
				{
					o.poradi = xr.ReadContentAsString();
				},
				@"C:\hg\dasta4\ds032002.xsd",1323
			);
			// This returns the reader from the attribute to the element, so that IsEmptyElement
			// and Depth refer to the element again.
			xr.MoveToElement();

			if(!xr.IsEmptyElement)
			{
				// Depth is captured before moving inside, so the skip loop below can tell when it
				// is back at this element's level.
				int __DiagCurrentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// After this Read, ReadContentAsString collects text up to the first non-text
				// node. For "<diag>abc</diag>" it yields "abc" and stops on the end tag.
				xr.Read(); // Presun do dalsiho elementu
				o.Value = xr.ReadContentAsString();
				// Anything other than the end tag here is a child element inside a text-only
				// element. It is recorded, and the reader then skips to the node at the starting
				// depth, which is this element's end tag.
				if(xr.NodeType!=XmlNodeType.EndElement)
				{
			  	xr.AddException(new UnexpectedNodeException(xr)
					{
						XsdPath = @"C:\hg\dasta4\ds032002.xsd",
						XsdLineNr = 1319
					});
			    while(xr.Read() && xr.Depth != __DiagCurrentDepth);	// Preskoci az za tag tohoto elementu
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the self-closing tag when the element is empty, so the
			// reader is left on the node after this element. Callers rely on this, because the
			// method returns with the tag already read.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o; // Tag uz je precten
		}

		/// <summary>Deserializuje XML ze streamu.</summary>
		/// <param name="sr">Stream, ze ktereho se ma cist.</param>
		/// <param name="path">Cesta k souboru.</param>
		/// <returns>Deserializovany element</returns>
		public static diag Deserialize(Stream sr, string path = null) {
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
			{
				diag o = null;
				try {
					o = Deserialize(xr);
					// A document with more than one root-level node, or trailing content, is
					// reported as not fully parsed.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception e) {
					// Exceptions thrown during parsing join the collected errors. All of them are
					// raised together by ThrowExceptionsIfAny, so null is returned only if nothing
					// was recorded.
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>Deserializuje XML ze stringu.</summary>
		/// <param name="s">String s XML.</param>
		/// <returns>Deserializovany element</returns>
		public static diag Deserialize(string s) {
			// The string is encoded as UTF-8 before parsing, so an XML declaration naming another
			// encoding may not match these bytes.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>Deserializuje XML v souboru ze zadane cesty.</summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static diag DeserializeFromFile(string path)
		{
			using(FileStream f = File.OpenRead(path)) return Deserialize(f);
		}

		/// <summary>Asynchronne deserializuje XML v souboru ze zadane cesty.</summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static async Task<diag> DeserializeFromFileAsync(string path)
		{
			using(MemoryStream ms = new MemoryStream())
			using(FileStream f = File.OpenRead(path))
			{
				// The whole file is read asynchronously into memory, and then the parse runs
				// synchronously on that in-memory copy.
				await f.CopyToAsync(ms);
				// The position must be rewound, because CopyToAsync leaves the stream at its end.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}

		#region ICloneable
		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:diag:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent
		{
			get
			{
				return ___Parent;
			}
			set
			{
				___Parent = value;
			}
		}

		/// <summary>Kopiruje atomicke promenne do daneho objektu.</summary>
		/// <param name="dest">Objekt, do ktereho se kopiruje.</param>
		/// <param name="ctx">Definuje, jak se maji casti objektu kopirovat.</param>
		/// <returns>Objekt dest.</returns>
		public diag CopyTo(diag dest, obvaRel.Util.MappingContext ctx) {
			// If dest is already in DestInstances, it is returned without being copied again. This
			// stops endless recursion through cyclic references.
			if(!ctx.DestInstances.Add(dest)) return dest; // Kvuli rekurzi.
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>Kopiruje vsechny vlastnosti do daneho objektu.</summary>
		/// <returns>Shallow copy. Vrati dest.</returns>
		public object Clone()
		{
			// A fresh context is created here, so each Clone call tracks instances separately.
			return this.CopyTo(new diag(), new obvaRel.Util.MappingContext());
		}

		/// <summary>
		/// Only the attribute and the text value are copied. __Parent is not copied.
		/// </summary>
		public diag CopyToAtomic(diag dest)
		{
			dest.poradi = poradi;
			dest.Value = Value;
			return dest;
		}
		#endregion
		#region ITree
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new obvaRel.Xsd.Node { Name = "diag" };
			obvaRel.Xsd.Node n2;
			// When this object has already been mapped, the existing node's children are reused,
			// so shared or cyclic objects are not expanded twice.
			if(ctx.TryGetNode(this, out n2)) { _n.AddChildrenFromTypeNode(n2); return _n; }
			return base.ToNode(_n, ctx);
		}
		#endregion
	}

	// dat_up
	[obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:dat_up", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class dat_up : _dat_upType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable // sequence - Value only
	{
		private object ___Parent;

		/// <summary>Serializuje XML element.</summary>
		/// <param name="xw"></param>
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>Serializuje XML element.</summary>
		/// <param name="xw"></param>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("dat_up", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static dat_up Deserialize(XmlReaderEx xr) {
			if(!CanDeserialize(xr, "dat_up", "http://tempuri.org/ds032002"))
			{
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dat_up'", xr)
				{
					XsdPath = @"C:\hg\dasta4\ds032002.xsd",
					XsdLineNr = 498
				});
			}
			// Kontrola neocekavanych atributu
			if(xr.MoveToFirstAttribute())
			{
				HashSet<string> knownAttributes = new HashSet<string> { ":format" };
				do
				{
					// xmlns declarations and xsi attributes are always allowed. The only known
					// attribute is the unqualified "format".
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr)
						{
							XsdPath = @"C:\hg\dasta4\ds032002.xsd",
							XsdLineNr = 498
						});
					}
				} while(xr.MoveToNextAttribute());
			}
			dat_up o = new dat_up();
			// Parsovani atributu
			if(xr.MoveToAttribute("format", "")) xr.Try(delegate()
				{
					o.format = xr.ReadContentAsString();
				},
				@"C:\hg\dasta4\ds032002.xsd",502
			);
			xr.MoveToElement();

			if(!xr.IsEmptyElement)
			{
				int __DiagCurrentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); // Presun do dalsiho elementu
				o.Value = xr.ReadContentAsString();
				// Anything other than the end tag here is a child element inside a text-only
				// element. It is recorded, and the rest of the element is skipped.
				if(xr.NodeType!=XmlNodeType.EndElement)
				{
			  	xr.AddException(new UnexpectedNodeException(xr)
					{
						XsdPath = @"C:\hg\dasta4\ds032002.xsd",
						XsdLineNr = 498
					});
			    while(xr.Read() && xr.Depth != __DiagCurrentDepth);	// Preskoci az za tag tohoto elementu
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the self-closing tag when the element is empty, so the
			// reader is left after this element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o; // Tag uz je precten
		}

		/// <summary>Deserializuje XML ze streamu.</summary>
		/// <param name="sr">Stream, ze ktereho se ma cist.</param>
		/// <param name="path">Cesta k souboru.</param>
		/// <returns>Deserializovany element</returns>
		public static dat_up Deserialize(Stream sr, string path = null) {
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
			{
				dat_up o = null;
				try {
					o = Deserialize(xr);
					// Any content left after the root element is reported as not fully parsed.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>Deserializuje XML ze stringu.</summary>
		/// <param name="s">String s XML.</param>
		/// <returns>Deserializovany element</returns>
		public static dat_up Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>Deserializuje XML v souboru ze zadane cesty.</summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static dat_up DeserializeFromFile(string path)
		{
			using(FileStream f = File.OpenRead(path)) return Deserialize(f);
		}

		/// <summary>Asynchronne deserializuje XML v souboru ze zadane cesty.</summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static async Task<dat_up> DeserializeFromFileAsync(string path)
		{
			using(MemoryStream ms = new MemoryStream())
			using(FileStream f = File.OpenRead(path))
			{
				await f.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}

		#region ICloneable
		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:dat_up:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent
		{
			get
			{
				return ___Parent;
			}
			set
			{
				___Parent = value;
			}
		}

		/// <summary>Kopiruje atomicke promenne do daneho objektu.</summary>
		/// <param name="dest">Objekt, do ktereho se kopiruje.</param>
		/// <param name="ctx">Definuje, jak se maji casti objektu kopirovat.</param>
		/// <returns>Objekt dest.</returns>
		public dat_up CopyTo(dat_up dest, obvaRel.Util.MappingContext ctx) {
			// If dest has already been copied, it is returned as it is. This stops recursion on
			// cyclic graphs.
			if(!ctx.DestInstances.Add(dest)) return dest; // Kvuli rekurzi.
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>Kopiruje vsechny vlastnosti do daneho objektu.</summary>
		/// <returns>Shallow copy. Vrati dest.</returns>
		public object Clone()
		{
			return this.CopyTo(new dat_up(), new obvaRel.Util.MappingContext());
		}

		/// <summary>
		/// Only format and Value are copied. __Parent is not copied.
		/// </summary>
		public dat_up CopyToAtomic(dat_up dest)
		{
			dest.format = format;
			dest.Value = Value;
			return dest;
		}
		#endregion
		#region ITree
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new obvaRel.Xsd.Node { Name = "dat_up" };
			obvaRel.Xsd.Node n2;
			// When this object has already been mapped, the existing node's children are reused,
			// so the same object is not expanded twice.
			if(ctx.TryGetNode(this, out n2)) { _n.AddChildrenFromTypeNode(n2); return _n; }
			return base.ToNode(_n, ctx);
		}
		#endregion
	}
}
