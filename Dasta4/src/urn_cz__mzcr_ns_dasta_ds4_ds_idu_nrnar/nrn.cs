/*
 * Maps the `nrn` XML element to an object and back: it reads four optional string attributes and a
 * sequence of `nrnar` child elements, and it records problems on the reader instead of throwing at
 * once. The stream, string and file entry points all funnel into the `XmlReaderEx` overload, and
 * the recorded errors are thrown together after parsing. Writing wraps the base type's `Serialize`
 * in a `nrn` start and end element. `CopyTo` and `Clone` deep-copy through a `MappingContext`, and
 * `ToNode` reuses a node that the context already holds for this object.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
	[DataContract(Name = @"nrn", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar")]
	[Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd")]
	public class nrn : nrnType, INativeSerializable, IValidatable, INotifyPropertyChanged, IVersioned<nrn>, IProcessActions, ICloneable {
		[XmlElement(ElementName = "__Parent")]
		[DataMember(Name = "__Parent")]
		[NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn:__Parent")]
		public object __Parent { get { return this.__Parent__backing; } set { this.__Parent__backing = value; } }
		private object __Parent__backing;
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("nrn", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn Deserialize(XmlReaderEx xr) {
			HashSet<string> expectedAttributes;
			// A wrong element name or namespace is only recorded, and parsing of the current node
			// still goes on.
			if (false == CanDeserialize(xr, "nrn", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar")) xr.AddException(new UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrn'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 37 });
			if (xr.MoveToFirstAttribute()) {
				expectedAttributes =  new HashSet<string> {
					@":nico",
					@":npcz",
					@":npcpd",
					@":nodd"
				};
				do {
					// Keys are namespace plus ":" plus local name, so unqualified attributes match
					// ":nico" and the other entries. Namespace declarations and xsi attributes are
					// skipped, and any other attribute is recorded as an error without stopping.
					if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + @":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 37 });
				} while (xr.MoveToNextAttribute());
			}
			Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn __node = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn();
			// Each read runs inside `Try`, so a bad value is recorded and the remaining attributes
			// are still read. An absent attribute leaves its property at the default.
			if (xr.MoveToAttribute("nico", "")) xr.Try(delegate() { __node.nico = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 15);
			if (xr.MoveToAttribute("npcz", "")) xr.Try(delegate() { __node.npcz = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 20);
			if (xr.MoveToAttribute("npcpd", "")) xr.Try(delegate() { __node.npcpd = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 25);
			if (xr.MoveToAttribute("nodd", "")) xr.Try(delegate() { __node.nodd = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", 30);
			// The reader must return from the attributes to the element before `IsEmptyElement`
			// and `Depth` describe the element itself.
			xr.MoveToElement();
			if (false == xr.IsEmptyElement) {
				// This depth lets the recovery loop below skip forward to this element's own end
				// tag.
				int currentDepth = xr.Depth;
				xr.ObjectParsingStart(__node);
				xr.Read();
				// A non-empty element always gets a list here, even an empty one. For `<nrn/>`,
				// `nrnar` is never assigned.
				BindingList<nrnarType> nrnar = new BindingList<nrnarType>();
				while(nrnarType.CanDeserialize(xr, "nrnar", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar")) {
					nrnar.Add(nrnarType.Deserialize(xr));
				}
				__node.nrnar = nrnar;
				// Any node left after the `nrnar` run is recorded, and the reader skips until it
				// is back at the starting depth, which is the closing tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", XsdLineNr = 37 });
					while (xr.Read() && xr.Depth != currentDepth)
						;
				}
			}
			else xr.ObjectParsingStart(__node);
			// This consumes the end tag or the empty element, so the caller's reader sits on the
			// following node.
			xr.Read();
			xr.ObjectParsingEnd(__node);
			return __node;
		}
		public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn Deserialize(Stream sr, string path = null) {
			using (XmlReaderEx reader = XmlReaderEx.Create(sr, null, path)) {
				Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn __node = null;
				try {
					__node = Deserialize(reader);
					// A parsed root followed by leftover content is still recorded as an error.
					if (!reader.EOF) reader.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", reader));
				}
				catch (Exception e) {
					reader.AddException(e);
				}
				// we throw exceptions here instead a couple of lines ago because
				// maybe something was wrong with the root node so the Deserialize
				// method returned null although the rest of the file was fully parsed
				// and it is misleading not to list such errors of the rest of the file
				reader.ThrowExceptionsIfAny();
				return __node;
			}
		}
		public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn DeserializeFromFile(string path) {
			using (FileStream fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		public static async Task<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn> DeserializeFromFileAsync(string path) {
			// Only reading the file is asynchronous. The whole file is buffered in memory and then
			// parsed synchronously.
			using (MemoryStream ms = new MemoryStream()) {
				using (FileStream fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// This returns true only when the reader is on a start element whose local name and
			// namespace match exactly.
			return ns == xr.NamespaceURI && localName == xr.LocalName && (XmlNodeType.Element  == xr.NodeType);
		}
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// The cast throws if `newVersion` is another type, while a null value passes through.
			return GetActions(ctx, (nrn) newVersion);
		}
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nrn newVersion) {
			return base.GetActions(ctx, newVersion);
		}
		public nrn CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn dest, MappingContext ctx) {
			// When the context already holds `dest`, it is returned without copying again, which
			// keeps shared or cyclic graphs from being copied twice.
			bool registered = ctx.DestInstances.Add(dest);
			if (!registered) return dest;
			CopyToAtomic(dest);
			// A null or empty source list leaves `dest.nrnar` untouched.
			if ((this.nrnar != null) && this.nrnar.Any()) dest.nrnar = this.nrnar.Select(o => o.CopyTo(ctx.GetInstance<nrnarType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() {
			return CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrn(), new MappingContext());
		}
		/// <summary>
		/// Only the four attribute values are copied here, and the children are left alone.
		/// </summary>
		public nrn CopyToAtomic(nrn dest) {
			dest.nico = nico;
			dest.npcz = npcz;
			dest.npcpd = npcpd;
			dest.nodd = nodd;
			return dest;
		}
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			// Without a context, a fresh one is used, so no earlier mappings are reused.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "nrn" };
			Node possibleNewN;
			// If this object was already mapped, that node's children are attached instead of
			// mapping the object again.
			if (ctx.TryGetNode(this, out possibleNewN)) {
				_n.AddChildrenFromTypeNode(possibleNewN);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
