/*
 * Reads and writes an XML element named lgkbn that has nine attributes and a run of VETA child
 * elements, and copies or maps that data. Deserialize(XmlReaderEx) does the parsing and records
 * problems on the reader instead of throwing. The Stream overload then throws the collected
 * problems together. The string and file overloads all pass through the Stream overload, while
 * CopyTo, Clone and CopyToAtomic copy values into another lgkbn and ToNode builds a node tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
	[DataContract(Name="lgkbn", Namespace="")]
	[Field(NodeUri="lgkbn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class lgkbn : _lgkbnType, INativeSerializable {

		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("lgkbn" /* NO TRANSLATE */, "");
			Serialize(xw); xw.WriteEndElement();
		}

		public static new lgkbn Deserialize(XmlReaderEx xr) {
			// A wrong element name is recorded as an exception, but parsing still goes on.
			if (!CanDeserialize(xr, "lgkbn", "")) xr.AddException(new UnexpectedNodeException("':lgkbn'" /* NO TRANSLATE */, xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=265 /* NO TRANSLATE */});
			if (xr.MoveToFirstAttribute()) {
				var expectedAttributes = new HashSet<string>() { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" /* NO TRANSLATE */ };
				// Attributes in the xmlns and XSI namespaces are skipped, and any other attribute
				// is looked up as namespace plus ":" plus local name, so an unprefixed dat_gen is
				// looked up as ":dat_gen".
				do { if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" // XML namespace aliases
					&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" // XSI namespace attributes
					) && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=265 /* NO TRANSLATE */});} while(xr.MoveToNextAttribute());
			}
			var o = new lgkbn();
			// Each attribute is read inside xr.Try, which is given the schema path and a line
			// number for that attribute; dat_gen and cas_gen go through Date.Parse and Time.Parse,
			// and the other seven are kept as raw strings.
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" /* NO TRANSLATE */, 869);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" /* NO TRANSLATE */, 870);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" /* NO TRANSLATE */, 871);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" /* NO TRANSLATE */, 872);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" /* NO TRANSLATE */, 873);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" /* NO TRANSLATE */, 874);
			if(xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" /* NO TRANSLATE */, 875);
			if(xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" /* NO TRANSLATE */, 876);
			if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" /* NO TRANSLATE */, 877);
			// The reader moves back from the attributes to the element so that IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// The depth is saved so that the recovery loop below can skip forward to this
				// element's closing tag.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

{ // lgkbn.VETA
	var tmp = new BindingList<lgkbnVetaType>();
	// The loop stops at the first node that is not a VETA element, and the list is assigned even
	// when it is empty, so VETA is never left null after a non-empty element.
	while (lgkbnVetaType.CanDeserialize(xr, "VETA", "")) { tmp.Add(lgkbnVetaType.Deserialize(xr)); }
o.VETA = tmp;
} if (xr.NodeType != XmlNodeType.EndElement) {
					// Any node after the VETA run other than the closing tag is recorded, and the
					// reader then reads on until it is back at the saved depth.
					xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=265 /* NO TRANSLATE */});
					while (xr.Read() && xr.Depth != d) ;
				}
			} else xr.ObjectParsingStart(o);
			// This moves past the end tag or the empty element, so the caller continues at the
			// next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static new lgkbn Deserialize(Stream sr, string path = null) {
			// A thrown exception and an unread remainder both join the reader's list, and
			// everything is thrown at once; if Deserialize itself threw, o stays null.
			using (var rd = XmlReaderEx.Create(sr, null, path)) { lgkbn o=null; try { o = Deserialize(rd); if (!rd.EOF) rd.AddException(new NotFullyParsedException("XML file wasn't fully parsed." /* NO TRANSLATE */, rd)); } catch (Exception ex) { rd.AddException(ex); } rd.ThrowExceptionsIfAny(); return o; }
		}

		/// <summary>
		/// The string is encoded as UTF-8 bytes before it is parsed.
		/// </summary>
		public static new lgkbn Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);

		public static new lgkbn DeserializeFromFile(string path) { using (var fs = File.OpenRead(path)) return Deserialize(fs, null); }
		/// <summary>
		/// The whole file is copied into memory asynchronously, and then the copy is parsed
		/// synchronously.
		/// </summary>
		public static async Task<lgkbn> DeserializeFromFileAsync(string path) { using (var ms = new MemoryStream()) { using (var fs = File.OpenRead(path)) await (fs).CopyToAsync(ms); ; ms.Position = 0; return Deserialize(ms, null); } }

		/// <summary>
		/// Only element nodes with the exact local name and namespace match.
		/// </summary>
		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) => (xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element);

		/// <summary>
		/// A non-null argument of another type makes the cast throw InvalidCastException.
		/// </summary>
		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (lgkbn)newVersion);
		}
		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lgkbn newVersion) {
			return base.GetActions(ctx, newVersion);
		}
		object _Parent;
		[NotMapped] [XmlIgnore]
		[DataMember(Name="__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[Field(Required=true,Optional=false,NodeUri="lgkbn:__Parent")]
		public new object __Parent { get => _Parent; set => _Parent=value; }

		public lgkbn CopyTo(lgkbn dest, MappingContext ctx) {
				// If dest is already in the set, this returns at once, so a shared or cyclic
				// destination is not copied twice.
				if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// Each VETA item is copied into the instance that the context supplies for it, and a
			// null or empty source list leaves dest.VETA unchanged.
			if (VETA!=null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lgkbnVetaType>(o), ctx)).ToBindingList();

			 ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Each clone uses a fresh context, so nothing is shared between clones.
		/// </summary>
		public new object Clone() => CopyTo(new lgkbn(), new MappingContext());

		public new lgkbn CopyToAtomic(lgkbn dest) {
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
			if (_n == null) _n = new Node { Name = "lgkbn" };
			Node t;
			// If this object already has a node in the context, that node's children are added to
			// _n instead of building the tree again.
			if (ctx.TryGetNode(this, out t)) { _n.AddChildrenFromTypeNode(t); return _n; }
			return base.ToNode(_n, ctx);
		}

	}
}
