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
	/// <summary>XsdPath = <strong>C:\hg\dasta4\ds032002.xsd</strong>, XsdLineNr = <strong>2507</strong>, SchemaElement = <i><xsd:element name="vrg" type="vrg" minOccurs="0"></xsd:element></i></summary>
	[Field(NodeUri="http://tempuri.org/ds032002:vrg", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class vrg: _vrgType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Holds whatever __Parent is given; no member of this class assigns it.
		/// </summary>
		object _parent;
		
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Serialize writes no tag of its own, so this wrapper supplies the vrg start and end tags
		/// around the base body.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("vrg", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static vrg Deserialize(XmlReaderEx xr) {
			if(!CanDeserialize(xr,"vrg","http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:vrg'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2508 });
			// Only the first attribute is checked; namespace declarations and xsi attributes are
			// let through.
			if(xr.MoveToFirstAttribute() && xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance")
				xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2508 });
			var self = new vrg();
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				var d = xr.Depth;
				xr.ObjectParsingStart(self);
				xr.Read();
				// Any node other than the end tag is unexpected. Example: for <vrg><a/><b/></vrg>
				// at depth 0, Read lands on a at depth 1, one error is recorded, and the loop
				// reads on through b until it reaches the end tag at depth 0.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2508 });
					while(xr.Read() && xr.Depth != d) ;
				}
			} else xr.ObjectParsingStart(self);
			xr.Read();
			xr.ObjectParsingEnd(self);
			return self;
		}
		
		public static vrg Deserialize(Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				vrg res = null;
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
		
		public static vrg Deserialize(string s) {
			// Encodes the string as UTF-8 before parsing.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		
		public static vrg DeserializeFromFile(string path) {
			using(var sr = File.OpenRead(path)) {
				return Deserialize(sr);
			}
		}
		
		/// <summary>
		/// Copies the file into memory asynchronously and closes it, then rewinds the buffer and
		/// parses it synchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<vrg> DeserializeFromFileAsync(string path) {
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
		
		/// <summary>XsdPath = <strong>C:\hg\dasta4\ds032002.xsd</strong>, XsdLineNr = <strong>2508</strong>, SchemaElement = <i><xsd:element name="vrg" type="vrg" minOccurs="0"></xsd:element></i></summary>
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:vrg:__Parent")]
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
		
		public vrg CopyTo(vrg dest, MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest)) return dest;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Uses a fresh MappingContext on each call, so no instances are shared with earlier
		/// clones.
		/// </summary>
		public object Clone() {
			return CopyTo(new vrg(), new MappingContext());
		}
		
		/// <summary>
		/// Returns dest untouched; nothing is copied.
		/// </summary>
		public vrg CopyToAtomic(vrg dest) {
			return dest;
		}
		
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new obvaRel.Xsd.Node { Name = "vrg" };
			if(ctx.TryGetNode(this, out var type)) {
				_n.AddChildrenFromTypeNode(type);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	} // vrg

} // Dasta4.http___tempuri_org_ds032002
