/*
 * Reads and writes an XML element named epack with nine attributes and a list of VETA children,
 * copies instances, and converts them to a Node tree. Deserialize(XmlReaderEx) does the parsing:
 * it checks the element, flags unknown attributes, reads the known ones, then collects consecutive
 * VETA elements. The stream, string and file overloads wrap it, record errors on the reader
 * instead of stopping mid-parse, and raise them together at the end. CopyTo copies attributes
 * through CopyToAtomic and then each VETA item, guarded by a MappingContext.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	/// <summary>
	/// Dokument
	/// </summary>
	[DataContract(Namespace = "", Name = "epack")]
	[Field(NodeUri = "epack", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class epack : _epackType, INativeSerializable, IValidatable, IVersioned<epack>
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Serializes instance as the element epack (with <epack> tags)
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			// Uses the empty namespace, which is the namespace Deserialize accepts; Serialize
			// writes the content between the tags.
			xw.WriteStartElement("epack", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static epack Deserialize(XmlReaderEx xr)
		{
			epack __o;
			
			// A wrong element name is only recorded as an error, so parsing still goes on and
			// still builds an object.
			if (!CanDeserialize(xr, "epack", ""))
			{
				xr.AddException(new UnexpectedNodeException("':epack'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 121 });
			}
			
			if (xr.MoveToFirstAttribute())
			{
                // Keys are namespace plus ":" plus local name, and these attributes are
                // unqualified, so dat_gen becomes ":dat_gen". Namespace declarations and xsi
                // attributes pass without error.
                var allow = new HashSet<string>
                {
                    ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"
                };
				
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!allow.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 121 });
					}
				} while (xr.MoveToNextAttribute());
			}

			__o = new epack();
			
			// Each parse runs through xr.Try together with a schema line number. An absent
			// attribute leaves its property at its default.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => __o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => __o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => __o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => __o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => __o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => __o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => __o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => __o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => __o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Returns the reader from the attributes to the element node, which IsEmptyElement and
			// Read below need.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				// The depth is saved so that, on unexpected content, the skip loop below can stop
				// back at this depth, on the epack end tag.
				var __d = xr.Depth;
				xr.ObjectParsingStart(__o);
				xr.Read();
				// A non-empty element always gets a list, even an empty one; for <epack/> the VETA
				// property is never set.
				var VETA = new BindingList<epackVetaType>();
				// Stops at the first node that is not a VETA element. Anything other than the end
				// tag is then an error.
				while (epackVetaType.CanDeserialize(xr, "VETA", ""))
				{
					VETA.Add(epackVetaType.Deserialize(xr));
				}
				__o.VETA = VETA;
				
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 121 });
					while (xr.Read() && xr.Depth != __d);
				}
			}
			else
				xr.ObjectParsingStart(__o);
			
			// Moves past the end tag or the self-closing element, so the reader sits on the node
			// after epack.
			xr.Read();
			xr.ObjectParsingEnd(__o);
			
			return __o;
		}
		
		public static epack Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				epack __o = null;
				try
				{
					__o = Deserialize(xr);
					// After the root element the reader should be at end of input; any trailing
					// content is recorded as an error.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// Exceptions are added to the reader instead of being rethrown, so
					// ThrowExceptionsIfAny reports them together with any parse errors.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return __o;
			}
		}
		
		public static epack Deserialize (string s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null); }
		public static epack DeserializeFromFile (string path) { using (var f = File.OpenRead(path)) return Deserialize(f, null); }
		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses it synchronously.
		/// </summary>
		public static async Task<epack> DeserializeFromFileAsync (string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var f = File.OpenRead(path))
					await f.CopyToAsync(ms);
				
				// CopyToAsync leaves the position at the end, so it is reset before parsing.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public List<DocumentAction> GetActions (ActionsContext ctx, object newVersion)
		{
			// The cast throws if newVersion is not an epack.
			return GetActions(ctx, (epack)newVersion);
		}
		
		public new List<DocumentAction> GetActions (ActionsContext ctx, epack newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}



		private object _Parent;
		
		[DataMember(Name = "__Parent")]
		[XmlElement("__Parent")]
		[NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "epack:__Parent")]
		public object __Parent {
			set { _Parent = value; }
			get { return _Parent; }
		}
		
		public epack CopyTo (epack dest, MappingContext ctx)
		{
			// Add returns false when this destination was already reached in the same context.
			// Returning early then stops endless recursion through cycles.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			
			CopyToAtomic(dest);
			// <VETA>
			if (VETA != null && VETA.Any())
				dest.VETA = new BindingList<epackVetaType>(VETA.Select(o => o.CopyTo(ctx.GetInstance<epackVetaType>(o), ctx)).ToList());
		
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Creates a new copy instance.
		/// </summary>
		public object Clone() { return CopyTo(new epack(), new MappingContext());	}
		
		/// <summary>
		/// Copies attributes but not elements.
		/// </summary>
		public epack CopyToAtomic(epack dest)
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
		
		public override Node ToNode(Node _n = null, INodeMap ctx = default(INodeMap))
		{
			// Without a context, each call starts with a fresh MappingContextBase, so back
			// references are found only within that call.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "epack" };
			
			// backreferences
			if (ctx.TryGetNode(this, out Node existing))
			{
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			
			return base.ToNode(_n, ctx);
		}
	}
}
