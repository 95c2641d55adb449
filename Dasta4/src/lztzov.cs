/*
 * Reads and writes the lztzov XML element, whose nine attributes live in the base type and whose
 * children are a list of VETA records; it also deep-copies instances and maps them to generic
 * nodes. File, string and async entry points all end in a stream, which is wrapped in an
 * XmlReaderEx and handed to the reader-level Deserialize. That method checks the element and its
 * attributes, reads the known attributes and then the VETA children. Problems are recorded with
 * AddException, and the stream overload raises them together through ThrowExceptionsIfAny. Copying
 * relies on a MappingContext that tracks destinations already filled.
 */
namespace Dasta4 {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.IO;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Threading.Tasks;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using AtomicTypes = obvaRel.Xsd.AtomicTypes;

	/// <summary>
	/// Náležitosti ZZ
	/// </summary>
	[DataContract(Name = "lztzov", Namespace = "")]
	[Field(NodeUri = "lztzov", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class lztzov : _lztzovType, INativeSerializable, IValidatable, IVersioned<lztzov>, IVersioned {
		#region IProcessActions
		/// <summary>
		/// The untyped overload casts to lztzov, so passing any other type throws
		/// InvalidCastException before the base type is reached.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Object newVersion) { return GetActions(ctx, (lztzov) newVersion); }
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lztzov newVersion) { return base.GetActions(ctx, newVersion); }
		#endregion IProcessActions

		#region Serialization
		public override void Serialize(System.Xml.XmlWriter xw) {
			base.Serialize(xw);
		}
		/// <summary>
		/// Serialize writes only attributes and content, so this overload adds the surrounding
		/// element in the empty namespace.
		/// </summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("lztzov", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static lztzov Deserialize(XmlReaderEx xr) {
			// Keys are namespace plus ":" plus local name, and these attributes have an empty
			// namespace, so "dat_gen" is matched as ":dat_gen".
			var uniqueXNames = new System.Collections.Generic.HashSet<string>()
				{":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
			// A wrong element name is only recorded and parsing goes on, so a later error can be
			// reported for the same input.
			if ( ! CanDeserialize(xr, "lztzov", "") ) { xr.AddException(new UnexpectedNodeException("':lztzov'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 661 });  }
			if (xr.MoveToFirstAttribute())
				do {
					// Attributes in the xmlns and XML Schema instance namespaces are allowed. Any
					// other unlisted attribute is reported, but the loop continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !uniqueXNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 661 });
				} while (xr.MoveToNextAttribute());
			
			var ret = new lztzov();
			// Each value is read inside xr.Try together with the schema path and line of its
			// definition. A missing attribute leaves its property unset.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => ret.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => ret.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => ret.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => ret.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => ret.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => ret.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => ret.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => ret.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => ret.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Returns from the last attribute to the element itself, so IsEmptyElement and Depth
			// describe the element.
			xr.MoveToElement();
			if ( ! xr.IsEmptyElement ) { 
				// The element's depth lets the recovery loop skip unexpected children until the
				// reader is back at this element's end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(ret);
				xr.Read();
				// A non-empty element always gets a VETA list, even an empty one. A self-closing
				// element leaves VETA unset.
				var VETA = new BindingList<lztzovVetaType>();
				while (lztzovVetaType.CanDeserialize(xr, "VETA", "")) { 
					VETA.Add(lztzovVetaType.Deserialize(xr));
				}
				ret.VETA = VETA;
				if ( ! (xr.NodeType ==  XmlNodeType.EndElement) ) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 661 }); 
					while (xr.Read() && xr.Depth != depth); 
				} 
			} else {
				xr.ObjectParsingStart(ret); 
			} 
			// Moves past the end tag, or past the self-closing element, so the caller's reader is
			// on the next node.
			xr.Read();
			xr.ObjectParsingEnd(ret);
			return ret; 
		}

		public static lztzov Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) { 
				lztzov ret = null; 
				try { 
					ret = Deserialize(xr);
					// Content left after the root element is reported as not fully parsed.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) { 
					// A thrown exception is recorded instead of propagated, so it is raised
					// together with the collected errors.
					xr.AddException(ex); 
				} 
				xr.ThrowExceptionsIfAny();
				return ret; 
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 before parsing.
		/// </summary>
		public static lztzov Deserialize(string s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null); }

		public static lztzov DeserializeFromFile(string path) {
			using (var stream = File.OpenRead(path)) {
				return Deserialize(stream);
			}
		}

		/// <summary>
		/// The whole file is copied into memory asynchronously, and the parse itself runs
		/// synchronously.
		/// </summary>
		public static async Task<lztzov> DeserializeFromFileAsync(string path) {
			using (var msStream = new MemoryStream()) {
				using (var fileStream = File.OpenRead(path)) {
					await fileStream.CopyToAsync(msStream);
				}
				// CopyToAsync leaves the position at the end, so without this reset the parser
				// would see no data.
				msStream.Position = 0;

				return Deserialize(msStream);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }
		#endregion Serialization

		#region Properties
		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "lztzov:__Parent")]
        [DataMember(Name="__Parent")]
        public Object __Parent { get; set; }
		#endregion Properties
		#region Copying, cloning
		/// <summary>
		/// Performs a deep copy of an object for versioning.
		/// </summary>
		/// <param name="dest">Destination instance. If not set, a new instance is created.</param>
		/// <param name="ctx">Mapping context. Must be set of source object is part of an object graph (this includes cases like list items etc.)</param>
		/// <returns>Copy of an object</returns>
		public new lztzov CopyTo(lztzov dest, MappingContext ctx) {
			// If dest was already added to this context, it is returned unchanged. This stops
			// repeated or cyclic copies, and ctx must not be null.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			// When the source has no VETA items, dest.VETA is left as it was, not cleared.
			if (VETA != null && VETA.Any())
				dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lztzovVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Does a recursive deep copy of all atomic properties of an object.
		/// </summary>
		/// <param name="dest">Destination instance</param>
		/// <returns>Copy of object</returns>
		public new lztzov CopyToAtomic(lztzov dest) {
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

		/// <summary>
		/// Does a recursive deep copy of an instance.
		/// </summary>
		/// <returns>Copy of an object</returns>
		public Object Clone() { return CopyTo(new lztzov(), new MappingContext()); }
		#endregion Copying, cloning
		#region ToNode
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) { 
			if (ctx == null) ctx = new MappingContextBase ();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "lztzov" };
			obvaRel.Xsd.Node typeNode;
			// If the context already holds a node for this instance, that node's children are
			// reused instead of mapping this object again.
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			return base.ToNode (_n, ctx);
		}
		#endregion ToNode
	}
}
