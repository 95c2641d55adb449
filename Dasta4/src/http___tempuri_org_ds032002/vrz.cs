using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;
namespace Dasta4.http___tempuri_org_ds032002 {
	[Field(NodeUri = "http://tempuri.org/ds032002:vrz", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class vrz: _vrzType, INativeSerializable {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("vrz", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static vrz Deserialize(XmlReaderEx xr) {
			if(!CanDeserialize(xr, "vrz", "http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException(@"'http://tempuri.org/ds032002:vrz'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2511 });
			// Only the attribute the reader lands on first is examined; if it is neither a
			// namespace declaration nor an xsi attribute it is reported.
			if(xr.MoveToFirstAttribute())
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2511 });
			// No attribute values are read, since vrz defines none.
			var o_ = new vrz();
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				var startDepth_ = xr.Depth; xr.ObjectParsingStart(o_);
				xr.Read();
				// The single optional text child is read when it comes first; otherwise it falls
				// to the leftover branch.
				if(text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) o_.text = text.Deserialize(xr);
				// Any other remaining content is reported and skipped until the reader returns to
				// the depth of vrz, its end tag.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2511 });
					while(xr.Read() && xr.Depth != startDepth_) ;
				}
			} else xr.ObjectParsingStart(o_);
			// Steps past the end tag or the empty element, leaving the caller on the next node.
			xr.Read();
			xr.ObjectParsingEnd(o_);
			return o_;
		}
		/// <summary>Opens Stream `sr' and deserializes 'vrz' object from its content.
		/// Calls <see cref="Deserialize(XmlReaderEx)">Deserialize</see>.
		/// </summary>
		/// <param name="path">Source path or null</param>
		/// <exception cref="obvaRel.Xsd.XsdException">For errors found during deserialization.</exception>
		public static vrz Deserialize(Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				vrz o_=null;
				try {
					o_ = Deserialize(xr);
					// Content left after the root element is reported as not fully parsed.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception ex) { xr.AddException(ex); }
				// Raises every collected problem together, including exceptions caught above.
				xr.ThrowExceptionsIfAny();
				return o_;
			}
		}
		/// <summary>Reads 'vrz' in `s' and calls <see cref="Deserialize(Stream)">Deserialize(Stream)</see>.
		/// </summary>
		/// <exception cref="obvaRel.Xsd.XsdException">For errors found during deserialization.</exception>
		public static vrz Deserialize(string s)
			=> Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		/// <summary>Opens the file at `path' in read-only mode and calls <see cref="Deserialize(Stream)">Deserialize(Stream)</see>.
		/// </summary>
		public static vrz DeserializeFromFile(string path) {
			using(var input = File.OpenRead(path))
				return Deserialize(input);
		}
		/// <summary>Opens like <see cref="DeserializeFromFile(string)">DeserializeFromFile</see> does and calls <see cref="Deserialize(Stream)">Deserialize(Stream)</see>.
		/// </summary>
		public static async Task<vrz> DeserializeFromFileAsync(string path) {
			using(var ms_ = new MemoryStream())
			using(var input = File.OpenRead(path)) {
				await input.CopyToAsync(ms_);
				ms_.Position = 0;
				return Deserialize(ms_);
			}
		}
		/// <summary>Checks whether `xr' is positioned on the element `localName' in namespace `ns'.
		/// </summary>
		public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			=> xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		[NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:vrz:__Parent")]
		public object __Parent { get; set; }

		public vrz CopyTo(vrz dest, MappingContext ctx) {
			// Already-registered destinations are returned unchanged, which stops endless
			// recursion on cycles.
			if(!ctx.DestInstances.Add(dest)) return dest; //clone detection
			if(text != null) dest.text = text.CopyTo(ctx.GetInstance<text>(text), ctx);
			else dest.text = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() => CopyTo(new vrz(), new MappingContext());
		/// <summary>
		/// There are no attributes to copy, so dest is returned untouched.
		/// </summary>
		public vrz CopyToAtomic(vrz dest) {
			return dest;
		}
		/// <summary>
		/// A node already mapped in ctx has its children reused; otherwise the base class builds
		/// the node.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node { Name = "vrz" };
			if(ctx.TryGetNode(this, out var value)) {
				_n.AddChildrenFromTypeNode(value);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
