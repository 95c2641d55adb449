/*
 * Maps the evztah XML element to and from an object. The reader-based Deserialize checks the
 * element name and reports any attribute outside the nine known ones. It then reads each known
 * attribute into a property and collects consecutive VETA children into a list. Problems are
 * recorded on the reader rather than thrown. The stream, string and file overloads wrap that
 * method and call ThrowExceptionsIfAny at the end. CopyTo deep-copies the object through a
 * MappingContext that tracks destinations, and ToNode builds a tree node from a mapped type node
 * or defers to the base type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	[obvaRel.Util.Field(NodeUri = @"evztah", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name = @"evztah", Namespace = @"")]
	public class evztah
	:	_evztahType
		, INativeSerializable
		, IValidatable
		, IVersioned<evztah>
		, IProcessActions
		, ITree
	{
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("evztah" , "");

			this.Serialize(xw);

			xw.WriteEndElement();
		}

		public static evztah Deserialize(XmlReaderEx xr)
		{
			// When the reader is not on an evztah element in the empty namespace, the mismatch is
			// only recorded and parsing goes on.
			if(!CanDeserialize(xr, @"evztah" , @""))
			{
				xr.AddException(new UnexpectedNodeException("':evztah'", xr)
					{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" , XsdLineNr = 184 });
			}

			HashSet<string> attrNames_evztah;

			if(xr.MoveToFirstAttribute()) {
			// Entries are namespace, colon, local name; unqualified attributes have an empty
			// namespace, so ":dat_gen" matches a plain dat_gen. Namespace declarations and xsi
			// attributes are exempt from the check below.
			attrNames_evztah = new HashSet<string> {":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};

				do
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&  !attrNames_evztah.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr)
							{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 184 });
					}
				}
				while(xr.MoveToNextAttribute());
			}

			var o = new evztah();

			//Load Attributes
			if(xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() =>o.dat_gen = Date.Parse(xr.ReadContentAsString())
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if(xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() =>o.cas_gen = Time.Parse(xr.ReadContentAsString())
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if(xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() =>o.ver_nclp = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if(xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() =>o.ver_ds = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if(xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() =>o.uzivatel = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if(xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() =>o.cis_klic = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if(xr.MoveToAttribute("e_vsid", ""))
				xr.Try(() =>o.e_vsid = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if(xr.MoveToAttribute("e_vsname", ""))
				xr.Try(() =>o.e_vsname = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if(xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(() =>o.e_vsverid = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);

			// MoveToAttribute leaves the reader on an attribute, and IsEmptyElement and Read need
			// it back on the element itself.
			xr.MoveToElement(); //Moves the reader back to the element node.
			if(!xr.IsEmptyElement)
			{
				// Saved so that unexpected content can be skipped until the reader is back at this
				// depth, i.e. at the matching end tag.
				int startDepth = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read();

				{
					var items = new System.ComponentModel.BindingList<evztahVetaType>();

					// The loop stops at the first node that is not a VETA element; with no VETA
					// children, VETA becomes an empty list rather than null.
					while(evztahVetaType.CanDeserialize(xr, "VETA", ""))
					{
					items.Add(evztahVetaType.Deserialize(xr));
					}	

					o.VETA = items;
				}
				// Any other child or text left here is recorded, then skipped up to the closing
				// tag.
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr)
						{ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd" , XsdLineNr = 184});
					while (xr.Read() && xr.Depth != startDepth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, leaving the reader on the node after
			// evztah for the caller.
			xr.Read();

			xr.ObjectParsingEnd(o);

			return o;
		}

		public static evztah Deserialize(Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				evztah o = null;
				try
				{
					// After the root element the reader should be at end of file; anything more is
					// reported as not fully parsed.
					o = Deserialize(xr);
					// the file has been parsed. Is that all?
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException(
							"XML file wasn't fully parsed.", xr));
				}
				catch(Exception e)
				{
					// Exceptions thrown while parsing join the recorded ones, and
					// ThrowExceptionsIfAny then raises whatever was collected.
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static evztah Deserialize(string s)	{
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(
				new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static evztah DeserializeFromFile(string path)	{
			using(var fs = File.OpenRead(path))
				return Deserialize(fs);
		}

		public async static Task<evztah> DeserializeFromFileAsync(string path)
		{
			using(var ms = new MemoryStream())
			using(var fs = File.OpenRead(path))
			{
				// The whole file is read into memory asynchronously and then parsed synchronously;
				// Position is reset because the copy leaves it at the end.
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // quick check:
            if (xr.NamespaceURI != ns || xr.LocalName != localName || xr.NodeType != XmlNodeType.Element) return false;
            return true;
        }

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws InvalidCastException when newVersion is a different type; null
			// passes through.
			return GetActions(ctx, (evztah) newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, evztah newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}

		private object _Parent;

		[obvaRel.Util.Field(NodeUri = @"evztah:__Parent", Required = true, Optional = false)]
		[NotMapped]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		public object __Parent
		{
			get {return this._Parent; }
			set {this._Parent = value; }
		}

		public object Clone() {
			return CopyTo(new evztah(), new MappingContext());
		}

		public evztah CopyTo(evztah dest, MappingContext ctx) {
			// If dest was already added, the copy stops there, so shared or cyclic references are
			// not copied twice or recursed into forever.
			if(!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
				// A null or empty VETA leaves dest.VETA untouched; each item is copied into the
				// instance ctx.GetInstance supplies for it.
				if(this.VETA != null && this.VETA.Any())
				dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<evztahVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public evztah CopyToAtomic(evztah dest) {
			// The nine attribute values are assigned directly, without copying into new instances.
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

		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			ctx = ctx ?? new obvaRel.Util.MappingContextBase();

			_n = _n ?? new Node() { Name = "evztah" };
			Node typeNode;
			// When ctx holds no node for this object, the base type fills _n instead.
			if (!ctx.TryGetNode(this, out typeNode))
				return base.ToNode(_n, ctx);

			_n.AddChildrenFromTypeNode(typeNode);
			return _n;
		}
	}
}
