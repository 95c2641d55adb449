/*
 * Reads and writes the davka element of the ds032002 namespace on top of the _davkaType base, and
 * deep-copies davka objects. Deserialize moves an XmlReaderEx forward through the element. It
 * checks the start tag, checks and reads six string attributes, then reads optional autor and
 * dat_du children and a run of reakce children, in that fixed order. Problems are recorded on the
 * reader, and the Stream overload throws them together at the end. CopyTo passes one
 * MappingContext through all nested copies, and the context's DestInstances set stops a
 * destination from being filled twice.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
namespace Dasta4.http___tempuri_org_ds032002
{
	[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:davka", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class davka : _davkaType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			// Writes the enclosing tag here; Serialize alone only calls the base and leaves the
			// tag to the caller.
			xw.WriteStartElement("davka", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static davka Deserialize(XmlReaderEx xr)
		{
			{
				// A wrong start node is recorded rather than thrown, and parsing goes on treating
				// the current node as davka.
				if ((xr.NamespaceURI != "http://tempuri.org/ds032002")
				 || (xr.LocalName != "davka")
				 || (xr.NodeType != System.Xml.XmlNodeType.Element)) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:davka'", xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1003 });
				{
					if (xr.MoveToFirstAttribute())
					{
						// Keys are namespace, a colon, then local name, so the unqualified
						// cis_davky becomes ":cis_davky". Namespace declarations and xsi
						// attributes are skipped, and any other attribute is recorded as
						// unexpected without stopping the parse.
						var knownAttributes = new HashSet<string>{":cis_davky",":ind_oprav_sd",":nazev_ol",":gene_ol",":kod_ol",":cis_sarze",};
						do
						{
							if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
							 && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
							 && (!knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1003 });
						} while (xr.MoveToNextAttribute());
					}
					var o = new davka();
					// Each attribute is read only when present; xr.Try runs the assignment with
					// the schema line number used for reporting a failure.
					if (xr.MoveToAttribute("cis_davky", "")) xr.Try(() => o.cis_davky = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1010);
					if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1011);
					if (xr.MoveToAttribute("nazev_ol", "")) xr.Try(() => o.nazev_ol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1022);
					if (xr.MoveToAttribute("gene_ol", "")) xr.Try(() => o.gene_ol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1023);
					if (xr.MoveToAttribute("kod_ol", "")) xr.Try(() => o.kod_ol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1024);
					if (xr.MoveToAttribute("cis_sarze", "")) xr.Try(() => o.cis_sarze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1025);
					// Returns from the attributes to the element, so IsEmptyElement and Depth
					// describe the davka tag itself.
					xr.MoveToElement();
					if (!(xr.IsEmptyElement))
					{
						var elementDepth = xr.Depth;
						xr.ObjectParsingStart(o);
						// Children are matched strictly in the order autor, dat_du, reakce, each
						// optional. A child that comes out of that order stays unread and ends up
						// in the unexpected-content branch below.
						xr.Read();
						if ((autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002"))) o.autor = autor.Deserialize(xr);
						if ((dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002"))) o.dat_du = dat_du.Deserialize(xr);
						{
							// In this branch o.reakce is always assigned, as an empty list when no
							// reakce follows.
							var o2 = new System.ComponentModel.BindingList<reakce>();
							while ( (global::Dasta4.http___tempuri_org_ds032002.reakce.CanDeserialize(xr, "reakce", "http://tempuri.org/ds032002")) )
							{
								o2.Add(global::Dasta4.http___tempuri_org_ds032002.reakce.Deserialize(xr));
							}
							o.reakce = o2;
						}
						// Here the reader should sit on davka's end tag. Otherwise one exception
						// is recorded and nodes are read until the depth is back at the start
						// tag's level. For example, davka at depth 1 with a stray child at depth 2
						// stops on davka's end tag at depth 1.
						if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
						{
							xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1003 });
							while (xr.Read())
							{
								if (xr.Depth == elementDepth) break;
							}
						}
					}
					else xr.ObjectParsingStart(o);
					// Both branches leave the reader on davka's start or end tag, so this Read
					// steps to the node after the element, where the caller continues.
					xr.Read();
					xr.ObjectParsingEnd(o);
					return o;
				}
			}
		}
		public static davka Deserialize(Stream/*!*/ sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				davka result = null;
				try
				{
					result = Deserialize(xr);
					// Only one root is parsed, so anything left before end of input adds another
					// exception.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// A thrown error joins the recorded ones, so ThrowExceptionsIfAny reports them
					// together.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		/// <summary>
		/// The text is encoded as UTF-8 bytes before parsing.
		/// </summary>
		public static davka Deserialize(string/*!*/ s) { return Deserialize(new MemoryStream/*!*/(Encoding.UTF8.GetBytes(s)), null); }
		public static davka DeserializeFromFile(string/*!*/ path)
		{
			using (var s = File.OpenRead(path)) return Deserialize(s, null);
		}
		public static async System.Threading.Tasks.Task<davka> DeserializeFromFileAsync(string/*!*/ path)
		{
			// The file is read asynchronously into memory and rewound; parsing from the buffer is
			// synchronous.
			using (var ms = new MemoryStream())
			using (var s = File.OpenRead(path))
			{
				await s.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		#region Can/try deserialize
		public static bool CanDeserialize(XmlReaderEx/*!*/ xr, string/*!*/ localName, string/*!*/ ns)
		{
			return (xr.NamespaceURI == ns)
			 && (xr.LocalName == localName) 
			 && (xr.NodeType == System.Xml.XmlNodeType.Element);
		}
		#endregion
		/// <summary>
		/// Link to the containing object; excluded from XML serialization and entity mapping, and
		/// not copied by CopyTo.
		/// </summary>
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:davka:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent
		{
			get { return _parent; } 
			set { _parent = value;}
		}
		object _parent = null;
		public davka CopyTo(davka dest, MappingContext/*!*/ ctx)
		{	
			// Add returns false when this destination was already filled under this context, which
			// ends the copy early for shared or cyclic references.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// Each child gets its destination object from ctx.GetInstance and is copied with the
			// same context.
			if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx); 
			else dest.autor = null;
			if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx); 
			else dest.dat_du = null;
			// The list is rebuilt as a new BindingList holding one copy per source entry.
			if (((this.reakce != null) && (this.reakce.Any())))dest.reakce = (from x in this.reakce select x.CopyTo(ctx.GetInstance<reakce>(x), ctx)).ToBindingList<reakce>();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone()
		{
			// Deep copy through CopyTo with a new, empty context.
			return CopyTo(new davka(), new MappingContext());
		}
		/// <summary>
		/// Copies only the string attribute values; children and __Parent are left to CopyTo.
		/// </summary>
		public davka CopyToAtomic(davka dest)
		{
			dest.cis_davky = this.cis_davky;
			dest.ind_oprav_sd = this.ind_oprav_sd;
			dest.nazev_ol = this.nazev_ol;
			dest.gene_ol = this.gene_ol;
			dest.kod_ol = this.kod_ol;
			dest.cis_sarze = this.cis_sarze;
			return dest;
		}
		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "davka" };
			Node n;
			// When the context already holds a node for this instance, its children are attached
			// to _n instead of building them again through the base.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
