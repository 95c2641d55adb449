using System;
namespace Dasta4.http___tempuri_org_ds032002 {
	/// <summary>
	/// 
	/// <para>Pojištěnec</para></summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:p", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class p : global::Dasta4.http___tempuri_org_ds032002._pType {
		private object _parent;
		public override void Serialize(global::System.Xml.XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("p", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#region DESERIALIZER
		public static new p Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			if(!CanDeserialize(xr, "p", "http://tempuri.org/ds032002"))
				xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:p'", xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=752 });

			if(xr.MoveToFirstAttribute()) {
				var expectedAttributes = new global::System.Collections.Generic.HashSet<string>{":ind_oprav_sd", ":dat_ab"};
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=752 });
				} while(xr.MoveToNextAttribute());
			}
			var o = new p();
			if(xr.MoveToAttribute("ind_oprav_sd", ""))
				xr.Try(new global::System.Action(() => o.ind_oprav_sd = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 764); //ind_oprav_sd

			if(xr.MoveToAttribute("dat_ab", ""))
				xr.Try(new global::System.Action(() => o.dat_ab = xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 775); //dat_ab

			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				int d2c0 = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.IsElement("cispoj", "http://tempuri.org/ds032002") && !xr.SkipNill())
					xr.Try(new global::System.Action(() => o.cispoj = xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 2956); //cispoj

				if(xr.IsElement("kodpoj", "http://tempuri.org/ds032002") && !xr.SkipNill())
					xr.Try(new global::System.Action(() => o.kodpoj = xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 2970); //kodpoj

				if(xr.IsElement("typpoj", "http://tempuri.org/ds032002") && !xr.SkipNill())
					xr.Try(new global::System.Action(() => o.typpoj = xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 2996); //typpoj

				if(xr.IsElement("stat_poj", "http://tempuri.org/ds032002") && !xr.SkipNill())
					xr.Try(new global::System.Action(() => o.stat_poj = xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 2992); //stat_poj

				if(xr.IsElement("euro_ide", "http://tempuri.org/ds032002") && !xr.SkipNill())
					xr.Try(new global::System.Action(() => o.euro_ide = xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds032002.xsd", 2960); //euro_ide

				if(global::Dasta4.http___tempuri_org_ds032002.dat_od.CanDeserialize(xr, "dat_od", "http://tempuri.org/ds032002"))
					o.dat_od = global::Dasta4.http___tempuri_org_ds032002.dat_od.Deserialize(xr);
				if(global::Dasta4.http___tempuri_org_ds032002.dat_do.CanDeserialize(xr, "dat_do", "http://tempuri.org/ds032002"))
					o.dat_do = global::Dasta4.http___tempuri_org_ds032002.dat_do.Deserialize(xr);
				if(global::Dasta4.http___tempuri_org_ds032002.a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002"))
					o.a = global::Dasta4.http___tempuri_org_ds032002.a.Deserialize(xr);

				if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=752 });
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
		/// <para>Pojištěnec</para></summary>
		public static new p Deserialize(global::System.IO.Stream sr, string path = null) {
			using(var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				p retval = null;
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
		/// <para>Pojištěnec</para></summary>
		public static new p Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// 
		/// <para>Pojištěnec</para></summary>
		public static new p DeserializeFromFile(string path) {
			using(System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
				return Deserialize(fileStream);
			}
		}

		/// <summary>
		/// 
		/// <para>Pojištěnec</para></summary>
		public static async System.Threading.Tasks.Task<p> DeserializeFromFileAsync(string path) {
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
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:p:__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore()]
		public object __Parent {
			get { return _parent; }
			set { _parent = value; }
		}
		#endregion
		#region COPY
		public new p CopyTo(p dest, global::obvaRel.Util.MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			if(this.dat_od != null) dest.dat_od = this.dat_od.CopyTo(ctx.GetInstance<dat_od>(this.dat_od), ctx); else dest.dat_od = null;
			if(this.dat_do != null) dest.dat_do = this.dat_do.CopyTo(ctx.GetInstance<dat_do>(this.dat_do), ctx); else dest.dat_do = null;
			if(this.a != null) dest.a = this.a.CopyTo(ctx.GetInstance<a>(this.a), ctx); else dest.a = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public new object Clone() {
			return CopyTo(new p(), new global::obvaRel.Util.MappingContext());
		}
		public p CopyToAtomic(p dest) {
			dest.cispoj = cispoj;
			dest.kodpoj = kodpoj;
			dest.typpoj = typpoj;
			dest.stat_poj = stat_poj;
			dest.euro_ide = euro_ide;
			dest.ind_oprav_sd = ind_oprav_sd;
			dest.dat_ab = dat_ab;
			return dest;
		}
		#endregion
		public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if(ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new global::obvaRel.Xsd.Node { Name = "p" };
			global::obvaRel.Xsd.Node nd;
			if(ctx.TryGetNode(this, out nd)) {
				_n.AddChildrenFromTypeNode(nd);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
