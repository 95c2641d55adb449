/*
 * Reads and writes the z_dvp XML element, which has nine attributes and a list of VETA children,
 * and copies or converts its instances. Deserialize checks the element name, records unknown
 * attributes, parses each known attribute inside xr.Try, then reads the VETA children into a
 * BindingList. Problems are recorded on the reader with AddException, and the Stream overload
 * raises them together through ThrowExceptionsIfAny. The string, file and async overloads all end
 * in the Stream overload. CopyTo copies the attributes through CopyToAtomic, then deep-copies VETA
 * through a shared MappingContext.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.XPath;
using System.Linq;
using System.Collections.Generic;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Xsd;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Dasta4
{
	[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "z_dvp")]
	[DataContract(Name="z_dvp", Namespace="")]
	public class z_dvp : _z_dvpType, INativeSerializable, IValidatable, IVersioned<z_dvp>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		/// <summary>
		/// Serialize writes only into the current element, so this adds the surrounding z_dvp start
		/// and end tags with an empty namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("z_dvp", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static z_dvp Deserialize(XmlReaderEx xr)
		{
			z_dvp o = new z_dvp();
			// A wrong element name is only recorded, and parsing goes on from whatever node the
			// reader is on.
			if (!z_dvp.CanDeserialize(xr, "z_dvp", ""))
			{
				xr.AddException(new UnexpectedNodeException("':z_dvp'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 796 });
			}
			
				if (xr.MoveToFirstAttribute())
				{
					// Keys are the namespace, a colon and the local name, so an unqualified
					// dat_gen attribute becomes ":dat_gen". Namespace declarations and xsi
					// attributes are never flagged.
					HashSet<string> expectedAttrs = new HashSet<string>() { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
					do
					{
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						{
							xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 796 });
						}
					}
					while (xr.MoveToNextAttribute());
				}
			
			// A missing attribute leaves the property at its default. Parse errors go to xr.Try
			// along with the schema line used in the report.
			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() =>
				o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() =>
				o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString())
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() =>
				o.ver_nclp = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() =>
				o.ver_ds = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() =>
				o.uzivatel = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() =>
				o.cis_klic = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", ""))
				xr.Try(() =>
				o.e_vsid = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", ""))
				xr.Try(() =>
				o.e_vsname = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(() =>
				o.e_vsverid = xr.ReadContentAsString()
				, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Moves back from the last attribute to the element, so that IsEmptyElement and Read
			// act on the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// d1 is the element's own depth, used below to skip to its end tag.
				int d1 = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				{
					BindingList<z_dvpVetaType> arr = new BindingList<z_dvpVetaType>();
					// Only a consecutive run of VETA elements is read, and VETA gets an empty list
					// even when there are none.
					while (z_dvpVetaType.CanDeserialize(xr, "VETA", ""))
					{
						arr.Add(z_dvpVetaType.Deserialize(xr));
					}
					o.VETA = arr;
				}
				// The reader should now be on the z_dvp end tag. Otherwise the node is recorded
				// and skipped until the depth is d1 again. For example, with z_dvp at depth 0 and
				// a stray child at depth 1, reading continues until the depth-0 end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 796 });
					while (xr.Read() && xr.Depth != d1) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the caller continues at the next
			// node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static z_dvp Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				z_dvp result = null;
				try
				{
						result = Deserialize(xr);
						// If input remains after the root element, it is reported as not fully
						// parsed.
						if (!xr.EOF)
							xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception e)
				{
						// A thrown exception joins the recorded ones, and result stays null if it
						// was thrown before Deserialize returned.
						xr.AddException(e);
				}
					xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		public new static z_dvp Deserialize(string s)
		{
			return z_dvp.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static z_dvp DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
				return z_dvp.Deserialize(fs);
		}
		public static async Task<z_dvp> DeserializeFromFileAsync(string path)
		{
			// Reads the whole file into memory asynchronously, then parses synchronously. The
			// Position reset is needed because CopyToAsync leaves the stream at its end.
			using (MemoryStream ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms).ConfigureAwait(false);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
	
		/// <summary>
		/// Tests whether the given XmlReaderEx is on such position, that an object of this type can be deserialized.
		/// </summary>
		/// <param name="xr"></param>
		/// <param name="localName"></param>
		/// <param name="ns"></param>
		/// <returns></returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
				// A newVersion that is not a z_dvp makes the cast throw InvalidCastException.
				return GetActions(ctx, (z_dvp)newVersion);
		}
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, z_dvp newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
		[XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "z_dvp:__Parent")]
		[DataMember(Name="__Parent")]
		[NotMapped]
		public new object __Parent
		{ get; set; }
		
		
		public new z_dvp CopyTo(z_dvp dest, MappingContext ctx)
		{
			// If dest was already added to the set, copying stops here, which ends cycles and
			// repeat copies of shared objects.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			
			// A null or empty VETA leaves dest.VETA unchanged. ctx.GetInstance supplies each
			// item's target.
			if (this.VETA != null && this.VETA.Any())
				dest.VETA = obvaRel.Util.LinqUtil.ToBindingList(this.VETA.Select(o => o.CopyTo(ctx.GetInstance<z_dvpVetaType>(o), ctx)));
					ctx.AfterCopy(this, dest);
			return dest;
		}
		public new object Clone()
		{
			// A new MappingContext means no instances from earlier copies are reused.
			return CopyTo(new z_dvp(), new MappingContext());
		}
		/// <summary>
		/// Assigns the nine attribute values only. VETA and __Parent are not touched.
		/// </summary>
		public new z_dvp CopyToAtomic(z_dvp dest)
		{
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
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node(){ Name = "z_dvp" };
				obvaRel.Xsd.Node _t;
				// If ctx already maps this instance to a node, that node's children are attached
				// to _n and base.ToNode is not called.
				if (ctx.TryGetNode(this, out _t))
				{
					_n.AddChildrenFromTypeNode(_t);
					return _n;
				}
				else
			return base.ToNode(_n, ctx);
		}
	}
}
