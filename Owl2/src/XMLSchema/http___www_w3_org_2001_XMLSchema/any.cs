/*
 * Maps the XML Schema any element to and from an object. The reader-based Deserialize reads the
 * id, namespace, processContents, minOccurs and maxOccurs attributes and an optional leading
 * annotation child. The stream, string and file overloads wrap it and raise the collected errors
 * at the end. SerializeAsElement wraps the base class's content in an any start and end tag.
 * CopyTo and Clone build a copy through a MappingContext, and ToNode turns the object into a Node
 * tree, reusing a node the context already holds for it.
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
	[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:any")]public class any : _anyType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs {
		#region Properties
		#endregion
		
		#region Methods
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Writes the enclosing tag itself and leaves attributes and children to Serialize, which
		/// writes content only.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("any", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on an any start tag; a mismatch is handed to AddException. On return
		/// the reader sits on the node after this element's end tag, or after the tag itself when
		/// it is empty.
		/// </summary>
		public static any Deserialize(XmlReaderEx xr) {
			int level;
		if (!CanDeserialize(xr, "any", "http://www.w3.org/2001/XMLSchema"))
		xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:any'", xr));
		any o = new any();
		
		
		// Each attribute is optional and read only when present, with its text conversion run
		// inside xr.Try.
		if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString());
		if (xr.MoveToAttribute("namespace", "")) xr.Try(() => o.@namespace = namespaceList.DeserializeFromString(xr.ReadContentAsString(), null, xr));
		if (xr.MoveToAttribute("processContents", "")) xr.Try(() => o.processContents = xr.ReadContentAsString());
		if (xr.MoveToAttribute("minOccurs", "")) xr.Try(() => o.minOccurs = TypeParser.ParseBigInteger(xr.ReadContentAsString()));
		if (xr.MoveToAttribute("maxOccurs", "")) xr.Try(() => o.maxOccurs = allNNI.DeserializeFromString(xr.ReadContentAsString(), null, xr));
		
		
		
		// MoveToAttribute leaves the reader on an attribute node, so this returns it to the
		// element before IsEmptyElement and Depth are checked.
		xr.MoveToElement();
		
		if (!xr.IsEmptyElement) {
			// The element's own depth is saved because its end tag has the same depth, and the
			// skip loop stops there. Example: any at depth 2 with an annotation and another child
			// at depth 3 stops on the any end tag at depth 2 after reading past that other child.
			level = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
				o.annotation = annotation.Deserialize(xr);
			// Children other than a leading annotation are not stored; they are read past.
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				
				while (xr.Read() && xr.Depth != level);
		}
		else
			xr.ObjectParsingStart(o);
		// Moves off the end tag, or off the self-closing tag when the element is empty, so the
		// caller continues from the following node.
		xr.Read();
				xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Exceptions thrown while parsing are caught and added to the reader along with the
		/// not-fully-parsed notice, so ThrowExceptionsIfAny handles all of them in one place before
		/// the reader is disposed.
		/// </summary>
		public static any Deserialize(Stream sr, string path = null) {
		using (var xr = XmlReaderEx.Create(sr, null, path)) {
				var o = (any)null;
				
				try {
					o = Deserialize(xr);
					// Content after the root element leaves the reader short of EOF and is
					// reported as not fully parsed.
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
		/// The string is turned into UTF-8 bytes and parsed through the stream overload.
		/// </summary>
		public static any Deserialize(String s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static any DeserializeFromFile(String path) {
			using (var sr = System.IO.File.OpenRead(path)) {
				return Deserialize(sr);
			}
		}
		/// <summary>
		/// Only the file read is asynchronous; parsing runs synchronously on the in-memory copy.
		/// </summary>
		public static async Task<any> DeserializeFromFileAsync(String path) {
			using (var ms = new MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}

				// CopyToAsync leaves the stream at its end; without rewinding, the parser would
				// see no data.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// NodeType is checked too, so an end tag with the same name and namespace does not match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		/// <summary>
		/// Scalar fields go over through CopyToAtomic. namespace and maxOccurs each get a target
		/// from ctx.GetInstance and are copied into it, and AfterCopy receives the source and copy
		/// pairing last.
		/// </summary>
		public any CopyTo(any dest, MappingContext ctx) {
			this.CopyToAtomic(dest);
			// The annotation is deep-copied, so the source and the copy each hold their own.
			if (this.annotation != null) dest.annotation = this.annotation.CopyTo(ctx.GetInstance<annotation>(this.annotation), ctx); else dest.annotation = null;
			if (this.@namespace != null) dest.@namespace = this.@namespace.CopyTo(ctx.GetInstance<namespaceList>(this.@namespace), ctx); else dest.@namespace = null;
			if (this.maxOccurs != null) dest.maxOccurs = this.maxOccurs.CopyTo(ctx.GetInstance<allNNI>(this.maxOccurs), ctx); else dest.maxOccurs = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A new MappingContext per call means instances mapped in one clone are not reused by
		/// another.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new any(), new MappingContext());
		}
		/// <summary>
		/// Assigns fields directly, with no CopyTo call or context lookup; complex members are left
		/// to CopyTo.
		/// </summary>
		public any CopyToAtomic(any dest) {
			dest.anyAttribute = this.anyAttribute;
			dest.id = this.id;
			dest.processContents = this.processContents;
			dest.minOccurs = this.minOccurs;
			return dest;
		}
		/// <summary>
		/// When ctx already has a node for this object, that node's children are added to _n and
		/// the base conversion is skipped.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "any" };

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
