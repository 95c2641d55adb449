/*
 * Reads and writes the typ_anam XML element and copies its values between instances.
 * Deserialize(XmlReaderEx) checks the element name, reports unknown attributes, reads nine known
 * attributes and then a run of VETA child elements. Problems are recorded on the reader with
 * AddException instead of stopping the parse. The stream, string and file overloads wrap that
 * method and call ThrowExceptionsIfAny once parsing ends. CopyTo copies attribute values through
 * CopyToAtomic and copies each VETA item through a shared MappingContext, which stops an instance
 * from being copied twice.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using xsd = obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4 {
	[DataContract(Name = "typ_anam", Namespace = "")]
	[obvaRel.Util.FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "typ_anam")]
	public class typ_anam: _typ_anamType, INativeSerializable, IValidatable, IVersioned<typ_anam>, IProcessActions, global::obvaRel.Xsd.ITree {

		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("typ_anam", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static typ_anam Deserialize(XmlReaderEx xr)
		{
			// A name or namespace mismatch is only recorded, and parsing goes on with the current
			// node.
			if (!CanDeserialize(xr, "typ_anam", ""))
				xr.AddException(new UnexpectedNodeException("':typ_anam'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 697 });

			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name, and these attributes have no
				// namespace. For example, a plain attribute foo gives ":foo", which is not in the
				// set, so it is reported.
				HashSet<string> ignoredAttributes = new HashSet<string> { { ":dat_gen" }, { ":cas_gen" }, { ":ver_nclp" }, { ":ver_ds" }, { ":uzivatel" }, { ":cis_klic" }, { ":e_vsid" }, { ":e_vsname" }, { ":e_vsverid" } };
				do
				{
					// Namespace declarations and xsi attributes are never reported as unexpected.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !ignoredAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException((new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 697 }));
				} while (xr.MoveToNextAttribute());
			}
			typ_anam o = new typ_anam();
			// Each parse runs inside xr.Try, which is given the schema path and line of that
			// attribute.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = xsd.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = xsd.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Moves back from the last attribute to the element, so that IsEmptyElement and Read
			// act on the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The start depth is kept so the recovery loop below can skip forward to this
				// element's end tag.
				int _d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				var vETA = new BindingList<typ_anamVetaType>();
				// Reads consecutive VETA elements and stops at the first node that is not one, so
				// VETA ends up as an empty list when there are none.
				while (typ_anamVetaType.CanDeserialize(xr, "VETA", ""))
				{
					vETA.Add(typ_anamVetaType.Deserialize(xr));
				}
				o.VETA = vETA;

				// Any leftover content is reported, and the reader then advances until its depth
				// returns to _d, which is the matching end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 697 });
					while (xr.Read() && xr.Depth != _d) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the caller's reader sits on the next
			// node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static typ_anam Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				typ_anam o = null;
				try
				{
					o = typ_anam.Deserialize(xr);
					// Content after the root element is reported as not fully parsed.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// Errors thrown during parsing join the recorded ones, so all of them surface
					// together at ThrowExceptionsIfAny.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static typ_anam Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before being parsed from memory.
			return typ_anam.Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
		}

		public static typ_anam DeserializeFromFile(string path)
		{
			using (var sr = System.IO.File.OpenRead(path)) {
				return typ_anam.Deserialize(sr, null);
			}
		}

		public async static System.Threading.Tasks.Task<typ_anam> DeserializeFromFileAsync(string path)
		{
			// The file is copied into memory asynchronously, and only the parse itself runs
			// synchronously.
			using (var sr = new System.IO.MemoryStream())
			{
				using (var fr = System.IO.File.OpenRead(path)) {
					await fr.CopyToAsync(sr);
				}
				sr.Position = 0; // reset position in stream
				return typ_anam.Deserialize(sr, null);
			}
		}

		/// <summary>
		/// Matches only an element node whose local name and namespace both equal the given values.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return
				xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == System.Xml.XmlNodeType.Element
			;         
		}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			// The cast throws InvalidCastException when newVersion is a different non-null type.
			return GetActions(ctx, (typ_anam)newVersion);
		}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, typ_anam newVersion) {
			return base.GetActions(ctx, newVersion);
		}

		[NotMapped]
		[DataMember(Name="__Parent")]
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri = "typ_anam:__Parent")]
		public object __Parent { get; set; }

		public typ_anam CopyTo(typ_anam dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest; // this class instance has already been copied, prevent circular references
			this.CopyToAtomic(dest);
			// When the source VETA is null or empty, dest.VETA is left as it was.
			if(this.VETA !=  null && VETA.Any())
				dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// Each clone uses a new MappingContext, so no instances are shared with other copies.
			return this.CopyTo(new typ_anam(), new MappingContext());
		}

		/// <summary>
		/// Copies only the nine attribute values; the VETA collection is handled by CopyTo.
		/// </summary>
		public typ_anam CopyToAtomic(typ_anam dest) {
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

		public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new obvaRel.Xsd.Node { Name = "typ_anam" };
			global::obvaRel.Xsd.Node tmp;
			// When this instance already has a node, its children are added to _n instead of the
			// base building them again.
			if(ctx.TryGetNode(this, out tmp)) {
				_n.AddChildrenFromTypeNode(tmp);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}

	}
}
#region DS header
#pragma warning disable
#endregion
