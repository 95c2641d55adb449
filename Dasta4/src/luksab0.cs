/*
 * Reads and writes an XML element named luksab0 in the empty namespace, with nine attributes and a
 * run of VETA child elements, and copies it into other luksab0 objects. Deserialize(XmlReaderEx)
 * does the parsing. The stream, string and file overloads wrap it, build the reader, check that
 * the whole input was read, and call ThrowExceptionsIfAny once parsing ends. Problems are handed
 * to the reader through AddException and Try instead of stopping the parse. CopyTo and Clone share
 * a MappingContext so that items already seen are not copied again.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
namespace Dasta4
{
	[Field(NodeUri = "luksab0", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name = "luksab0", Namespace = "")]
	public class luksab0: _luksab0Type, INativeSerializable, IValidatable, IVersioned<luksab0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing field for __Parent; neither CopyToAtomic nor CopyTo copies it.
		/// </summary>
		private Object _parent;
		public override void Serialize(XmlWriter xw)
		{
			// Writes only the content; SerializeAsElement adds the surrounding tag.
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			// Uses the same name and namespace that Deserialize checks with CanDeserialize.
			xw.WriteStartElement("luksab0", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// XML local name: luksab0
		/// XML ns: 
		/// </summary>
		public static luksab0 Deserialize(XmlReaderEx xr)
		{
			// A wrong element is reported, but parsing still goes on to the attributes.
			if (!CanDeserialize(xr, "luksab0", ""))
			{
				xr.AddException(new UnexpectedNodeException("':luksab0'", xr)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 535
				});
			}

			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name, so dat_gen in the empty namespace
				// is ":dat_gen".
				var knownAttrs = new HashSet<string>
				{
					":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid",
				};

				do
				{
					// Namespace declarations and XMLSchema-instance attributes are skipped. An
					// attribute named foo gives ":foo", which is not in the set, so it is
					// reported.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr)
						{
							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 535
						});
					}
				} while (xr.MoveToNextAttribute());
			}

			var o = new luksab0();
			// Each attribute is read on its own. A missing one leaves the property at its default,
			// and a parse failure goes to Try with a schema line number.
			if (xr.MoveToAttribute("dat_gen","")) xr.Try(()=>{o.dat_gen = Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",869);
			if (xr.MoveToAttribute("cas_gen","")) xr.Try(()=>{o.cas_gen = Time.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",870);
			if (xr.MoveToAttribute("ver_nclp","")) xr.Try(()=>{o.ver_nclp = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",871);
			if (xr.MoveToAttribute("ver_ds","")) xr.Try(()=>{o.ver_ds = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",872);
			if (xr.MoveToAttribute("uzivatel","")) xr.Try(()=>{o.uzivatel = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",873);
			if (xr.MoveToAttribute("cis_klic","")) xr.Try(()=>{o.cis_klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",874);
			if (xr.MoveToAttribute("e_vsid","")) xr.Try(()=>{o.e_vsid = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",875);
			if (xr.MoveToAttribute("e_vsname","")) xr.Try(()=>{o.e_vsname = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",876);
			if (xr.MoveToAttribute("e_vsverid","")) xr.Try(()=>{o.e_vsverid = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",877);

			// Moves back from the attributes to the element, so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Remembers the element's depth so that the recovery loop below can skip to its
				// closing tag.
				var initialDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Read steps to the first child. The loop takes only consecutive VETA elements, so
				// a non-empty element with no VETA children gets an empty list.
				xr.Read();{
					var list = new BindingList<luksab0VetaType>();
					while (luksab0VetaType.CanDeserialize(xr, "VETA", ""))
					{
						list.Add(luksab0VetaType.Deserialize(xr));
					}
					o.VETA = list;
				}if (xr.NodeType != XmlNodeType.EndElement)
				{
					// Anything other than the end tag after the VETA run is reported. Reading then
					// skips forward until the depth is back at the element's own level.
					xr.AddException(new UnexpectedNodeException(xr)
					{
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 535
					});
					while (xr.Read() && !(initialDepth == xr.Depth));
				}
			}
			else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past a self-closing element, so the caller's reader is on
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// XML local name: luksab0
		/// XML ns: 
		/// </summary>
		public static luksab0 Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				luksab0 o = null;
				try
				{
					o = Deserialize(xr);
					// A root element followed by more content leaves the reader short of EOF, and
					// that is reported.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}catch(Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static luksab0 Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// XML local name: luksab0
		/// XML ns: 
		/// </summary>
		public static luksab0 DeserializeFromFile(string path)
		{
			using (var sr = File.OpenRead(path))
			{
				return Deserialize(sr, null);
			}
		}

		/// <summary>
		/// XML local name: luksab0
		/// XML ns: 
		/// </summary>
		public static async Task<luksab0> DeserializeFromFileAsync(string path)
		{
			// Only the file read is asynchronous. The whole file is buffered in memory and then
			// parsed synchronously.
			using (var sr = new MemoryStream())
			{
				using (var sr1 = File.OpenRead(path))
				{
					await sr1.CopyToAsync(sr);
				}
				sr.Position = 0;
				return Deserialize(sr, null);
			}
		}

		/// <summary>
		/// Returns true if current node is luksab0 element.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Attribute and text nodes fail even when the name matches.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Throws InvalidCastException when newVersion is another type.
			return GetActions(ctx, (luksab0)newVersion);
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, luksab0 newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}



		/// <summary>
		/// Parent element or document. Required.
		/// XML local name: __Parent
		/// XML ns: luksab0
		/// </summary>
		[DataMember(Name="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="luksab0:__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped()]
		[XmlIgnore()]
		public Object __Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		public luksab0 CopyTo(luksab0 dest, MappingContext ctx)
		{
			// If Add reports dest as already present, dest is returned unchanged, so cyclic graphs
			// stop instead of recursing.
			if (!ctx.DestInstances.Add(dest)) return dest; // circular references handling
			CopyToAtomic(dest);
			// A null or empty VETA leaves dest.VETA untouched. Each item is copied into the
			// instance that ctx supplies for it.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o=>o.CopyTo(ctx.GetInstance<luksab0VetaType>(o),ctx)).ToBindingList();

			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// Each call uses a fresh context, so nothing is shared with earlier copies.
			return CopyTo(new luksab0(), new MappingContext());
		}

		/// <summary>
		/// Plain assignment of the nine attribute values; VETA and __Parent are not touched.
		/// </summary>
		public luksab0 CopyToAtomic(luksab0 dest)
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

		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx==null) ctx = new MappingContextBase();
			if(_n==null) _n = new Node { Name = "luksab0" };
			// When ctx already holds a node for this object, its children are added to _n instead
			// of being built again through the base class.
			if(ctx.TryGetNode(this, out Node __n))
			{
				_n.AddChildrenFromTypeNode(__n);
				return _n;
			}
			return base.ToNode(_n,ctx);
		}
	} /* class luksab0 */
} /* namespace Dasta4 */
