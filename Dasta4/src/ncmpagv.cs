/*
 * Binds two XML elements, ncmpagv and ncmpatml, to classes that share one shape and differ only in
 * element name and row type. Reading goes from the stream, string and file entry points into the
 * reader-based Deserialize. That method takes six optional attributes, gathers consecutive VETA
 * children into a BindingList, and records problems on the reader instead of stopping. The
 * recorded problems are passed to ThrowExceptionsIfAny only after the parse finishes. Writing and
 * action listing are handed to the base type, and ToNode reuses a node the mapping context already
 * holds for the instance.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	namespace Nclp
	{

		/// <summary>
		/// Root element class; its attribute fields, VETA list and base serialization come from
		/// _ncmpagvType.
		/// </summary>
		[DataContract(Name = "ncmpagv", Namespace = "")]
		[obvaRel.Util.FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "ncmpagv")]
		public class ncmpagv : _ncmpagvType, INativeSerializable, IValidatable, IVersioned<ncmpagv>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
		{
			/// <summary>
			/// Writes only the base content, not an enclosing start tag, so the caller must already
			/// have opened the element; SerializeAsElement does that.
			/// </summary>
			public override void Serialize(System.Xml.XmlWriter xw)
			{
				base.Serialize(xw);
			}

			public override void SerializeAsElement(System.Xml.XmlWriter xw)
			{
				// Uses the same name and empty namespace that CanDeserialize checks, so written
				// output reads back through Deserialize.
				xw.WriteStartElement("ncmpagv", "");
				Serialize(xw);
				xw.WriteEndElement();
			}

			new public static ncmpagv Deserialize(obvaRel.Xsd.XmlReaderEx xr)
			{
				// A wrong node does not stop the parse: the error is queued with its schema
				// location and reading goes on from the current node.
				if (!CanDeserialize(xr, "ncmpagv", ""))
				{
					var unexpected = new UnexpectedNodeException("':ncmpagv'", xr);
					unexpected.XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd";
					unexpected.XsdLineNr = 364;
					xr.AddException(unexpected);
				}
				ncmpagv o = new ncmpagv();

                // Each attribute is read only if present, so a missing one keeps the property
                // default; Try records a failed Date or Time parse and moves on to the next
                // attribute.
                if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 428);
                if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 429);
                if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 430);
                if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 431);
                if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 432);
                if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 433);
                // Returns the reader from the attribute nodes to the element itself, so
                // IsEmptyElement and Depth describe the element.
                xr.MoveToElement();
                if (!xr.IsEmptyElement)
                {
                    // The start tag's depth marks where the matching end tag will be found if
                    // unknown content has to be skipped.
                    var startDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    BindingList<ncmpagvVetaType> list2 = new BindingList<ncmpagvVetaType>();
                    // Collects VETA elements only while they come one after another; the first
                    // other node ends the loop, and any VETA after it is passed over by the skip
                    // below.
                    while (ncmpagvVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        list2.Add(ncmpagvVetaType.Deserialize(xr));
                    }
                    // A non-empty element with no VETA children still gets an empty list, while a
                    // self-closing element leaves VETA untouched.
                    o.VETA = list2;
                    // Reaching here means the reader sits on text or an unrecognized child;
                    // reading stops once Depth is back at startDepth, which is the parent's end
                    // tag.
                    if (xr.NodeType != XmlNodeType.EndElement) // Has known element child, but read to its end
                    {
                        while (xr.Read() && xr.Depth != startDepth) ; // go to EndElement
                    }
                }
                else xr.ObjectParsingStart(o);
                // Steps past the end tag, or past a self-closing element, so the caller's reader
                // is on the next sibling; ObjectParsingStart runs in both branches, keeping the
                // start and end calls paired.
                xr.Read();
                xr.ObjectParsingEnd(o);

				return o;
			}

			new public static ncmpagv Deserialize(System.IO.Stream sr, string path = null)
			{
				using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path))
				{
					ncmpagv retObj = null;
					try {
						retObj = Deserialize(xr);
						// The root must be the whole document; for example, a second root element
						// or other trailing nodes leave EOF false and are recorded as a problem.
						if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					} catch (Exception e) {
						// An exception thrown during the parse is added to the same list as the
						// recorded errors rather than escaping the using block.
						xr.AddException(e);
					}
					// If anything was recorded, it is raised here, before the object is returned.
					xr.ThrowExceptionsIfAny();
					return retObj;
				}
			}

			new public static ncmpagv Deserialize(string s)
			{
				// The string is encoded as UTF-8 bytes, and no path is passed, so reader errors
				// carry no file name.
				return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
			}

			new public static ncmpagv DeserializeFromFile(string path)
			{
				// The file stream is disposed after the synchronous parse returns, whether it
				// succeeds or throws.
				using (FileStream sr = File.OpenRead(path))
				{
					return Deserialize(sr);
				}
			}

			/// <summary>
			/// Only the file read is asynchronous; the whole file is buffered in memory and then
			/// parsed synchronously.
			/// </summary>
			new public static async System.Threading.Tasks.Task<ncmpagv> DeserializeFromFileAsync(string path)
			{
				using (var memStream = new System.IO.MemoryStream())
				{
					using (var fileStream = File.OpenRead(path))
					{
						await fileStream.CopyToAsync(memStream);
						// CopyToAsync leaves the position at the end; without this rewind the
						// reader would see no data.
						memStream.Position = 0;
						return Deserialize(memStream);
					}
				}
			}

			public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
			{
				// All three must match: an end tag with the same name fails the NodeType test, and
				// the namespace URI is compared rather than the prefix.
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
			}

			public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
			{
				// A newVersion of another type throws InvalidCastException here, while null passes
				// through the cast unchanged.
				return GetActions(ctx, (ncmpagv)newVersion);
			}

			public List<DocumentAction> GetActions(ActionsContext ctx, ncmpagv newVersion)
			{
				return base.GetActions(ctx, newVersion);
			}

			/// <summary>
			/// Hides the base __Parent; XmlIgnore makes XmlSerializer skip it in spite of the
			/// XmlElement attribute.
			/// </summary>
			[NotMapped]
			[DataMember(Name = "__Parent")]
			[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "ncmpagv:__Parent")]
			[XmlElement(ElementName = "__Parent")]
			[XmlIgnore]
			public new object __Parent
			{
				get; set;
			}

			public override Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				// Missing arguments get a fresh mapping context and a node named after the
				// element.
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node() { Name = "ncmpagv" };
				Node typeNode;
				// When the context already maps this instance, its children are copied into _n
				// instead of the subtree being built again.
				if (ctx.TryGetNode(this, out typeNode))
				{
					_n.AddChildrenFromTypeNode(typeNode);
					return _n;
				}
				else return base.ToNode(_n, ctx);
			}

		}

		/// <summary>
		/// Same flow as ncmpagv, but bound to the ncmpatml element, its own row type
		/// ncmpatmlVetaType and its own schema line.
		/// </summary>
		[DataContract(Name = "ncmpatml", Namespace = "")]
		[obvaRel.Util.FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "ncmpatml")]
		public class ncmpatml : _ncmpatmlType, INativeSerializable, IValidatable, IVersioned<ncmpatml>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
		{
			public override void Serialize(System.Xml.XmlWriter xw)
			{
				base.Serialize(xw);
			}

			public override void SerializeAsElement(System.Xml.XmlWriter xw)
			{
				xw.WriteStartElement("ncmpatml", "");
				Serialize(xw);
				xw.WriteEndElement();
			}

			new public static ncmpatml Deserialize(obvaRel.Xsd.XmlReaderEx xr)
			{
				if (!CanDeserialize(xr, "ncmpatml", ""))
				{
					var unexpected = new UnexpectedNodeException("':ncmpatml'", xr);
					unexpected.XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd";
					unexpected.XsdLineNr = 373;
					xr.AddException(unexpected);
				}
				ncmpatml o = new ncmpatml();

                if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 428);
                if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 429);
                if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 430);
                if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 431);
                if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 432);
                if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr: 433);
                xr.MoveToElement();
                if (!xr.IsEmptyElement)
                {
                    var startDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    // Rows are parsed by ncmpatmlVetaType, which advances the reader past each
                    // VETA element it reads.
                    BindingList<ncmpatmlVetaType> list2 = new BindingList<ncmpatmlVetaType>();
                    while (ncmpatmlVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        list2.Add(ncmpatmlVetaType.Deserialize(xr));
                    }
                    o.VETA = list2;
                    if (xr.NodeType != XmlNodeType.EndElement) // Has known element child, but read to its end
                    {
                        while (xr.Read() && xr.Depth != startDepth) ; // go to EndElement
                    }
                }
                else xr.ObjectParsingStart(o);
                // Leaves the reader just past this element, as the stream overload's EOF check
                // expects for a root.
                xr.Read();
                xr.ObjectParsingEnd(o);

				return o;
			}

			new public static ncmpatml Deserialize(System.IO.Stream sr, string path = null)
			{
				using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path))
				{
					ncmpatml retObj = null;
					try {
						retObj = Deserialize(xr);
						if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					} catch (Exception e) {
						xr.AddException(e);
					}
					xr.ThrowExceptionsIfAny();
					return retObj;
				}
			}

			new public static ncmpatml Deserialize(string s)
			{
				return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
			}

			new public static ncmpatml DeserializeFromFile(string path)
			{
				using (FileStream sr = File.OpenRead(path))
				{
					return Deserialize(sr);
				}
			}

			new public static async System.Threading.Tasks.Task<ncmpatml> DeserializeFromFileAsync(string path)
			{
				using (var memStream = new System.IO.MemoryStream())
				{
					using (var fileStream = File.OpenRead(path))
					{
						await fileStream.CopyToAsync(memStream);
						memStream.Position = 0;
						return Deserialize(memStream);
					}
				}
			}

			public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
			{
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
			}

			public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
			{
				return GetActions(ctx, (ncmpatml)newVersion);
			}

			public List<DocumentAction> GetActions(ActionsContext ctx, ncmpatml newVersion)
			{
				return base.GetActions(ctx, newVersion);
			}

			[XmlElement(ElementName = "__Parent")]
			[XmlIgnore]
			[DataMember(Name = "__Parent")]
			[NotMapped]
			[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "ncmpatml:__Parent")]
			public new object __Parent
			{
				get; set;
			}

			public override Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node() { Name = "ncmpatml" };
				Node typeNode;
				// Reusing the mapped node keeps an instance that is reached twice from being built
				// twice in the tree.
				if (ctx.TryGetNode(this, out typeNode))
				{
					_n.AddChildrenFromTypeNode(typeNode);
					return _n;
				}
				else return base.ToNode(_n, ctx);
			}

		}

	}
}
