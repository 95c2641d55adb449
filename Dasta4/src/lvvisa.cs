/*
 * Reads and writes the "lvvisa" XML element and copies it between instances. Its attributes map to
 * nine scalar properties and its "VETA" children map to a list of lvvisaVetaType. The reader-based
 * Deserialize does the parsing, and the Stream, string and file overloads wrap it. Parse problems
 * are added to the reader with AddException instead of stopping the parse, and the Stream overload
 * hands them to ThrowExceptionsIfAny once parsing ends. CopyTo, Clone and ToNode share a mapping
 * context so that an instance already visited is reused instead of being rebuilt.
 */
namespace Dasta4 {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Dynamic;
	using System.Collections.Concurrent;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Threading.Tasks;
	using System.Runtime.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using Dasta4;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System.Xml;
	using System.Xml.XPath;
	using System.Numerics;
	using System.ComponentModel;
	
	[FieldAttribute(NodeUri="lvvisa", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContractAttribute(Name="lvvisa", Namespace="")]
	public class lvvisa :  _lvvisaType, obvaRel.Xsd.IVersioned<Dasta4.lvvisa> {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			// The element has an empty namespace, which matches the name and namespace that
			// CanDeserialize checks.
			xw.WriteStartElement("lvvisa", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static Dasta4.lvvisa Deserialize(XmlReaderEx xr) { 
			// A wrong element name is only recorded, and the parse still goes on into this node.
			if ( !CanDeserialize(xr, "lvvisa", "")) {
				xr.AddException(new UnexpectedNodeException("':lvvisa'", xr) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
					XsdLineNr = 616,
				});
			}
			if (xr.MoveToFirstAttribute()) {
				var __doneAttrs = new HashSet<string> {":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
				do {
					// Attributes are keyed as namespace plus ":" plus local name, so an unprefixed
					// dat_gen gives ":dat_gen". Any key outside the nine known ones is reported,
					// but xmlns and xsi attributes are skipped.
					if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !__doneAttrs.Contains(xr.NamespaceURI+":"+xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) {
							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
							XsdLineNr = 616,
						});
					}
				} while(xr.MoveToNextAttribute());
			} 
			var o = new Dasta4.lvvisa();
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// The reader must return from the attribute cursor to the element before
			// IsEmptyElement and Read are used.
			xr.MoveToElement();
			// For an empty element VETA is never assigned, so it keeps whatever value the
			// constructor gives it.
			if (!xr.IsEmptyElement) {
				var __parsingDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var __col_VETA = new BindingList<Dasta4.lvvisaVetaType>();
				// Children are consumed while they are VETA elements, and the loop stops at the
				// first node that is not one.
				while(lvvisaVetaType.CanDeserialize(xr, "VETA", "")) {
					__col_VETA.Add(lvvisaVetaType.Deserialize(xr));
				}
				o.VETA = __col_VETA;
				// If the loop stopped on something other than the closing tag, the error is
				// recorded. Reading then continues until the reader returns to the start depth,
				// which is where the matching end element sits.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
						XsdLineNr = 616,
					});
					while (xr.Read() && xr.Depth != __parsingDepth) ;
				}
			} else xr.ObjectParsingStart(o); 
			// This consumes the end element, or the empty element itself, so the caller's reader
			// is left on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static lvvisa Deserialize(System.IO.Stream sr, string path=null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				Dasta4.lvvisa o = null;
				try {
					o = Dasta4.lvvisa.Deserialize(xr);
					// Content left after the root element, such as a second root, is reported as
					// not fully parsed.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} 
				catch(Exception ex) {
					xr.AddException(ex);
				}
				// Errors recorded during parsing, including a caught exception, come out here
				// after the reader is set up for disposal.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static lvvisa Deserialize(string s) {
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static lvvisa DeserializeFromFile(string path) {
			using(var f = System.IO.File.OpenRead(path)) return Deserialize(f);
		}
		/// <summary>
		/// The whole file is buffered into memory asynchronously, and then the parse runs
		/// synchronously on that copy.
		/// </summary>
		public static async System.Threading.Tasks.Task<lvvisa> DeserializeFromFileAsync(string path) {
			using(var sr = new System.IO.MemoryStream()) {
				using(var f = System.IO.File.OpenRead(path)) await f.CopyToAsync(sr);
				sr.Position = 0;
				return Deserialize(sr);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (Dasta4.lvvisa)newVersion);
		}
		public List<DocumentAction> GetActions(ActionsContext ctx, Dasta4.lvvisa newVersion) {
			return base.GetActions(ctx, newVersion);
		}
		[FieldAttribute(Required=true, Optional=false, NodeUri="lvvisa:__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		[XmlIgnore()]
		[NotMapped]
		public object __Parent {
			get { return parent; }
			set { parent = value; }
		}
		
		public new Dasta4.lvvisa CopyTo(Dasta4.lvvisa dest, MappingContext ctx) {
			// If dest is already in this context, the copy returns it at once. This keeps shared
			// or cyclic references from being copied twice.
			if ( !ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// A null or empty VETA leaves dest.VETA unchanged. Each child is copied into the
			// instance that ctx.GetInstance supplies for it, so shared children map to one
			// destination.
			if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public new object Clone() {
			// A fresh MappingContext means this clone shares no instances with any earlier copy.
			return this.CopyTo(new Dasta4.lvvisa(), new MappingContext());
		}
		
		/// <summary>
		/// Only the nine scalar attributes are copied here, and VETA is handled by CopyTo.
		/// </summary>
		public new lvvisa CopyToAtomic(Dasta4.lvvisa dest) {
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
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "lvvisa"};
			obvaRel.Xsd.Node typeNode;
			// When the context already holds a node for this object, that node's children are
			// attached instead of building them again through the base class.
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
		private object parent;
	}
}
