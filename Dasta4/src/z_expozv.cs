using System.Linq;
using obvaRel.Util;

namespace Dasta4
{
	[System.Runtime.Serialization.DataContractAttribute(Name = "z_expozv", Namespace ="")]
	[obvaRel.Util.FieldAttribute(NodeUri = "z_expozv", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class z_expozv : _z_expozvType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<z_expozv>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		#region Serialization/Deserialization

		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>
		///  Serializes this instance to XML element 'z_expozv'.
		/// </summary>
		/// <param name="xw">The <see cref="XmlWriter">System.Xml.XmlWriter</see> to write XML to.</param>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("z_expozv", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		///  Deserializes instance of <see cref="z_expozv"/> from XML using specified <see cref="obvaRel.Xsd.XmlReaderEx"/> reader.
		/// </summary>
		public static new z_expozv Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			const string xsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
			// A wrong root element is only recorded. Parsing goes on so that every error is
			// gathered before ThrowExceptionsIfAny reports them together.
			if (!CanDeserialize(xr, "z_expozv", ""))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("':z_expozv'", xr) { XsdPath = xsdFile, XsdLineNr = 805 });
			if (xr.MoveToFirstAttribute())
			{
				var knownAttributes = new System.Collections.Generic.HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
				do
				{
					// Namespace declarations and xsi: attributes are skipped. Any other attribute
					// is checked by its "namespace:localname" key, so an unprefixed attribute keys
					// as ":name". Unknown ones are recorded as errors and do not stop parsing.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = xsdFile, XsdLineNr = 805 });
				} while (xr.MoveToNextAttribute());
			}
			var o = new z_expozv();
			// A value that fails to parse is recorded by Try against its schema line, and the
			// field keeps its default. One bad attribute does not abort the record.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(new System.Action(() => { o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }), xsdFile, 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(new System.Action(() => { o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()); }), xsdFile, 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(new System.Action(() => { o.ver_nclp = xr.ReadContentAsString(); }), xsdFile, 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(new System.Action(() => { o.ver_ds = xr.ReadContentAsString(); }), xsdFile, 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(new System.Action(() => { o.uzivatel = xr.ReadContentAsString(); }), xsdFile, 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(new System.Action(() => { o.cis_klic = xr.ReadContentAsString(); }), xsdFile, 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(new System.Action(() => { o.e_vsid = xr.ReadContentAsString(); }), xsdFile, 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(new System.Action(() => { o.e_vsname = xr.ReadContentAsString(); }), xsdFile, 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(new System.Action(() => { o.e_vsverid = xr.ReadContentAsString(); }), xsdFile, 877);
			// Returns from the attribute list to the element so that IsEmptyElement and Read act
			// on the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Records the element's own depth. After an unexpected child, the skip loop reads
				// until it comes back to this depth, which lands on the matching end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var veta = new System.ComponentModel.BindingList<z_expozvVetaType>();
				// Only consecutive VETA elements are consumed. The first node of any other kind or
				// name ends the list, and VETA is assigned even when the list is empty.
				while (z_expozvVetaType.CanDeserialize(xr, "VETA", ""))
					veta.Add(z_expozvVetaType.Deserialize(xr));
				o.VETA = veta;
				// Anything left before the end tag is out of schema order. It is recorded once and
				// the rest of the content is skipped.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = xsdFile, XsdLineNr = 805 });
					while (xr.Read() && xr.Depth != depth)
					{
					}
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element, so that the caller's
			// reader sits on the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		///  Deserializes instance of <see cref="z_expozv"/> from <see cref="System.IO.Stream">Stream</see>.
		/// </summary>
		public static new z_expozv Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				var res = (z_expozv)null;
				try
				{
					res = Deserialize(xr);
					// Content remaining after the root counts as an error, so trailing nodes are
					// not silently ignored.
					if (!xr.EOF)
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception ex)
				{
					// A thrown exception joins the collected ones instead of escaping on its own,
					// so all problems surface through one throw.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				// This is reached only when no exception was collected, since ThrowExceptionsIfAny
				// comes first.
				return res;
			}
		}

		/// <summary>
		///  Deserializes instance of <see cref="z_expozv"/> from string.
		/// </summary>
		public static new z_expozv Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes. An XML declaration naming another encoding may
			// therefore disagree with the actual bytes.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		///  Deserializes instance of <see cref="z_expozv"/> from file.
		/// </summary>
		public static new z_expozv DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs, null);
		}

		/// <summary>
		///  Deserializes instance of <see cref="z_expozv"/> from file asynchronously.
		/// </summary>
		public static async new System.Threading.Tasks.Task<z_expozv> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				// The whole file is buffered in memory asynchronously, and parsing then runs
				// synchronously on that copy.
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		///  Tests if reader is positioned on the element <see cref="z_expozv"/> that can be deserialized.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		#endregion

		#region IProcessActions

		public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (z_expozv)newVersion); }

		/// <summary>
		/// Vrací posloupnost akcí pro upgrade tohoto objektu na novější, definovaný v <paramref name="newVersion">newVersion</paramref>.
		/// </summary>
		public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, z_expozv newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
		#endregion

		#region Value mapping (Dasta4) 


		/// <summary>
		/// Parent coposite model or type.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.FieldAttribute(
			Required = true,
			Optional = false,
			NodeUri = "z_expozv:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		public new object __Parent { get; set; }

		#endregion

		#region IDeepCloneable

		/// <summary>
		/// Copies all the values recursively to another <see cref="z_expozv"></see> instance.
		/// </summary>
		public new z_expozv CopyTo(z_expozv dest, MappingContext ctx)
		{
			// Returns early if dest was already visited in this context. This stops cycles and
			// repeated copying of shared instances.
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			if (VETA != null && VETA.Any())
				dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<z_expozvVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Clones all the values recursively into new instance.
		/// </summary>
		public new object Clone()
		{
			return this.CopyTo(new z_expozv(), new MappingContext());
		}

		/// <summary>
		/// Copies all the atomic values (excluding references and collections) to another <see cref="z_expozv"></see> instance.
		/// </summary>
		public new z_expozv CopyToAtomic(z_expozv dest)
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
		#endregion

		#region Node tree representation

		/// <summary>
		/// Adds node tree representation of the instance. Node is used for runtime transformations.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "z_expozv" };
			obvaRel.Xsd.Node type;
			// A node already mapped for this instance is reused by adding its children. This
			// avoids rebuilding the node, or recursing forever, on shared or cyclic references.
			if (ctx.TryGetNode(this, out type))
			{
				_n.AddChildrenFromTypeNode(type);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}

		#endregion

	}
}
