/*
 * Reads and writes the nclpjedn XML element. Every Deserialize overload except the reader one,
 * along with the file helpers, ends in the stream overload. That overload parses the root through
 * the reader overload, then reports anything left unread, and collects all errors on the
 * XmlReaderEx. The reader overload reads up to six optional attributes and then the consecutive
 * VETA children, each handled by nclpjednVetaType. Serialization and version comparison come from
 * the base type; node mapping also defers to it unless ctx already holds a node for this object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Numerics;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;
using AT = obvaRel.Xsd.AtomicTypes;

namespace Dasta4.Nclp
{
	/// <summary>
	/// XSD file: C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd
	/// </summary>
	[Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "nclpjedn")]
	[DataContract(Name = "nclpjedn", Namespace = "")]
	public class nclpjedn : _nclpjednType, INativeSerializable, IVersioned<nclpjedn> {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("nclpjedn", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static nclpjedn Deserialize(XmlReaderEx xr) {
			
			// A mismatch is recorded and parsing continues, so the caller still gets an object.
			if (!CanDeserialize(xr, "nclpjedn", "")) {
				xr.AddException(new UnexpectedNodeException("':nclpjedn'", xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr =85 });
			}
			
			var o = new nclpjedn();
			
		    // Absent attributes are skipped, leaving their properties untouched. Each value is
		    // parsed inside xr.Try together with a schema line number.
		    if (xr.MoveToAttribute("dat_gen", "") )
				xr.Try(() => o.dat_gen = AT.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);

		    if (xr.MoveToAttribute("cas_gen", "") )
				xr.Try(() => o.cas_gen = AT.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);

		    if (xr.MoveToAttribute("ver_nclp", "") )
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);

		    if (xr.MoveToAttribute("ver_ds", "") )
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);

		    if (xr.MoveToAttribute("uzivatel", "") )
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);

		    if (xr.MoveToAttribute("cis_klic", "") )
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);

						// Returns from the attribute nodes to the element, so the empty check and
						// depth below refer to the element itself.
						xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Saved before stepping inside; the skip loop below uses it to find this element's
				// own end tag.
				int _outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);

				xr.Read();
                // The list is assigned even when no VETA follows, so an element without children
                // gets an empty list, not null.
                var __VETA = new BindingList<nclpjednVetaType>();
				while (nclpjednVetaType.CanDeserialize(xr, "VETA", "")) {
					__VETA.Add(nclpjednVetaType.Deserialize(xr));
				}
				o.VETA = __VETA;

				// Reached when an unexpected node stopped the VETA run; everything up to this
				// element's end tag at _outerDepth is read and discarded.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != _outerDepth) { }
			} else
				xr.ObjectParsingStart(o);
						
			// Steps past the end tag, or past the self-closing element, so the caller continues at
			// the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static nclpjedn Deserialize(Stream sr,string path = null) {

			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				nclpjedn o = null;
				try {
					o = Deserialize(xr);
					// Once the root is done, anything but end of file is recorded as not fully
					// parsed.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception E) {
					// Any exception, including one from the reader overload, joins the collected
					// errors instead of escaping. o is then still null.
					xr.AddException(E);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static nclpjedn Deserialize(string s) {
			// The text is turned into bytes in the encoding named in the XML declaration, or UTF-8
			// when none is named.
			return Deserialize(new MemoryStream(XmlUtil.GetDeclaredEncoding(s).GetBytes(s)), null);
		}
		
		public static nclpjedn DeserializeFromFile(string path) {
			using (FileStream fr = File.OpenRead(path)) {
				return Deserialize(fr);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous; the file is closed before the in-memory copy is
		/// parsed synchronously.
		/// </summary>
		public static async Task <nclpjedn> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream ()) {
				using (FileStream sr = File.OpenRead (path)) {
					await sr.CopyToAsync (ms);
				}
				// Rewinds the copy, which CopyToAsync left at its end.
				ms.Position = 0;
				return Deserialize (ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element);
		}


		public List<DocumentAction> GetActions (ActionsContext ctx, object newVersion) {
			// Casting null passes null on; any other non-nclpjedn value throws
			// InvalidCastException.
			return GetActions (ctx, (nclpjedn)newVersion);
		}

		public List<DocumentAction> GetActions (ActionsContext ctx, nclpjedn newVersion) {
			return base.GetActions (ctx, newVersion);
		}



		/// <summary>
		/// Deserialize leaves this null; it holds only what other code assigns.
		/// </summary>
		object _parent;
		/// <summary>
		/// Parent object
		/// </summary>
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[Field(Optional = false, Required = true, NodeUri="nclpjedn:__Parent")]

		[NotMapped]
		public object  __Parent {
			get { return _parent; }
			set { _parent = value; }
		}


		public override Node ToNode(Node _n = null, INodeMap ctx = null) {

			if (ctx == null) ctx = new MappingContextBase ();
			if (_n == null) _n = new Node () { Name = "nclpjedn"};

			// When ctx already holds a node for this object, its children are copied into _n and
			// base.ToNode is skipped, so the object is not mapped twice.
			if (ctx.TryGetNode (this, out Node n)) {
				_n.AddChildrenFromTypeNode (n);
				return _n;
			}

			return base.ToNode (_n, ctx);
		}
	}
}
