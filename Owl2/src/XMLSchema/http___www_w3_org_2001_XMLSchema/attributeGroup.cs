/*
 * Maps the XML Schema attributeGroup element to and from an object. The reader-based Deserialize
 * reads the id and name attributes and then, in order, an optional annotation and an optional
 * attrDecls child. The stream, string and file overloads gather errors and raise them after
 * parsing. Serialization wraps the base class content in an attributeGroup tag. CopyTo and Clone
 * duplicate the object through a MappingContext, and ToNode builds a Node tree unless the context
 * already holds one for this object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Numerics;
using System.Text;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using System.Threading.Tasks;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
	[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:attributeGroup")]public class attributeGroup : namedAttributeGroup, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs {
		#region Properties
		#endregion
		
		#region Methods
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("attributeGroup", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Call with the reader on an attributeGroup start tag; otherwise an
		/// UnexpectedNodeException is passed to the reader. Afterwards the reader is past the
		/// element's end.
		/// </summary>
		public static attributeGroup Deserialize(XmlReaderEx xr) {
			int level;
		if (!CanDeserialize(xr, "attributeGroup", "http://www.w3.org/2001/XMLSchema"))
		xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:attributeGroup'", xr));
		attributeGroup o = new attributeGroup();
		
		
		if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString());
		if (xr.MoveToAttribute("name", "")) xr.Try(() => o.name = xr.ReadContentAsString());
		
		
		
		// Returns from the last attribute read to the element, so IsEmptyElement and Depth
		// describe the element itself.
		xr.MoveToElement();
		
		if (!xr.IsEmptyElement) {
			level = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			// Children are matched only in this order, annotation then attrDecls; anything still
			// left before the end tag is skipped by the loop below.
			if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
				o.annotation = annotation.Deserialize(xr);
			if (attrDecls_group.CanDeserialize(xr, "attrDecls", "http://www.w3.org/2001/XMLSchema"))
				o.xs_attrDecls = attrDecls_group.Deserialize(xr);
			// level holds the element's depth, which its end tag shares, so reading stops on that
			// end tag.
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				
				while (xr.Read() && xr.Depth != level);
		}
		else
			xr.ObjectParsingStart(o);
		// Steps past the end tag, or past the single tag of an empty element.
		xr.Read();
				xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Any exception from parsing is caught and handed to the reader, and ThrowExceptionsIfAny
		/// then deals with everything collected before the reader is disposed.
		/// </summary>
		public static attributeGroup Deserialize(Stream sr, string path = null) {
		using (var xr = XmlReaderEx.Create(sr, null, path)) {
				var o = (attributeGroup)null;
				
				try {
					o = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex) {
					xr.AddException(ex);
				}
				
				xr.ThrowExceptionsIfAny();
				
				return o;
			}
		}
		
		/// <summary>
		/// Parses the UTF-8 bytes of the string through the stream overload.
		/// </summary>
		public static attributeGroup Deserialize(String s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static attributeGroup DeserializeFromFile(String path) {
			using (var sr = System.IO.File.OpenRead(path)) {
				return Deserialize(sr);
			}
		}
		/// <summary>
		/// Buffers the whole file in memory first, then rewinds it so parsing starts at the
		/// beginning.
		/// </summary>
		public static async Task<attributeGroup> DeserializeFromFileAsync(String path) {
			using (var ms = new MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}

				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		/// <summary>
		/// annotation is assigned, not copied, so the source and the copy refer to the same
		/// annotation object. xs_attrDecls gets a context instance and is filled by its own CopyTo.
		/// </summary>
		public attributeGroup CopyTo(attributeGroup dest, MappingContext ctx) {
			this.CopyToAtomic(dest);
			if (this.annotation != null) dest.annotation = annotation; else dest.annotation = null;
			if (this.xs_attrDecls != null) dest.xs_attrDecls = this.xs_attrDecls.CopyTo(ctx.GetInstance<attrDecls_group>(this.xs_attrDecls), ctx); else dest.xs_attrDecls = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() {
			return this.CopyTo(new attributeGroup(), new MappingContext());
		}
		/// <summary>
		/// Plain assignments of id, name and anyAttribute, with no context involved.
		/// </summary>
		public attributeGroup CopyToAtomic(attributeGroup dest) {
			dest.id = this.id;
			dest.name = this.name;
			dest.anyAttribute = this.anyAttribute;
			return dest;
		}
		/// <summary>
		/// A node already recorded in ctx for this object is reused by adding its children to _n;
		/// otherwise the base class builds it.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "attributeGroup" };

			Node srcNode;
			if (ctx.TryGetNode(this, out srcNode)) {
				_n.AddChildrenFromTypeNode(srcNode);
				return _n;
			}
			else return base.ToNode(_n, ctx);
		}

		#endregion
	}
}
