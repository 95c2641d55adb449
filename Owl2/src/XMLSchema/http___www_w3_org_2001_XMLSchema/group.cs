/*
 * Maps the XML Schema group element to and from an object. The reader-based Deserialize reads the
 * id and name attributes, then an optional annotation and an optional _choice_0 content in that
 * order. The stream, string and file overloads collect errors and raise them after parsing.
 * SerializeAsElement wraps the base content in a group tag. CopyTo and Clone duplicate the object
 * through a MappingContext, and ToNode builds a Node tree unless the context already maps this
 * object.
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
	[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:group")]public class group : namedGroup, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs {
		#region Properties
		#endregion
		
		#region Methods
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("group", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on a group start tag and reports a mismatch through AddException. On
		/// return the reader is past the element.
		/// </summary>
		public static group Deserialize(XmlReaderEx xr) {
			int level;
		if (!CanDeserialize(xr, "group", "http://www.w3.org/2001/XMLSchema"))
		xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:group'", xr));
		group o = new group();
		
		
		if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString());
		if (xr.MoveToAttribute("name", "")) xr.Try(() => o.name = xr.ReadContentAsString());
		
		
		
		// Moves back from the attributes to the element before its emptiness and depth are read.
		xr.MoveToElement();
		
		if (!xr.IsEmptyElement) {
			level = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
				o.annotation = annotation.Deserialize(xr);
			// After the optional annotation, the reader is tested for the _choice_0 content; only
			// one such content is taken.
			if (namedGroup.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"))
				o._choice_0 = namedGroup.__choiceType_0.Deserialize(xr);
			// Any remaining children are read past until the node back at the element's own depth,
			// its end tag.
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				
				while (xr.Read() && xr.Depth != level);
		}
		else
			xr.ObjectParsingStart(o);
		// Leaves the end tag, or the empty tag, so the caller continues at the next node.
		xr.Read();
				xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Parse errors and leftover content after the root are added to the reader, then raised
		/// together through ThrowExceptionsIfAny.
		/// </summary>
		public static group Deserialize(Stream sr, string path = null) {
		using (var xr = XmlReaderEx.Create(sr, null, path)) {
				var o = (group)null;
				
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
		
		public static group Deserialize(String s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static group DeserializeFromFile(String path) {
			using (var sr = System.IO.File.OpenRead(path)) {
				return Deserialize(sr);
			}
		}
		/// <summary>
		/// The file is copied into memory asynchronously and rewound; parsing itself is
		/// synchronous.
		/// </summary>
		public static async Task<group> DeserializeFromFileAsync(String path) {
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
		/// annotation is assigned, so the copy shares it with the source, while _choice_0 is copied
		/// into an instance taken from ctx.
		/// </summary>
		public group CopyTo(group dest, MappingContext ctx) {
			this.CopyToAtomic(dest);
			if (this.annotation != null) dest.annotation = annotation; else dest.annotation = null;
			if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<namedGroup.__choiceType_0>(this._choice_0), ctx); else dest._choice_0 = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Each clone starts with a fresh MappingContext.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new group(), new MappingContext());
		}
		public group CopyToAtomic(group dest) {
			dest.id = this.id;
			dest.name = this.name;
			dest.anyAttribute = this.anyAttribute;
			return dest;
		}
		/// <summary>
		/// Reuses the context's node for this object when one exists; otherwise the base class
		/// converts it.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "group" };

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
