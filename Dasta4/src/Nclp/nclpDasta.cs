/*
 * Reads and writes two XML document roots, nclppolr and nclpproc, each an element of that name in
 * the empty namespace, and both classes work the same way. Every string, file and async-file entry
 * point ends in the stream overload, which wraps the input in an XmlReaderEx, runs the
 * reader-level Deserialize, queues any failure on the reader and throws everything queued once at
 * the end. The reader-level Deserialize reads six optional attributes, collects the leading VETA
 * children into a BindingList and moves the reader past the element's closing tag. Writing and
 * node mapping are passed on to the base types, which hold the data fields.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace Dasta4.Nclp {
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System.Text;

	[System.Runtime.Serialization.DataContract(Name = "nclppolr", Namespace = "")]
	[Field(NodeUri = "nclppolr",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	
	public class nclppolr: _nclppolrType, INotifyPropertyChanged, INativeSerializable, obvaRel.Xsd.IVersioned<nclppolr>
		{
	
		/// <summary>
		/// Backing field for __Parent; Deserialize never sets it, so a parsed object starts with a
		/// null parent.
		/// </summary>
		private object _p__Parent;
	
		/// <summary>
		/// NotMapped keeps the property out of Entity Framework mapping and XmlIgnore keeps it out
		/// of XmlSerializer output, while DataMember includes it in data-contract serialization.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "nclppolr:__Parent")]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]

		public object __Parent {
			get { return this._p__Parent; }
			set { this._p__Parent = value; }
		}

	
	
		public override void Serialize(XmlWriter xw) { base.Serialize(xw); }
		/// <summary>
		/// Opens the wrapper element itself, so Serialize on its own writes only attributes and
		/// content and needs an element already open on the writer.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) { xw.WriteStartElement("nclppolr", ""); Serialize(xw); xw.WriteEndElement(); }
	
		public static nclppolr Deserialize(XmlReaderEx xr)
			{
				// A wrong node does not stop parsing: the exception is queued on the reader and an
				// object is still built from whatever element the reader is on.
				if (!CanDeserialize(xr, "nclppolr", "")) { xr.AddException(new UnexpectedNodeException("':nclppolr'", xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=166}); }
				nclppolr o = new nclppolr();
				// Each attribute is optional and a missing one leaves the field at its default;
				// each read runs through xr.Try together with the schema file and line of that
				// attribute's definition.
				if (xr.MoveToAttribute("dat_gen", "")) xr.Try(delegate { o.dat_gen = Date.Parse(xr.ReadContentAsString()); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",428);
				if (xr.MoveToAttribute("cas_gen", "")) xr.Try(delegate { o.cas_gen = Time.Parse(xr.ReadContentAsString()); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",429);
				if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(delegate { o.ver_nclp = xr.ReadContentAsString(); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",430);
				if (xr.MoveToAttribute("ver_ds", "")) xr.Try(delegate { o.ver_ds = xr.ReadContentAsString(); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",431);
				if (xr.MoveToAttribute("uzivatel", "")) xr.Try(delegate { o.uzivatel = xr.ReadContentAsString(); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",432);
				if (xr.MoveToAttribute("cis_klic", "")) xr.Try(delegate { o.cis_klic = xr.ReadContentAsString(); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",433);
				// MoveToElement returns from the last attribute to the element, so IsEmptyElement
				// and Depth describe the element. d2 keeps the opening tag's depth; for
				// <nclppolr><VETA/><X/></nclppolr> the VETA loop stops at X, one level deeper, and
				// the skip loop reads on until depth is d2 again, at the closing tag. Only
				// ObjectParsingStart is inside the else, so the final Read and ObjectParsingEnd
				// run in both branches and every start is paired with an end.
				xr.MoveToElement(); if (!xr.IsEmptyElement) {  int d2 = xr.Depth; xr.ObjectParsingStart(o);xr.Read();
					// The loop stops at the first node that is not a VETA element, so only VETA
					// children before any other child are kept. With no VETA children the list is
					// empty rather than null, but an empty element leaves VETA unassigned.
					var tmp1 = new BindingList<nclppolrVetaType>();
					while (nclppolrVetaType.CanDeserialize(xr, "VETA", "")) { tmp1.Add(nclppolrVetaType.Deserialize(xr)); }
					o.VETA = tmp1;
					if (xr.NodeType != XmlNodeType.EndElement) {while(xr.Read() && xr.Depth != d2) ;}} else xr.ObjectParsingStart(o); xr.Read();xr.ObjectParsingEnd(o);
				return o;
			}
		public static nclppolr Deserialize(System.IO.Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				nclppolr o = null;
				// Content left after the root element, such as a second root, is queued as
				// NotFullyParsedException; any thrown exception is queued as well, so the caller
				// gets every collected error from the single ThrowExceptionsIfAny call.
				try { o = Deserialize(xr); if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); } catch (Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return o;
			}		}
		/// <summary>
		/// The text is encoded as UTF-8 bytes and parsed with no path given.
		/// </summary>
		public static nclppolr Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)), null); }
		public static nclppolr DeserializeFromFile(string path){using (var fs = File.OpenRead(path)) { return Deserialize(fs, null); }}
        /// <summary>
        /// The whole file is first copied into memory asynchronously, so memory use grows with file
        /// size; the parse itself then runs synchronously from position zero of the copy.
        /// </summary>
        public static async System.Threading.Tasks.Task<nclppolr> DeserializeFromFileAsync(string path)
        {
            using (var tempfs = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(tempfs);
                tempfs.Position = 0;
                return Deserialize(tempfs, null);
            }
        }

        /// <summary>
        /// All three checks must pass, so whitespace, comments, end tags or a reader still on an
        /// attribute never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

		/// <summary>
		/// Non-generic entry point: an argument that is not an nclppolr throws InvalidCastException
		/// at the cast, while null passes through as null.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Object newVersion) { return GetActions(ctx, (nclppolr)newVersion); } 
		/// <summary>
		/// Hides the base method of the same name with new and forwards to it unchanged.
		/// </summary>
		public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclppolr newVersion) { return base.GetActions(ctx, newVersion); }

		/// <summary>
		/// A null context or node is replaced with a fresh one. When the context already maps this
		/// object to a node, that node's children are copied into _n and the base mapping is
		/// skipped; otherwise the base type builds the node.
		/// </summary>
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
						{
							if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
							if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nclppolr" };
							obvaRel.Xsd.Node tn;
							if (ctx.TryGetNode(this, out tn))
							{
								_n.AddChildrenFromTypeNode(tn);
								return _n;
							}
							
										return base.ToNode(_n, ctx);
								}

}
	/// <summary>
	/// Counterpart of nclppolr for the nclpproc root, differing only in element name, schema line
	/// and the VETA item type nclpprocVetaType.
	/// </summary>
	[System.Runtime.Serialization.DataContract(Name = "nclpproc", Namespace = "")]
	[Field(NodeUri = "nclpproc",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	
	public class nclpproc: _nclpprocType, INotifyPropertyChanged, INativeSerializable, obvaRel.Xsd.IVersioned<nclpproc>
		{
	
		/// <summary>
		/// Like its nclppolr counterpart, Deserialize leaves this parent link null.
		/// </summary>
		private object _p__Parent;
	
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "nclpproc:__Parent")]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]

		public object __Parent {
			get { return this._p__Parent; }
			set { this._p__Parent = value; }
		}

	
	
		public override void Serialize(XmlWriter xw) { base.Serialize(xw); }
		public override void SerializeAsElement(XmlWriter xw) { xw.WriteStartElement("nclpproc", ""); Serialize(xw); xw.WriteEndElement(); }
	
		public static nclpproc Deserialize(XmlReaderEx xr)
			{
				// Reports a wrong node but keeps going, exactly as in nclppolr.
				if (!CanDeserialize(xr, "nclpproc", "")) { xr.AddException(new UnexpectedNodeException("':nclpproc'", xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",XsdLineNr=175}); }
				nclpproc o = new nclpproc();
				if (xr.MoveToAttribute("dat_gen", "")) xr.Try(delegate { o.dat_gen = Date.Parse(xr.ReadContentAsString()); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",428);
				if (xr.MoveToAttribute("cas_gen", "")) xr.Try(delegate { o.cas_gen = Time.Parse(xr.ReadContentAsString()); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",429);
				if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(delegate { o.ver_nclp = xr.ReadContentAsString(); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",430);
				if (xr.MoveToAttribute("ver_ds", "")) xr.Try(delegate { o.ver_ds = xr.ReadContentAsString(); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",431);
				if (xr.MoveToAttribute("uzivatel", "")) xr.Try(delegate { o.uzivatel = xr.ReadContentAsString(); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",432);
				if (xr.MoveToAttribute("cis_klic", "")) xr.Try(delegate { o.cis_klic = xr.ReadContentAsString(); },"C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",433);
				// Same depth-based skip as in nclppolr: unknown children after the VETA run are
				// passed over up to the closing tag at depth d2, and the last Read moves past that
				// tag.
				xr.MoveToElement(); if (!xr.IsEmptyElement) {  int d2 = xr.Depth; xr.ObjectParsingStart(o);xr.Read();
					var tmp1 = new BindingList<nclpprocVetaType>();
					// Stops at the first non-VETA sibling; VETA elements after another child are
					// skipped, not collected.
					while (nclpprocVetaType.CanDeserialize(xr, "VETA", "")) { tmp1.Add(nclpprocVetaType.Deserialize(xr)); }
					o.VETA = tmp1;
					if (xr.NodeType != XmlNodeType.EndElement) {while(xr.Read() && xr.Depth != d2) ;}} else xr.ObjectParsingStart(o); xr.Read();xr.ObjectParsingEnd(o);
				return o;
			}
		public static nclpproc Deserialize(System.IO.Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				nclpproc o = null;
				// Trailing content after the root is queued as NotFullyParsedException before all
				// queued errors are thrown together.
				try { o = Deserialize(xr); if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); } catch (Exception e) { xr.AddException(e); }
				xr.ThrowExceptionsIfAny();
				return o;
			}		}
		public static nclpproc Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)), null); }
		public static nclpproc DeserializeFromFile(string path){using (var fs = File.OpenRead(path)) { return Deserialize(fs, null); }}
        public static async System.Threading.Tasks.Task<nclpproc> DeserializeFromFileAsync(string path)
        {
            using (var tempfs = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                // Reads the file fully into memory before parsing, so parsing never touches the
                // file handle.
                await fs.CopyToAsync(tempfs);
                tempfs.Position = 0;
                return Deserialize(tempfs, null);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

		/// <summary>
		/// Casts the untyped version argument, throwing InvalidCastException for any other type.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Object newVersion) { return GetActions(ctx, (nclpproc)newVersion); } 
		public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclpproc newVersion) { return base.GetActions(ctx, newVersion); }

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
						{
							if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
							if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nclpproc" };
							obvaRel.Xsd.Node tn;
							// An object already mapped in the context is reused by copying its
							// node's children instead of mapping it again.
							if (ctx.TryGetNode(this, out tn))
							{
								_n.AddChildrenFromTypeNode(tn);
								return _n;
							}
							
										return base.ToNode(_n, ctx);
								}

}
}
