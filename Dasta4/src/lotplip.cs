/*
 * Reads and writes the lotplip XML element: its attributes become scalar properties on the base
 * type, and consecutive VETA child elements become a BindingList of lotplipVetaType. Parsing goes
 * through an XmlReaderEx that records problems and keeps going. The stream overload then checks
 * that the whole input was read and throws the recorded problems together. Copying, cloning and
 * node conversion all take a shared context, which lets a destination or node already seen be
 * reused rather than built again.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

using System.Runtime.Serialization;
using System.Threading.Tasks;

using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;

namespace Dasta4
{
	[System.Runtime.Serialization.DataContractAttribute(Name="lotplip", Namespace="")]
	[FieldAttribute(NodeUri = "lotplip", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public  class lotplip : _lotplipType
	, obvaRel.Xsd.IVersioned<lotplip>, System.ICloneable
	{
		/// <summary>
		/// Backing field for __Parent; in this class only the property reads or writes it.
		/// </summary>
		object f_Parent;

		public override void Serialize(XmlWriter xw)
		 {
			base.Serialize(xw);
		}
 

		#region boilerplate code
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("lotplip", ""); 
			Serialize(xw);
			xw.WriteEndElement();
		}



		public static  lotplip Deserialize(XmlReaderEx xr) {
			// A wrong element name is recorded, not thrown, and parsing goes on from the current
			// node.
			if (!CanDeserialize(xr, "lotplip", "")) xr.AddException(new UnexpectedNodeException("':lotplip'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 409});

			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace URI plus ":" plus local name; these attributes have no
				// namespace, so "uzivatel" becomes ":uzivatel".
				var allowedAttrs = new HashSet<string>{":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
				do 
				{
					// Namespace declarations and xsi attributes always pass; any other unknown
					// attribute is recorded but still left in place.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
					 && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
					 && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						 xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 409 });
				} while (xr.MoveToNextAttribute());
			}
			var o = new lotplip();
			// Each attribute is read only if present; if Try catches a failed parse, it is
			// recorded with the schema line and the property keeps its default.
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Moves back from the attributes to the element, so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag, used to skip forward to the matching end tag after an
				// error.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				{ var l = new BindingList<lotplipVetaType>();
				// Stops at the first node that is not a VETA element; the list is assigned even
				// when empty.
				while (lotplipVetaType.CanDeserialize(xr, "VETA", "")) {
					l.Add( lotplipVetaType.Deserialize(xr));
				}
				o.VETA = l;
				}

				// Leftover content is recorded and skipped by reading until the reader is back at
				// the start depth, which is the end tag.
				if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 409 }); while (xr.Read() && xr.Depth != d); }

			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or the self-closing tag, so the caller sees the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}



		public static  lotplip Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				lotplip o = null;
				try {
					o = Deserialize(xr);
					// Content after the root element leaves EOF false and is recorded.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					// An exception that escapes parsing joins the recorded ones instead of leaving
					// directly.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static  lotplip Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static  lotplip DeserializeFromFile(string path) {
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static  async Task<lotplip> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				// The file is buffered into memory asynchronously; parsing itself then runs
				// synchronously.
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}


		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Only element nodes match; the name and namespace must both be equal.
			return xr.NamespaceURI == ns
			    && xr.LocalName == localName
			    && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// The cast throws for a non-null value that is not a lotplip.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lotplip)newVersion); }
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lotplip newVersion) {
			return base.GetActions(ctx, newVersion);
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "lotplip:__Parent")]
		public object __Parent
		{
			get { return this.f_Parent;}
			set { this.f_Parent = value;}
		}

		

		public lotplip CopyTo(lotplip dest, MappingContext ctx)
		{
			// A destination already registered in this context is returned as is, which stops
			// repeated or cyclic copies.
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			// Each VETA item is copied into an instance the context supplies; a null or empty
			// source list leaves dest.VETA unchanged.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lotplipVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() {
			// Each clone uses a fresh context, so nothing is shared with earlier copies.
			return CopyTo(new lotplip(), new MappingContext());
		}
		/// <summary>
		/// Copies only the scalar attribute values, not VETA or __Parent.
		/// </summary>
		public lotplip CopyToAtomic(lotplip dest)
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
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{Name = "lotplip"};

			// If this object is already mapped in ctx, that node's children are added to _n
			// instead of mapping again.
			if (ctx.TryGetNode(this, out Node n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}

		#endregion
	}
}
