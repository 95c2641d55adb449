using System.Linq;
using obvaRel.Util;

namespace Dasta4
{
	[System.Runtime.Serialization.DataContract(Name = "erizfakt", Namespace = "")]
	[obvaRel.Util.Field(NodeUri = "erizfakt", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class erizfakt : _erizfaktType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<erizfakt>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		private object _SP;

		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("erizfakt", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		///<summary>
		///"erizfakt" node deserialization
		///</summary>
		public static erizfakt Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if(!CanDeserialize(xr, "erizfakt", ""))
			{
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("':erizfakt'", xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 139});
			}
			if(xr.MoveToFirstAttribute())
			{
				var supported = new System.Collections.Generic.HashSet<string>()
					{":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !supported.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 139});
					}
				} while (xr.MoveToNextAttribute());
			}
			var instance = new erizfakt();
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => instance.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => instance.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => instance.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => instance.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => instance.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => instance.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => instance.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => instance.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => instance.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			xr.MoveToElement();//Moves the Reader to the element containing the current attribute

			if(!xr.IsEmptyElement)
			{
				int elDepth = xr.Depth;
				xr.ObjectParsingStart(instance);
				xr.Read(); // Reads the start tag of the element.

				// UseType for type erizfaktVetaType
				var veta = new System.ComponentModel.BindingList<erizfaktVetaType>();
				while (erizfaktVetaType.CanDeserialize(xr, "VETA", ""))
				{
					veta.Add(erizfaktVetaType.Deserialize(xr));
				}
				instance.VETA = veta;

				if(!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 139});

					while(xr.Read() && xr.Depth != elDepth);
				}
			}
			else xr.ObjectParsingStart(instance);
			xr.Read();
			// Reads past the end tag.
			xr.ObjectParsingEnd(instance);
			return instance;
		}

		public static erizfakt Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				erizfakt instance = null;
				try
				{
					instance = erizfakt.Deserialize(xr);
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return instance;
			}
		}

		public static erizfakt Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
		}

		public static erizfakt DeserializeFromFile(string path)
		{
			using (var stream = System.IO.File.OpenRead(path))
			{
				return Deserialize(stream);
			}
		}

		public async static System.Threading.Tasks.Task<erizfakt> DeserializeFromFileAsync(string path)
		{
			using (var mstream = new System.IO.MemoryStream())
			using (var stream = System.IO.File.OpenRead(path))
			{
				await stream.CopyToAsync(mstream);
				mstream.Position = 0;
				return erizfakt.Deserialize(mstream);
			}
		}


		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (erizfakt) newVersion);
		}

		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, erizfakt newVersion)
		{
			return base.GetActions(ctx, (_erizfaktType) newVersion);
		}

		[System.Xml.Serialization.XmlIgnore]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "erizfakt:__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent
		{
			get => _SP;
			set => _SP = value;
		}


		///<summary>
		/// Copies the content of a erizfakt instance into another
		///</summary>
		///<param name="dest">Destination erizfakt instance</param>
		public erizfakt CopyTo(erizfakt dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			if (this.VETA != null && this.VETA.Any())
				dest.VETA = this.VETA.Select((o) => (erizfaktVetaType)o.CopyTo(ctx.GetInstance<erizfaktVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return this.CopyTo(new erizfakt(), new MappingContext());
		}

		///<summary>
		/// Copies the content of a erizfakt instance's primitive-type properties to another
		///</summary>
		///<param name="dest">Destination erizfakt instance</param>
		public erizfakt CopyToAtomic(erizfakt dest)
		{
			dest.dat_gen = this.dat_gen;
			dest.cas_gen = this.cas_gen;
			dest.ver_nclp = this.ver_nclp;
			dest.ver_ds = this.ver_ds;
			dest.uzivatel = this.uzivatel;
			dest.cis_klic = this.cis_klic;
			dest.e_vsid = this.e_vsid;
			dest.e_vsname = this.e_vsname;
			dest.e_vsverid = this.e_vsverid;
			return dest;
		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "erizfakt" };
			obvaRel.Xsd.Node _typeNode;
			if (ctx.TryGetNode(this, out _typeNode))
			{
				_n.AddChildrenFromTypeNode(_typeNode);
				return _n;
			}
			else return base.ToNode(_n, ctx);
		}

}
}
