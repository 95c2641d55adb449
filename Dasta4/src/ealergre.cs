/*
 * Maps the XML element "ealergre" to an object, reading its nine attributes and a run of VETA
 * child elements and writing it back through the base type's serializer. Reading does not stop at
 * the first problem: each one is added to the reader, and the stream entry point throws them
 * together once parsing ends. Copying walks the graph through a shared MappingContext, which holds
 * each object's copy so that a graph is not copied more than once. ToNode turns the object into a
 * Node tree through the base type.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.IO;
using System.Threading.Tasks;

using obvaRel.Util;

using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;


namespace Dasta4
{
	/// <summary>
	/// Element class for "ealergre"; the attribute fields and VETA list it reads and copies are
	/// declared on _ealergreType.
	/// </summary>
	[FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="ealergre")]
	[DataContractAttribute(Name = "ealergre", Namespace = "")]
	public class ealergre : _ealergreType, INativeSerializable, IValidatable, IVersioned<ealergre>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
	   #region Atrributes

      #region Type __Parent uri='ealergre:__Parent' ns=''
		/// <summary>
		/// Back reference to the enclosing object; Deserialize, CopyTo and CopyToAtomic never set
		/// it.
		/// </summary>
		private object _parent;

      [FieldAttribute(Required=true, Optional=false, NodeUri="ealergre:__Parent")]
      [XmlElement(ElementName="__Parent")]
      [XmlIgnore]
      [DataMember(Name="__Parent")]
      [NotMapped]
      public object __Parent
      {
         get { return _parent; }
         set { _parent = value; }
      }
      #endregion

	   #endregion


	   #region Serialization

		public override void Serialize(XmlWriter xw)
		{
		   base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			// Only the element wrapper is written here; the attributes and content come from the
			// base Serialize.
			xw.WriteStartElement("ealergre", "");
			Serialize(xw);
		   xw.WriteEndElement();
		}

		public static ealergre Deserialize(XmlReaderEx xr)
		{
			// A wrong element is recorded but parsing goes on, so the caller still gets an object.
			if(!CanDeserialize(xr, "ealergre", ""))
				xr.AddException(new UnexpectedNodeException("':ealergre'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=67});


			if(xr.MoveToFirstAttribute())
			{
            // Keys take the form namespace + ":" + local name, so "dat_gen" with no namespace is
            // stored as ":dat_gen".
            HashSet<string> expectedUris = new HashSet<string>{":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};

			   do
			   {
			      // Namespace declarations and xsi attributes are let through; any other attribute
			      // not in the set is reported as unexpected.
			      if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedUris.Contains(xr.NamespaceURI+":"+xr.LocalName))
			         xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=67});
			   } while(xr.MoveToNextAttribute());
			}

			var @dasta4_ealergre = new ealergre();
			if(xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() => {@dasta4_ealergre.dat_gen = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);	// dat_gen
			if(xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() => {@dasta4_ealergre.cas_gen = Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);	// cas_gen
			if(xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() => {@dasta4_ealergre.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);	// ver_nclp
			if(xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() => {@dasta4_ealergre.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);	// ver_ds
			if(xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() => {@dasta4_ealergre.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);	// uzivatel
			if(xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() => {@dasta4_ealergre.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);	// cis_klic
			if(xr.MoveToAttribute("e_vsid", ""))
				xr.Try(() => {@dasta4_ealergre.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);	// e_vsid
			if(xr.MoveToAttribute("e_vsname", ""))
				xr.Try(() => {@dasta4_ealergre.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);	// e_vsname
			if(xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(() => {@dasta4_ealergre.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);	// e_vsverid

			// Moves back from the attributes to the element, so that IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's depth, used later to skip unexpected content up to its own end
				// tag.
				int _d = xr.Depth;
				xr.ObjectParsingStart(@dasta4_ealergre);
				xr.Read();

				// VETA
				var vETA = new BindingList<ealergreVetaType>();
				// Reads VETA elements only while they follow one another; with none, VETA is set
				// to an empty list, not null.
				while(ealergreVetaType.CanDeserialize(xr, "VETA", ""))
				{
					vETA.Add(ealergreVetaType.Deserialize(xr));
				}
				@dasta4_ealergre.VETA = vETA;
				// Anything other than the end tag after the VETA run is reported, then skipped
				// until the reader is back at depth _d.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=67});
					while(xr.Read() && xr.Depth != _d);
				}

			}
			else
				xr.ObjectParsingStart(@dasta4_ealergre);
			// Moves past the end tag, or past the element itself when it is self-closing.
			xr.Read();

			xr.ObjectParsingEnd(@dasta4_ealergre);
			return @dasta4_ealergre;
		}

		public static ealergre Deserialize(Stream sr, string path = null)
		{
		   using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				ealergre @dasta4_ealergre = null;
				try
				{
					@dasta4_ealergre = ealergre.Deserialize(xr);
					// A complete parse leaves the reader at EOF; any content after the root
					// element counts as an error.
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// Errors are added to the reader, not rethrown, so that ThrowExceptionsIfAny
					// reports them together with the ones found during parsing.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return @dasta4_ealergre;
			}
		}

		public static ealergre Deserialize(string s)
		{
			return ealergre.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static ealergre DeserializeFromFile(string path)
		{
			using(var sr = File.OpenRead(path))
				return ealergre.Deserialize(sr, path: null);
		}

		public static async Task<ealergre> DeserializeFromFileAsync(string path)
		{
			// The whole file is read into memory asynchronously, and then parsed synchronously
			// from memory.
			using (MemoryStream sr = new MemoryStream())
			using (FileStream fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(sr);
				sr.Position = 0;
				return ealergre.Deserialize(sr);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Match requires the same namespace, the same local name and an element node.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws InvalidCastException for a non-ealergre value; null passes through.
			return GetActions(ctx, (ealergre)newVersion);
		}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ealergre newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
      #endregion


	   #region Copy related

		#region ICloneable implementation
		public ealergre CopyTo(ealergre dest, MappingContext ctx)
		{
			// When dest is already in the set, this object has been copied there before, so it is
			// returned without copying again.
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// Each VETA item goes to the instance the context keeps for it; a null or empty VETA
			// leaves dest.VETA unchanged.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o=> o.CopyTo(ctx.GetInstance<ealergreVetaType>(o), ctx)).ToBindingList();
         ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// Each Clone uses a new context, so clones share no instances.
			return CopyTo(new ealergre(), new MappingContext());
		}

		/// <summary>
		/// Copies only the scalar attributes; VETA and __Parent are left alone.
		/// </summary>
		public ealergre CopyToAtomic(ealergre dest)
		{
			dest.dat_gen = dat_gen;
			dest.cas_gen = cas_gen;
			dest.ver_nclp = ver_nclp;
			dest.ver_ds = ver_ds;
			dest.uzivatel = uzivatel;
			dest.cis_klic = cis_klic;
			dest.e_vsid = e_vsid;
			dest.e_vsname = e_vsname;
			dest.e_vsverid = e_vsverid;
			return dest;
		}
		#endregion

		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node { Name = "ealergre"};
			Node tn;
			// An object already mapped in ctx has that node's children added here, rather than
			// being converted a second time.
			if(ctx.TryGetNode(this, out tn))
			{
				_n.AddChildrenFromTypeNode(tn);
				return _n;
			}

			else
				return base.ToNode(_n, ctx);
		}
		#endregion
	}
}
