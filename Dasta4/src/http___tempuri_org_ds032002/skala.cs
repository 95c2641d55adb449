using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Util = obvaRel.Util;
using Xsd = obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
	#region skala
	/// <summary>
	/// Škála ordinálních proměnných (distractory)
	/// </summary>
	[Util.Field(NodeUri = "http://tempuri.org/ds032002:skala", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class skala : _skalaType, Util.INativeSerializable, Xsd.IValidatable, Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
		
		public override void Serialize(System.Xml.XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("skala", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static skala Deserialize(Xsd.XmlReaderEx xr) {
			if (!CanDeserialize(xr, "skala", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:skala'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2543 });
			if (xr.MoveToFirstAttribute()) {
				var allowed_attributes = new HashSet<string>() {":formrm",":typ",":atribut",":udalost",":algoritmus",":s_hodn_o",":t_hodn_o"};
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!allowed_attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2543 });
				} while (xr.MoveToNextAttribute());
			}
			var o = new skala();
			if (xr.MoveToAttribute("formrm", "")) xr.Try(() => o.formrm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2556);
			if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2557);
			if (xr.MoveToAttribute("atribut", "")) xr.Try(() => o.atribut = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2567);
			if (xr.MoveToAttribute("udalost", "")) xr.Try(() => o.udalost = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2568);
			if (xr.MoveToAttribute("algoritmus", "")) xr.Try(() => o.algoritmus = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2569);
			if (xr.MoveToAttribute("s_hodn_o", "")) xr.Try(() => o.s_hodn_o = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2570);
			if (xr.MoveToAttribute("t_hodn_o", "")) xr.Try(() => o.t_hodn_o = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2585);
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int xr_d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.IsElement("s1", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.s1 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2600);
				if (xr.IsElement("s2", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.s2 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2601);
				if (xr.IsElement("s3", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.s3 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2602);
				if (xr.IsElement("s4", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.s4 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2603);
				if (xr.IsElement("s5", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.s5 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2604);
				if (xr.IsElement("s6", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.s6 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2605);
				if (xr.IsElement("s7", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.s7 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2606);
				if (xr.IsElement("s8", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.s8 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2607);
				if (xr.IsElement("interpret_g_z", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.interpret_g_z = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2967);;
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2543 });
					while (xr.Read() && xr.Depth != xr_d);
				}
			} else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static skala Deserialize(Stream sr, string path = null) {
			using (var xr = Xsd.XmlReaderEx.Create(sr, null, path)) {
				skala o = null;
				try {
					o = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e) { xr.AddException(e); }				
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static skala Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static skala DeserializeFromFile(string path) {
			using (var sr = File.OpenRead(path)) return Deserialize(sr);
		}
		public static async Task<skala> DeserializeFromFileAsync(string path) {
			using (MemoryStream ms = new MemoryStream())
			using (FileStream fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return skala.Deserialize(ms);
			}
		}

		public static bool CanDeserialize(Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		#region __Parent
		/// <summary>
		/// Gets or sets backlink to instance, that contains this instance as a field. DataType: Required
		/// </summary>
		[Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:skala:__Parent")]
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
			get { return _W__Parent; } 
			set { _W__Parent = value; } 
		}
		private object _W__Parent;
		#endregion

		#region CopyTo
		public skala CopyTo(skala dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;			
		}
		public object Clone() {
			return CopyTo(new skala(), new MappingContext());
		}
		public skala CopyToAtomic(skala dest) {
			dest.s1 = this.s1;
			dest.s2 = this.s2;
			dest.s3 = this.s3;
			dest.s4 = this.s4;
			dest.s5 = this.s5;
			dest.s6 = this.s6;
			dest.s7 = this.s7;
			dest.s8 = this.s8;
			dest.interpret_g_z = this.interpret_g_z;
			dest.formrm = this.formrm;
			dest.typ = this.typ;
			dest.atribut = this.atribut;
			dest.udalost = this.udalost;
			dest.algoritmus = this.algoritmus;
			dest.s_hodn_o = this.s_hodn_o;
			dest.t_hodn_o = this.t_hodn_o;
			return dest;
		}
		#endregion
		#region ToNode
		public override Node ToNode(Node _n = null, Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new Util.MappingContextBase();
			if (_n == null) _n = new Node() { Name = "skala" };
			Node __n;
			if (ctx.TryGetNode(this, out __n)) {
				_n.AddChildrenFromTypeNode(__n);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
		#endregion
	}
	#endregion
	#region vrf
	/// <summary>
	/// Čiselník volitelných hodnot (distractors)
	/// </summary>
	[Util.Field(NodeUri = "http://tempuri.org/ds032002:vrf", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class vrf : _vrfType, Util.INativeSerializable, Xsd.IValidatable, Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
		
		public override void Serialize(System.Xml.XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("vrf", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static vrf Deserialize(Xsd.XmlReaderEx xr) {
			if (!CanDeserialize(xr, "vrf", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:vrf'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2267 });
			if (xr.MoveToFirstAttribute()) {
				var allowed_attributes = new HashSet<string>() {":s_hodn_ko"};
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!allowed_attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2267 });
				} while (xr.MoveToNextAttribute());
			}
			var o = new vrf();
			if (xr.MoveToAttribute("s_hodn_ko", "")) xr.Try(() => o.s_hodn_ko = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2275);
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int xr_d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002")) o.nazvy = nazvy.Deserialize(xr);
				if (xr.IsElement("hodnota_kod", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.hodnota_kod = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2963);
				if (xr.IsElement("hodnota_text", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.hodnota_text = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2964);
				if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2980);;
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2267 });
					while (xr.Read() && xr.Depth != xr_d);
				}
			} else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static vrf Deserialize(Stream sr, string path = null) {
			using (var xr = Xsd.XmlReaderEx.Create(sr, null, path)) {
				vrf o = null;
				try {
					o = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e) { xr.AddException(e); }				
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static vrf Deserialize(string s) {
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static vrf DeserializeFromFile(string path) {
			using (var sr = File.OpenRead(path)) return Deserialize(sr);
		}
		public static async Task<vrf> DeserializeFromFileAsync(string path) {
			using (MemoryStream ms = new MemoryStream())
			using (FileStream fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return vrf.Deserialize(ms);
			}
		}

		public static bool CanDeserialize(Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		#region __Parent
		/// <summary>
		/// Gets or sets backlink to instance, that contains this instance as a field. DataType: Required
		/// </summary>
		[Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:vrf:__Parent")]
#if !SILVERLIGHT
        [XmlIgnore]
#endif
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
			get { return _W__Parent; } 
			set { _W__Parent = value; } 
		}
		private object _W__Parent;
		#endregion

		#region CopyTo
		public vrf CopyTo(vrf dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (nazvy != null) dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvy>(nazvy), ctx); else dest.nazvy = null;
			ctx.AfterCopy(this, dest);
			return dest;			
		}
		public object Clone() {
			return CopyTo(new vrf(), new MappingContext());
		}
		public vrf CopyToAtomic(vrf dest) {
			dest.hodnota_kod = this.hodnota_kod;
			dest.hodnota_text = this.hodnota_text;
			dest.pozn = this.pozn;
			dest.s_hodn_ko = this.s_hodn_ko;
			return dest;
		}
		#endregion
		#region ToNode
		public override Node ToNode(Node _n = null, Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new Util.MappingContextBase();
			if (_n == null) _n = new Node() { Name = "vrf" };
			Node __n;
			if (ctx.TryGetNode(this, out __n)) {
				_n.AddChildrenFromTypeNode(__n);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
		#endregion
	}
	#endregion
}
