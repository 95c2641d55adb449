using System;
using System.Linq;
using System.Collections.Generic;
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
	/// <summary>XsdPath = <strong>C:\hg\dasta4\ds032002.xsd</strong>, XsdLineNr = <strong>2517</strong>, SchemaElement = <i><xsd:element name="vro" type="vro" minOccurs="0"></xsd:element></i></summary>
	[Field(NodeUri="http://tempuri.org/ds032002:vro", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class vro: _vroType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
		object _parent;
		
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("vro", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static vro Deserialize(XmlReaderEx xr) {
			if(!CanDeserialize(xr,"vro","http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:vro'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2518 });
			if(xr.MoveToFirstAttribute() && xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance")
				xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2518 });
			var self = new vro();
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				var d = xr.Depth;
				xr.ObjectParsingStart(self);
				xr.Read();
				// Children must arrive in order: nazvy, text, then any number of priloha, then any
				// number of int_pril. A child that comes out of order is not matched here and
				// falls through to the unexpected-node check.
				if(nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002")) self.nazvy = nazvy.Deserialize(xr);
				if(text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) self.text = text.Deserialize(xr);
				// Both lists are assigned even when empty, so after a vro that is not self-closing
				// they are never null. A self-closing vro skips this branch and sets neither list.
				var l2 = new BindingList<priloha>();
				while(global::Dasta4.http___tempuri_org_ds032002.priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002"))
					l2.Add(global::Dasta4.http___tempuri_org_ds032002.priloha.Deserialize(xr));
				self.priloha = l2;
				var l3 = new BindingList<int_pril>();
				while(global::Dasta4.http___tempuri_org_ds032002.int_pril.CanDeserialize(xr, "int_pril", "http://tempuri.org/ds032002"))
					l3.Add(global::Dasta4.http___tempuri_org_ds032002.int_pril.Deserialize(xr));
				self.int_pril = l3;
				// Example: for <vro><text/><nazvy/></vro>, nazvy is not matched at text, text is
				// parsed, neither loop matches nazvy, and it is recorded and skipped.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2518 });
					while(xr.Read() && xr.Depth != d) ;
				}
			} else xr.ObjectParsingStart(self);
			xr.Read();
			xr.ObjectParsingEnd(self);
			return self;
		}
		
		public static vro Deserialize(Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				vro res = null;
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
		
		public static vro Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		
		public static vro DeserializeFromFile(string path) {
			using(var sr = File.OpenRead(path)) {
				return Deserialize(sr);
			}
		}
		
		public static async System.Threading.Tasks.Task<vro> DeserializeFromFileAsync(string path) {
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
		
		/// <summary>XsdPath = <strong>C:\hg\dasta4\ds032002.xsd</strong>, XsdLineNr = <strong>2518</strong>, SchemaElement = <i><xsd:element name="vro" type="vro" minOccurs="0"></xsd:element></i></summary>
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:vro:__Parent")]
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
		
		public vro CopyTo(vro dest, MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest)) return dest;
			// Each child's destination comes from ctx.GetInstance and the child is copied into it
			// with the same context. A null source child sets the destination child to null.
			if(nazvy!=null)
				dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvy>(nazvy), ctx);
			else dest.nazvy = null;
			if(text!=null)
				dest.text = text.CopyTo(ctx.GetInstance<text>(text), ctx);
			else dest.text = null;
			// A null or empty source list leaves the destination list as it was, unlike the single
			// children above.
			if(priloha!=null && priloha.Any())
				dest.priloha = priloha.Select(o => o.CopyTo(ctx.GetInstance<priloha>(o), ctx)).ToBindingList();
			if(int_pril!=null && int_pril.Any())
				dest.int_pril = int_pril.Select(o => o.CopyTo(ctx.GetInstance<int_pril>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone() {
			return CopyTo(new vro(), new MappingContext());
		}
		
		public vro CopyToAtomic(vro dest) {
			return dest;
		}
		
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new obvaRel.Xsd.Node { Name = "vro" };
			// A node that ctx already holds for this instance is reused through its children;
			// otherwise the base builds one.
			if(ctx.TryGetNode(this, out var type)) {
				_n.AddChildrenFromTypeNode(type);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	} // vro

} // Dasta4.http___tempuri_org_ds032002
