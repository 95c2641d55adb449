/*
 * Parses, writes, copies and converts the faz element of the ds032002 namespace. The reader-based
 * Deserialize checks the element name and its attributes, fills the string attributes, then reads
 * the optional children dat_du, diag and pozn in that fixed order. Problems are recorded on the
 * XmlReaderEx instead of being thrown, and the Stream overload calls ThrowExceptionsIfAny once
 * parsing ends. The string, file and async file overloads all pass through the Stream overload.
 * CopyTo deep-copies through a MappingContext, Clone starts one fresh, and ToNode reuses a node
 * the map already holds.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri="http://tempuri.org/ds032002:faz", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class faz: _fazType, INativeSerializable, ICloneable
	{
		private object _parent;

		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("faz", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static faz Deserialize(XmlReaderEx xr)
		{
			// A wrong element name is only recorded, and parsing still goes on and builds a faz.
			if (!CanDeserialize(xr, "faz", "http://tempuri.org/ds032002"))
			{
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:faz'", xr)
				{
					XsdPath = @"C:\hg\dasta4\ds032002.xsd",
					XsdLineNr = 1374
				});
			}

			if (xr.MoveToFirstAttribute())
			{
				var allowedAttrs = new HashSet<string>() { 
					":indikace",
					":polozka",
					":kod_vykonu",
					":lok_zubu",
					":mnozstvi",
					":cena",
					":kod_lab",
					":sr_cito",
					":sr_kod_lek",
					":sr_mnozstvi",
					":sr_cena",
					":sr_nahrady"
				};

				do
				{
					// Keys are namespace plus ":" plus local name, so an unqualified attribute
					// such as indikace becomes ":indikace". Namespace declarations and
					// XMLSchema-instance attributes always pass. Each unknown attribute adds its
					// own exception, and the scan continues.
					if (!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" || xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance" || allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
					{
						xr.AddException(new UnexpectedAttributeException(xr)
						{
							XsdPath = @"C:\hg\dasta4\ds032002.xsd",
							XsdLineNr = 1374
						});
					}
				}
				while (xr.MoveToNextAttribute());
			}

			var o = new faz();
			// Attributes are looked up by name in the empty namespace, and an absent one leaves
			// its property unset.
			if (xr.MoveToAttribute("indikace", "")) xr.Try(() => o.indikace = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1381);
			if (xr.MoveToAttribute("polozka", "")) xr.Try(() => o.polozka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1392);
			if (xr.MoveToAttribute("kod_vykonu", "")) xr.Try(() => o.kod_vykonu = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1403);
			if (xr.MoveToAttribute("lok_zubu", "")) xr.Try(() => o.lok_zubu = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1404);
			if (xr.MoveToAttribute("mnozstvi", "")) xr.Try(() => o.mnozstvi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1405);
			if (xr.MoveToAttribute("cena", "")) xr.Try(() => o.cena = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1406);
			if (xr.MoveToAttribute("kod_lab", "")) xr.Try(() => o.kod_lab = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1407);
			if (xr.MoveToAttribute("sr_cito", "")) xr.Try(() => o.sr_cito = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1408);
			if (xr.MoveToAttribute("sr_kod_lek", "")) xr.Try(() => o.sr_kod_lek = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1409);
			if (xr.MoveToAttribute("sr_mnozstvi", "")) xr.Try(() => o.sr_mnozstvi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1410);
			if (xr.MoveToAttribute("sr_cena", "")) xr.Try(() => o.sr_cena = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1411);
			if (xr.MoveToAttribute("sr_nahrady", "")) xr.Try(() => o.sr_nahrady = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1412);
			// This returns the reader from the attributes to the element, so IsEmptyElement and
			// Read act on faz itself.
			xr.MoveToElement();

			if (!xr.IsEmptyElement)
			{
				// This saves the depth of faz so the reader can resynchronise on its end tag after
				// bad content.
				var parentNodeType = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// http://tempuri.org/ds032002:faz has 2 element children: http://tempuri.org/ds032002:dat_du, http://tempuri.org/ds032002:diag

				if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) o.dat_du = dat_du.Deserialize(xr);
				// Each child is optional but is only accepted in schema order. A child out of
				// order, such as diag before dat_du, is not read here and is caught by the end-tag
				// check below.
				if (diag.CanDeserialize(xr, "diag", "http://tempuri.org/ds032002")) o.diag = diag.Deserialize(xr);

				// pozn is read as text unless SkipNill returns true.
				if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);
				// Any node left before the end tag is reported. The reader then skips until it is
				// back at the depth of faz, which is the faz end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr)
					{
						XsdPath = @"C:\hg\dasta4\ds032002.xsd",
						XsdLineNr = 1374
					});

					while (xr.Read())
					{
						if (xr.Depth == parentNodeType) break;
					}
				}
			}
			else
			{
				xr.ObjectParsingStart(o);
			}

			// This consumes the end tag or the empty element, leaving the caller's reader on the
			// node after faz.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static faz Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				faz o = null;
				try
				{
					o = Deserialize(xr);
					// Content left after the root element, such as a second element, counts as a
					// parse error.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// Thrown exceptions join the recorded ones, so all of them surface through
					// ThrowExceptionsIfAny.
					xr.AddException(ex);
				}

				xr.ThrowExceptionsIfAny();

				return o;
			}
		}

		public static faz Deserialize(string s)
		{
			// The string is encoded as UTF-8 before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static faz DeserializeFromFile(string path)
		{
			using (var st = File.OpenRead(path))
			{
				return Deserialize(st);
			}
		}

		public static async Task<faz> DeserializeFromFileAsync(string path)
		{
			using (var memSt = new MemoryStream())
			using (var st = File.OpenRead(path))
			{
				await st.CopyToAsync(memSt);
				// The position is reset because CopyToAsync leaves the stream at its end. Parsing
				// then runs synchronously from memory.
				memSt.Position = 0;
				return faz.Deserialize(memSt);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Only element nodes match, so a text or end node with that name does not.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.Field(NodeUri = "http://tempuri.org/ds032002:faz:__Parent", Required = true, Optional = false)]
		public object __Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		public faz CopyTo(faz dest, MappingContext ctx)
		{
			// If Add returns false, this destination was already filled, which stops cycles and
			// repeated copies of shared objects.
			if (!ctx.DestInstances.Add(dest))
			{
				return dest;
			}

			CopyToAtomic(dest);

			// Children are fetched through ctx.GetInstance so that the same source maps to the
			// same destination, and a null child clears the destination's child.
			if (dat_du != null) dest.dat_du = dat_du.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_du>(dat_du), ctx);
			else dest.dat_du = null;

			if (diag != null) dest.diag = diag.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.diag>(diag), ctx);
			else dest.diag = null;

			ctx.AfterCopy(this, dest);

			return dest;
		}

		public object Clone()
		{
			return CopyTo(new faz(), new MappingContext());
		}

		/// <summary>
		/// This copies only the string properties. pozn is one of them even though it is read as a
		/// child element.
		/// </summary>
		public faz CopyToAtomic(faz dest)
		{
			dest.pozn = this.pozn;
			dest.indikace = this.indikace;
			dest.polozka = this.polozka;
			dest.kod_vykonu = this.kod_vykonu;
			dest.lok_zubu = this.lok_zubu;
			dest.mnozstvi = this.mnozstvi;
			dest.cena = this.cena;
			dest.kod_lab = this.kod_lab;
			dest.sr_cito = this.sr_cito;
			dest.sr_kod_lek = this.sr_kod_lek;
			dest.sr_mnozstvi = this.sr_mnozstvi;
			dest.sr_cena = this.sr_cena;
			dest.sr_nahrady = this.sr_nahrady;
			return dest;
		}

		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "faz" };

			Node n;
			// If the map already holds a node for this object, its children are added to _n
			// instead of the node being built again.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}

			return base.ToNode(_n, ctx);
		}
	}
}
