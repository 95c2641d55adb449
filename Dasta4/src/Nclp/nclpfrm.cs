/*
 * Reads and writes the nclpfrm XML element. The string, file and async file overloads of
 * Deserialize all pass their input to the stream overload. That overload wraps the input in an
 * XmlReaderEx, runs the reader overload on the root, and adds any error to the reader instead of
 * throwing at once. The reader overload reads up to six optional attributes, then the run of VETA
 * children, each parsed by nclpfrmVetaType. Writing and version comparison defer to the base type;
 * node mapping defers to it unless ctx already holds a node for this object.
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
	[Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "nclpfrm")]
	[DataContract(Name = "nclpfrm", Namespace = "")]
	public class nclpfrm : _nclpfrmType, INativeSerializable, IVersioned<nclpfrm> {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("nclpfrm", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static nclpfrm Deserialize(XmlReaderEx xr) {
			
			// A wrong node is only recorded, and parsing goes on, so an object is still built from
			// whatever node the reader is on.
			if (!CanDeserialize(xr, "nclpfrm", "")) {
				xr.AddException(new UnexpectedNodeException("':nclpfrm'", xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr =76 });
			}
			
			var o = new nclpfrm();
			
		    // Each attribute is read only if present, so a missing one leaves its property at the
		    // value the constructor gave it.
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

						// Moves the reader from the last attribute back to the element, because
						// IsEmptyElement and Depth below must describe the element itself.
						xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Depth is taken before Read steps into the children, so reaching it again means
				// the reader is on this element's end tag.
				int _outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);

				xr.Read();
                var __VETA = new BindingList<nclpfrmVetaType>();
				// Stops at the first node that is not a VETA element with no namespace. Each child
				// Deserialize call must advance the reader, or this loop would not end.
				while (nclpfrmVetaType.CanDeserialize(xr, "VETA", "")) {
					__VETA.Add(nclpfrmVetaType.Deserialize(xr));
				}
				o.VETA = __VETA;

				// Skips whatever follows the VETA run. For <nclpfrm><VETA/><X/></nclpfrm>, the run
				// stops on X at depth 1, and this loop reads on to the end tag at depth 0.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != _outerDepth) { }
			} else
				xr.ObjectParsingStart(o);
						
			// Moves past the end tag, or past the whole element when it is empty, leaving the
			// reader on whatever follows.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static nclpfrm Deserialize(Stream sr,string path = null) {

			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				nclpfrm o = null;
				try {
					o = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception E) {
					// Errors are added to the reader rather than thrown here, so
					// ThrowExceptionsIfAny sees them all. o stays null if the reader overload
					// threw.
					xr.AddException(E);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static nclpfrm Deserialize(string s) {
			// Encodes the text as UTF-8 whatever encoding its XML declaration names.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
		}
		
		public static nclpfrm DeserializeFromFile(string path) {
			using (FileStream fr = File.OpenRead(path)) {
				return Deserialize(fr);
			}
		}

		public static async Task <nclpfrm> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream ()) {
				using (FileStream sr = File.OpenRead (path)) {
					await sr.CopyToAsync (ms);
				}
				// CopyToAsync leaves the memory stream at its end; without this rewind the parser
				// would find no input.
				ms.Position = 0;
				return Deserialize (ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element);
		}


		public List<DocumentAction> GetActions (ActionsContext ctx, object newVersion) {
			// A newVersion of any other type fails here with InvalidCastException.
			return GetActions (ctx, (nclpfrm)newVersion);
		}

		public List<DocumentAction> GetActions (ActionsContext ctx, nclpfrm newVersion) {
			return base.GetActions (ctx, newVersion);
		}



		/// <summary>
		/// Deserialize never sets this, so it stays null until other code assigns it.
		/// </summary>
		object _parent;
		/// <summary>
		/// Parent object
		/// </summary>
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[Field(Optional = false, Required = true, NodeUri="nclpfrm:__Parent")]

		[NotMapped]
		public object  __Parent {
			get { return _parent; }
			set { _parent = value; }
		}


		public override Node ToNode(Node _n = null, INodeMap ctx = null) {

			if (ctx == null) ctx = new MappingContextBase ();
			if (_n == null) _n = new Node () { Name = "nclpfrm"};

			// An object ctx has already mapped is not built again: the stored node's children are
			// copied into _n, and base.ToNode is skipped.
			if (ctx.TryGetNode (this, out Node n)) {
				_n.AddChildrenFromTypeNode (n);
				return _n;
			}

			return base.ToNode (_n, ctx);
		}
	}
}
