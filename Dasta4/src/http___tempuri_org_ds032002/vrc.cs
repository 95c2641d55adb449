using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4;



namespace Dasta4.http___tempuri_org_ds032002 {
	/// <summary>XsdPath = <strong>C:\hg\dasta4\ds032002.xsd</strong>, XsdLineNr = <strong>2504</strong>, SchemaElement = <i><xsd:element name="vrc" type="vrc" minOccurs="0"></xsd:element></i></summary>
	[Field(NodeUri="http://tempuri.org/ds032002:vrc", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class vrc: _vrcType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		object _parent;
		
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("vrc", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on a vrc start tag. A wrong node or attribute is recorded with
		/// AddException and parsing carries on, so a vrc is returned unless the reader itself
		/// throws. Any child content counts as unexpected and is skipped up to the matching end
		/// tag.
		/// </summary>
		public static vrc Deserialize(XmlReaderEx xr) {
			if(!CanDeserialize(xr,"vrc","http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:vrc'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2505 });
			if(xr.MoveToFirstAttribute() && xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance")
				xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2505 });
			var self = new vrc();
			// Moves back from the attribute to the element, so IsEmptyElement and Depth describe
			// the element and not its attribute.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				var d = xr.Depth;
				xr.ObjectParsingStart(self);
				xr.Read();
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2505 });
					while(xr.Read() && xr.Depth != d) ;
				}
			} else xr.ObjectParsingStart(self);
			// Steps past the end tag, or past a self-closing tag, leaving the reader on the next
			// node for the caller.
			xr.Read();
			xr.ObjectParsingEnd(self);
			return self;
		}
		
		/// <summary>
		/// Exceptions thrown while parsing are caught and added to the reader's list, and content
		/// left after the root is recorded too. ThrowExceptionsIfAny then sees all of them; res
		/// stays null if Deserialize threw.
		/// </summary>
		public static vrc Deserialize(Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				vrc res = null;
				try {
					res = Deserialize(xr);
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception e) {
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		public static vrc Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		
		public static vrc DeserializeFromFile(string path) {
			using(var sr = File.OpenRead(path)) {
				return Deserialize(sr);
			}
		}
		
		public static async System.Threading.Tasks.Task<vrc> DeserializeFromFileAsync(string path) {
			using(var ms = new MemoryStream()) {
				using(var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI==ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>XsdPath = <strong>C:\hg\dasta4\ds032002.xsd</strong>, XsdLineNr = <strong>2505</strong>, SchemaElement = <i><xsd:element name="vrc" type="vrc" minOccurs="0"></xsd:element></i></summary>
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:vrc:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent {
			get {
				return _parent;
			}
			
			set {
				_parent = value;
			}
		}
		
		/// <summary>
		/// Returns at once when DestInstances already holds dest. No members are copied before
		/// AfterCopy.
		/// </summary>
		public vrc CopyTo(vrc dest, MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest)) return dest;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			return CopyTo(new vrc(), new MappingContext());
		}
		
		public vrc CopyToAtomic(vrc dest) {
			return dest;
		}
		
		/// <summary>
		/// A node already held by ctx for this instance is reused through its children rather than
		/// mapped again.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new obvaRel.Xsd.Node { Name = "vrc" };
			if(ctx.TryGetNode(this, out var type)) {
				_n.AddChildrenFromTypeNode(type);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	} // vrc

} // Dasta4.http___tempuri_org_ds032002
