/*
 * Reads and writes the eacting XML element. Its attributes map onto date, time and string
 * properties, and its repeated VETA children become a list of eactingVetaType. The reader-based
 * Deserialize records problems on the reader and keeps going. The stream overload checks that the
 * input was fully consumed and then raises everything recorded, and the string and file overloads
 * all pass through it. CopyTo and Clone copy the object graph through a MappingContext that tracks
 * destinations already filled, and ToNode reuses a node already mapped for this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Text;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Xsd;
using ChildNode = obvaRel.Xsd.Node;


namespace Dasta4
{
	#pragma warning disable 1591

	[Field(NodeUri = @"eacting", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name = @"eacting", Namespace = @"")]
	public class eacting
		: _eactingType, INativeSerializable, IVersioned<eacting>, IProcessActions, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{

		override public void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
	
		/// <summary>
		/// Serialize writes no element of its own, so this wraps its output in an eacting start and
		/// end tag with an empty namespace.
		/// </summary>
		override public void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement(@"eacting", @"");
			Serialize(xw);
			xw.WriteEndElement();
		}


				public static eacting Deserialize(XmlReaderEx xr)
		{
			// A mismatched element is only recorded, and parsing still goes on.
			if (!CanDeserialize(xr, @"eacting", @""))
				xr.AddException(new UnexpectedNodeException(@"':eacting'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 49 });
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace, colon, local name, and these attributes have an empty
				// namespace, so they all begin with a colon. Namespace declarations and xsi
				// attributes are skipped, and any other attribute is recorded as unexpected.
				var usedAtts = new HashSet<string> { @":dat_gen", @":cas_gen", @":ver_nclp", @":ver_ds", @":uzivatel", @":cis_klic", @":e_vsid", @":e_vsname", @":e_vsverid" };
				do
				{
					if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" &&
						!usedAtts.Contains(xr.NamespaceURI + @":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 49 });
				} while (xr.MoveToNextAttribute());
			}

			var o = new eacting();

			// dat_gen

			if (xr.MoveToAttribute(@"dat_gen", @""))
				xr.Try(delegate { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);

			// cas_gen

			if (xr.MoveToAttribute(@"cas_gen", @""))
				xr.Try(delegate { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);

			// ver_nclp

			if (xr.MoveToAttribute(@"ver_nclp", @""))
				xr.Try(delegate { o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);

			// ver_ds

			if (xr.MoveToAttribute(@"ver_ds", @""))
				xr.Try(delegate { o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);

			// uzivatel

			if (xr.MoveToAttribute(@"uzivatel", @""))
				xr.Try(delegate { o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);

			// cis_klic

			if (xr.MoveToAttribute(@"cis_klic", @""))
				xr.Try(delegate { o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);

			// e_vsid

			if (xr.MoveToAttribute(@"e_vsid", @""))
				xr.Try(delegate { o.e_vsid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);

			// e_vsname

			if (xr.MoveToAttribute(@"e_vsname", @""))
				xr.Try(delegate { o.e_vsname = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);

			// e_vsverid

			if (xr.MoveToAttribute(@"e_vsverid", @""))
				xr.Try(delegate { o.e_vsverid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);

			// Returns from the attributes to the element itself, so that IsEmptyElement and Depth
			// describe the eacting tag.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// If unexpected content follows, reading skips forward until the depth of the
				// eacting tag is reached again, which is its end tag.
				int originalDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// VETA: 0 - unbounded

				var o_VETA = new BindingList<eactingVetaType>();
				// Each eactingVetaType.Deserialize call moves past its own element. The loop stops
				// at the first node that is not a VETA start tag, and with no VETA the list is
				// empty rather than null.
				while (eactingVetaType.CanDeserialize(xr, @"VETA", @""))
				{
					o_VETA.Add(eactingVetaType.Deserialize(xr));
				}
				o.VETA = o_VETA;
				// After the VETA elements, only the closing tag is allowed here.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 49 });
					while (xr.Read() && xr.Depth != originalDepth);
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the self-closing element, so the caller's reader sits on
			// the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}

		public static eacting Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				eacting o = null;
				try
				{	
					o = eacting.Deserialize(xr);
					// After the root element the reader must be at end of input, and any trailing
					// content is recorded.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// Exceptions thrown during parsing join the recorded ones, so
					// ThrowExceptionsIfAny reports them all together.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static eacting Deserialize(string s)
		{
			// The text is encoded as UTF-8 bytes, and the stream overload then parses those bytes.
			var ms = new MemoryStream(Encoding.UTF8.GetBytes(s));
			return Deserialize(ms);
		}

		public static eacting DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		public static async System.Threading.Tasks.Task<eacting> DeserializeFromFileAsync(string path)
		{
			// Only the file read is asynchronous. The parse then runs synchronously on the copy
			// held in memory.
			using (var ms = new System.IO.MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				// Rewinds the buffer so that parsing starts at the first byte.
				ms.Position = 0;
				return eacting.Deserialize(ms);
			}
		}



		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only element nodes, so an end tag with the same name does not match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}







		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws InvalidCastException when newVersion is not an eacting.
			return GetActions(ctx, (eacting)newVersion);
		}

		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, eacting newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}



		[Field(Required = true, Optional = false, NodeUri = @"eacting" + @":" + @"__Parent")]
		[NotMapped]
		[DataMember(Name = @"__Parent")]
		[XmlElement(ElementName = @"__Parent")]
		[XmlIgnore]
		public object __Parent
		{
			get { return __parent; }
			set { __parent = value; }
		}
		private object __parent;



		public eacting CopyTo(eacting dest, MappingContext ctx)
		{
			// When Add returns false, dest has already been registered in this copy and is
			// returned unchanged, so shared or cyclic references are not copied twice.
			if (!ctx.DestInstances.Add(dest))
				return dest;

			CopyToAtomic(dest);
			// A null or empty VETA leaves dest.VETA as it was. Otherwise each item is copied into
			// the instance that ctx supplies for it.
			if (VETA != null && VETA.Any())
				dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<eactingVetaType>(o), ctx)).ToBindingList();

			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// A new context is used for each clone, so no destinations from other copies are
			// reused.
			return CopyTo(new eacting(), new MappingContext());
		}

		/// <summary>
		/// Copies only the attribute values and leaves VETA alone.
		/// </summary>
		public eacting CopyToAtomic(eacting dest)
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

		public override ChildNode ToNode(ChildNode _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();

			if (_n == null)
				_n = new ChildNode { Name = @"eacting" };

			ChildNode existingNode;
			// If ctx already holds a node for this object, its children are added to _n instead of
			// mapping the object again.
			if (ctx.TryGetNode(this, out existingNode))
			{
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}

			return base.ToNode(_n, ctx);
		}

		#pragma warning restore 1591

	} // end of class
	
} // end of namespace
