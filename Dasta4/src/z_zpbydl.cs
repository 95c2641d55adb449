using System.Linq;
using obvaRel.Util;

namespace Dasta4
{

	[global::System.Runtime.Serialization.DataContractAttribute(Name="z_zpbydl", Namespace="")]
	[global::obvaRel.Util.FieldAttribute(NodeUri="z_zpbydl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class z_zpbydl: _z_zpbydlType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<z_zpbydl>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.ITree
	{
 	#region Serialization methods
		/// <summary>
		///		Serializes the content of the element into the XML writer.
		/// </summary>
		public override void Serialize(global::System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		/// <summary>
		///		Serializes the element inside an existing XML element. The current element node will be created by this method.
		/// </summary>
		public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("z_zpbydl", "");

			Serialize(xw);

			xw.WriteEndElement();
		}
	#endregion


	#region Deserialization methods
		/// <summary>
		///		Performs deserialization of z_zpbydl from XML reader xr, which must be valid XML and should be positioned on node z_zpbydl or its prefix.
		/// </summary>
		public static global::Dasta4.z_zpbydl Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{
			// A node with the wrong name or namespace is recorded as an error rather than thrown,
			// and parsing goes on so that all problems are collected in one pass.
			if (!CanDeserialize(xr, "z_zpbydl", ""))
				xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("':z_zpbydl'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=859 });

			if (xr.MoveToFirstAttribute())
			{
				// This set must list the same attributes that are read below, or a valid attribute
				// will be reported as unexpected.
				var processed = new global::System.Collections.Generic.HashSet<string>(new string[] { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" }); ;
				do
				{
					// Namespace declarations and xsi attributes such as type or nil are always
					// allowed. Any other attribute must match an entry in the set above, keyed as
					// namespace plus ":" plus local name, for example ":ver_ds" for an attribute
					// with no namespace.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !processed.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=859 });
				} while (xr.MoveToNextAttribute());
			}

			global::Dasta4.z_zpbydl o = new z_zpbydl();
			// Each attribute is parsed inside Try, so one bad value is recorded against its schema
			// line and the remaining attributes are still read. A missing attribute leaves the
			// property at its default.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// The empty-element test below needs the reader back on the element, not on an
			// attribute.
			xr.MoveToElement(); //Moves the reader back to the element node.

			if (!xr.IsEmptyElement)
			{
				// The start depth is kept so that, after an error, the loop below can skip forward
				// to this element's own end tag.
				int d0 = xr.Depth;
				// ObjectParsingStart is called on both branches, so it always pairs with the
				// ObjectParsingEnd call that follows the final Read.
				xr.ObjectParsingStart(o);
				xr.Read();

				// VETA is always replaced, even when no VETA children are present, so a non-empty
				// element ends up with an empty list rather than null.
				var newObjs = new global::System.ComponentModel.BindingList<global::Dasta4.z_zpbydlVetaType>();
				// The loop reads only consecutive VETA elements. The first other node ends it, and
				// that node is then checked as the expected end tag.
				while (global::Dasta4.z_zpbydlVetaType.CanDeserialize(xr, "VETA", ""))
				{
					global::Dasta4.z_zpbydlVetaType newObj = global::Dasta4.z_zpbydlVetaType.Deserialize(xr);
					newObjs.Add(newObj);
				}
				o.VETA = newObjs;

				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=859 });
					// Any leftover content is skipped up to the end tag at the start depth, so the
					// caller's reader ends up in the right place.
					while (xr.Read() && (xr.Depth != d0))
					{
						// let's read till the end of current element
					}
				}
			}
			else
				xr.ObjectParsingStart(o);
			// This step moves past the end tag, or past a self-closing element, so the reader is
			// left on the next sibling.
			xr.Read(); // Moves XmlReader to the next element.
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		///		Performs deserialization from given XML stream as UTF8 encoded. The stream must be a valid UTF8-encoded XML strream, which  should be positioned on node z_zpbydl or its prefix.
		/// </summary>
		public static global::Dasta4.z_zpbydl Deserialize(global::System.IO.Stream sr, string path=null)
		{
			using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				global::Dasta4.z_zpbydl retObj = null;
				// Any thrown error is added to the reader's list. ThrowExceptionsIfAny then
				// reports it together with the recorded ones, so the caller gets one failure with
				// every problem in it.
				try
				{
					retObj = Deserialize(xr);
					// Content left after the root element counts as an error, even when the root
					// itself parsed cleanly.
					if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (global::System.Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return retObj;
			}
		}

		/// <summary>
		///		Performs deserialization from string (not filepath!) as UTF-8 encoded. The string must be a valid XML string, which  should be positioned on node z_zpbydl or its prefix.
		/// </summary>
		public static global::Dasta4.z_zpbydl Deserialize(string s)
		{
			return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		///		Performs read the whole file synchronously and then process the contents.
		/// </summary>
		public static global::Dasta4.z_zpbydl DeserializeFromFile(string path)
		{
			using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		/// <summary>
		///		Performs read the whole file asynchronously and then process the contents.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<global::Dasta4.z_zpbydl> DeserializeFromFileAsync(string path)
		{
			using (var ms = new global::System.IO.MemoryStream())
			using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path))
			{
				// The whole file is loaded into memory first, because the parse itself runs
				// synchronously.
				await fs.CopyToAsync(ms);
				// The position must be rewound, or the reader would start at the end of the copied
				// data.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		///		Checks whether current node corresponds to the xr (node name and type) and therefore can be deserialized.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == global::System.Xml.XmlNodeType.Element));
		}
		#endregion


	#region Action methods
		/// <summary>
		/// 	Actions for document "z_zpbydl"
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (global::Dasta4.z_zpbydl)newVersion);
		}

		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4.z_zpbydl newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
		#endregion

	#region Properties and methods for MappingContext - mapping between corresponding objects of two different versions or schemas
		public global::Dasta4.z_zpbydl CopyTo(global::Dasta4.z_zpbydl dest, global::obvaRel.Util.MappingContext ctx)
		{
			// If this destination was already handled in this context, it is returned at once.
			// That stops shared or cyclic references from being copied twice or recursing without
			// end.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// The context hands out the destination for each source item, so an item that appears
			// in several places maps to a single copy. An empty or null source list leaves
			// dest.VETA unchanged.
			if (VETA != null && VETA.Any<global::Dasta4.z_zpbydlVetaType>()) dest.VETA = VETA.Select<global::Dasta4.z_zpbydlVetaType, global::Dasta4.z_zpbydlVetaType>(o => o.CopyTo(ctx.GetInstance<global::Dasta4.z_zpbydlVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// This is a deep copy, built through a fresh mapping context.
		/// </summary>
		public object Clone() { return CopyTo(new global::Dasta4.z_zpbydl(), new global::obvaRel.Util.MappingContext()); }

		public z_zpbydl CopyToAtomic(z_zpbydl dest)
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

	#region Properties and methods for `ITree` interface
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::obvaRel.Util.FieldAttribute(NodeUri="z_zpbydl:__Parent", Required=true, Optional=false)]
		[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get; set; }
		#endregion


 	#region Serialization to Node
		public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "z_zpbydl" };
			global::obvaRel.Xsd.Node n0;
			// An object already turned into a node in this context reuses that node's children
			// instead of being converted again.
			if (ctx.TryGetNode(this, out n0))
			{
				_n.AddChildrenFromTypeNode(n0);
				return _n;
			}
			else
				return base.ToNode(_n, ctx);
		}
		#endregion
	}
}
