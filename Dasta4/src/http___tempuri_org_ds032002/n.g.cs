using System;
namespace Dasta4.http___tempuri_org_ds032002 {
	/// <summary>
	/// 
	/// <para>Údaje o zaměstnání</para></summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:n", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class n : global::Dasta4.http___tempuri_org_ds032002._nType {
		private object _parent;
		public override void Serialize(global::System.Xml.XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("n", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#region DESERIALIZER
		public static new n Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			if(!CanDeserialize(xr, "n", "http://tempuri.org/ds032002"))
				xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:n'", xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=778 });

			if(xr.MoveToFirstAttribute()) {
				var expectedAttributes = new global::System.Collections.Generic.HashSet<string>{":zam_text", ":klas_zam", ":rod_stav", ":narodnost", ":vzdelani", ":dat_ab"};
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=778 });
				} while(xr.MoveToNextAttribute());
			}
			var o = new n();
			if(xr.MoveToAttribute("zam_text", ""))
				xr.Try(new global::System.Action(() => o.zam_text = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 780); //zam_text

			if(xr.MoveToAttribute("klas_zam", ""))
				xr.Try(new global::System.Action(() => o.klas_zam = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 781); //klas_zam

			if(xr.MoveToAttribute("rod_stav", ""))
				xr.Try(new global::System.Action(() => o.rod_stav = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 797); //rod_stav

			if(xr.MoveToAttribute("narodnost", ""))
				xr.Try(new global::System.Action(() => o.narodnost = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 809); //narodnost

			if(xr.MoveToAttribute("vzdelani", ""))
				xr.Try(new global::System.Action(() => o.vzdelani = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 825); //vzdelani

			if(xr.MoveToAttribute("dat_ab", ""))
				xr.Try(new global::System.Action(() => o.dat_ab = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 840); //dat_ab

			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				int d2c0 = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=778 });
					while(xr.Read() && xr.Depth != d2c0);
				}
			}
			else xr.ObjectParsingStart(o);

			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// 
		/// <para>Údaje o zaměstnání</para></summary>
		public static new n Deserialize(global::System.IO.Stream sr, string path = null) {
			using(var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				n retval = null;
				try {
					retval = Deserialize(xr);
					if(!xr.EOF)
						xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return retval;
			}
		}

		/// <summary>
		/// 
		/// <para>Údaje o zaměstnání</para></summary>
		public static new n Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// 
		/// <para>Údaje o zaměstnání</para></summary>
		public static new n DeserializeFromFile(string path) {
			using(System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
				return Deserialize(fileStream);
			}
		}

		/// <summary>
		/// 
		/// <para>Údaje o zaměstnání</para></summary>
		public static async System.Threading.Tasks.Task<n> DeserializeFromFileAsync(string path) {
			using(var ms = new System.IO.MemoryStream())
			using(System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
				await fileStream.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public new static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		#endregion
		#region PROPERTIES
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:n:__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore()]
		public object __Parent {
			get { return _parent; }
			set { _parent = value; }
		}
		#endregion
		#region COPY
		public new n CopyTo(n dest, global::obvaRel.Util.MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public new object Clone() {
			return CopyTo(new n(), new global::obvaRel.Util.MappingContext());
		}
		public n CopyToAtomic(n dest) {
			dest.zam_text = zam_text;
			dest.klas_zam = klas_zam;
			dest.rod_stav = rod_stav;
			dest.narodnost = narodnost;
			dest.vzdelani = vzdelani;
			dest.dat_ab = dat_ab;
			return dest;
		}
		#endregion
		public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if(ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new global::obvaRel.Xsd.Node { Name = "n" };
			global::obvaRel.Xsd.Node nd;
			if(ctx.TryGetNode(this, out nd)) {
				_n.AddChildrenFromTypeNode(nd);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
