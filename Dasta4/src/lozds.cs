/*
 * Maps the lozds XML element to and from an object. Deserialize checks the element name and flags
 * unknown attributes, recording problems on the reader instead of throwing. It then reads nine
 * attributes and gathers consecutive VETA children into a binding list. The stream, string and
 * file overloads wrap that core reader, and the stream overload raises the collected errors only
 * at the end through ThrowExceptionsIfAny. CopyTo, CopyToAtomic and Clone copy through a
 * MappingContext that tracks visited destinations, and ToNode builds a tree node, reusing the node
 * of an object already mapped.
 */
using System.Linq;
using System.Xml.Serialization;
#pragma warning disable 1591

namespace Dasta4
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using obvaRel.Util;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using obvaRel.Xsd;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System.Threading.Tasks;
	

	/// <summary>
	///  Obsah externího číselníků obsažených v DS mimo jejich víceúčelová média
	/// </summary>
	[obvaRel.Util.FieldAttribute(NodeUri = "lozds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name = "lozds", Namespace = "")]
	public class lozds : _lozdsType, INativeSerializable, IValidatable, IVersioned<lozds>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing field for __Parent; neither CopyToAtomic nor CopyTo copies it, so a clone starts
		/// with no parent.
		/// </summary>
		private object _parent;
		
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
			
		}
		/// <summary>
		/// Writes the wrapping element in the empty namespace and leaves its content to Serialize.
		/// </summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("lozds", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static new lozds Deserialize(XmlReaderEx xr)
		{
			// A name mismatch is only recorded and parsing goes on, so a wrong element still
			// yields an object and the error comes out later.
			if(!CanDeserialize(xr, "lozds", ""))
			{
				xr.AddException(new UnexpectedNodeException("':lozds'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 481 });
			}
			
			// load attributes
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace, colon and local name; an attribute dat_gen in no namespace
				// becomes ":dat_gen".
				var attrs = new HashSet<string>()
				{
					":dat_gen",
					":cas_gen",
					":ver_nclp",
					":ver_ds",
					":uzivatel",
					":cis_klic",
					":e_vsid",
					":e_vsname",
					":e_vsverid",
				};
			
				do
				{
					// Namespace declarations and xsi attributes pass; any other attribute not in
					// the set is recorded as unexpected, and parsing goes on.
					if (!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/"
						|| xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance"
						|| attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 481 });
					}
				}
				while (xr.MoveToNextAttribute());
				
			}
			
			var obj = new lozds();
			
			// Each known attribute is read only if present, and the parse runs inside xr.Try
			// together with the schema location it belongs to.
			if(xr.MoveToAttribute("dat_gen",""))
			  xr.Try(() => obj.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			
			if(xr.MoveToAttribute("cas_gen",""))
			  xr.Try(() => obj.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			
			if(xr.MoveToAttribute("ver_nclp",""))
			  xr.Try(() => obj.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			
			if(xr.MoveToAttribute("ver_ds",""))
			  xr.Try(() => obj.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			
			if(xr.MoveToAttribute("uzivatel",""))
			  xr.Try(() => obj.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			
			if(xr.MoveToAttribute("cis_klic",""))
			  xr.Try(() => obj.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			
			if(xr.MoveToAttribute("e_vsid",""))
			  xr.Try(() => obj.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			
			if(xr.MoveToAttribute("e_vsname",""))
			  xr.Try(() => obj.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			
			if(xr.MoveToAttribute("e_vsverid",""))
			  xr.Try(() => obj.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			
			// Returns the reader from the attributes to the element itself, so IsEmptyElement and
			// Depth below refer to lozds.
			xr.MoveToElement();
			
			// read from child elements
			if(!xr.IsEmptyElement)
			{
				
				// Depth of the lozds start tag, used to skip ahead to its end tag when unexpected
				// content remains.
				int outerDepth = xr.Depth;
				
				xr.ObjectParsingStart(obj);
				
				// -- start reading inner elements
				xr.Read();
				
				{
					// read VETA
					var VETA_list = new System.ComponentModel.BindingList<lozdsVetaType>();
					
					
					// Only VETA elements directly in sequence are consumed; the loop stops at the
					// first other node, and with no VETA the list stays empty rather than null.
					while(lozdsVetaType.CanDeserialize(xr, "VETA", ""))
					  VETA_list.Add(lozdsVetaType.Deserialize(xr));
					
					obj.VETA = VETA_list;
				}
				
				// -- end reading inner elements
				
				// check if everything was read from XML
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 481 });
					// Discards remaining nodes until the reader is back at outerDepth, which is
					// the closing lozds tag.
					while(xr.Read() && xr.Depth != outerDepth) {}
				}
				
			} else
				xr.ObjectParsingStart(obj);
			
			// read one node more to fix XmlReader's pointers
			xr.Read();
			
			// ObjectParsingEnd pairs with the ObjectParsingStart called in either branch above.
			xr.ObjectParsingEnd(obj);
			
			return obj;
		}
		
		public static new lozds Deserialize(System.IO.Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				lozds obj = null;
				
				try
					{
					obj = Deserialize(xr);
					
					// Any content left after the root element is reported as not fully parsed.
					if(xr.EOF == false)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
				catch(Exception e)
				{
					// Exceptions thrown while parsing join the recorded ones instead of
					// propagating at once.
					xr.AddException(e);
				}
				
				xr.ThrowExceptionsIfAny();
				return obj;
			}
		}
		
		public static new lozds Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes and parsed as a stream.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static new lozds DeserializeFromFile(string path)
		{
			using(var f = System.IO.File.OpenRead(path))
				return Deserialize(f);
		}
		public static new async Task<lozds> DeserializeFromFileAsync(string path)
		{
			// Copy file to memory because if reading file async when Deserialize is TOO FAST => UI gets frozen
			using(var fs = new System.IO.MemoryStream())
			{
				using(var f = System.IO.File.OpenRead(path))
				{
					await f.CopyToAsync(fs);
				}
				// Rewinds the copy so parsing starts at its first byte.
				fs.Position = 0;
				return lozds.Deserialize(fs);
			}
		}
		/// <summary>
		/// Tests if given XML element can be parsed via <c>Deserialize()</c>
		/// </summary>
		/// <param name="xr">Reader pointing at examined XML element</param>
		/// <param name="localName">Object's XML element name</param>
		/// <param name="ns">Object's XML element namespace</param>
		/// <returns></returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		   {
			   // The cast throws if newVersion is some other type; null passes through.
			   return GetActions(ctx, (lozds) newVersion);
		   }
		   public new List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lozds newVersion)
		   {
			   return base.GetActions(ctx, newVersion); 
		   }
		
		[NotMapped]
		[XmlIgnore]
		[Field(Required=true, Optional=false, NodeUri = "lozds:__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName="__Parent")]
		public new object __Parent { get => _parent; set => _parent = value; }
		
		public new lozds CopyTo(lozds dest, MappingContext ctx)
		{
			// If dest was already visited, it is returned unchanged, which stops endless recursion
			// on cycles and repeated copying of shared objects.
			if(!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			// When VETA is null or empty, dest.VETA is left as it was.
			if(VETA != null && VETA.Any())
				dest.VETA = LinqUtil.ToBindingList(VETA.Select(o => o.CopyTo(ctx.GetInstance<lozdsVetaType>(o), ctx)));
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			// A fresh MappingContext per call means no state is shared between clones.
			return CopyTo(new lozds(), new MappingContext());
		}
			
		/// <summary>
		/// Copies only the nine attribute values; VETA and the parent are not touched.
		/// </summary>
		new public lozds CopyToAtomic(lozds dest)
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
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				  _n = new Node() { Name = "lozds" };
			// For an object already mapped in ctx, the existing node's children are attached to _n
			// instead of building them again.
			if (ctx.TryGetNode(this, out var existingNode))
			{
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
#pragma warning restore 1591
