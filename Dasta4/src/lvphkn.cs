/*
 * Reads and writes the lvphkn XML element. The public parse entry points all end in the
 * reader-based Deserialize, which checks the element and its attributes, fills the nine attribute
 * fields, and then reads repeated VETA children into a BindingList. Problems are collected on the
 * XmlReaderEx while parsing goes on, and the stream overload throws them together at the end.
 * CopyTo, Clone and ToNode take a shared mapping context so that an instance that was already
 * handled is reused rather than processed again.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	#region lvphkn

	[DataContract(Name="lvphkn", Namespace="")]
	[obvaRel.Util.Field(NodeUri="lvphkn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]public  class lvphkn:_lvphknType, INativeSerializable, IVersioned<lvphkn>
	{
	
	

	
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
	
		/// <summary>
		/// Wraps the base attribute and content output in an lvphkn start and end tag with an empty
		/// namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("lvphkn", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Held only in memory: XmlIgnore and NotMapped keep it out of XML serialization and
		/// storage mapping.
		/// </summary>
		object _Parent_Value = null;
		[System.Xml.Serialization.XmlIgnore]	
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="lvphkn:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		public  object __Parent
		{
			get {return _Parent_Value; }
			set {_Parent_Value = value; }
		}
		

		/// <summary>
		/// Mismatches do not stop parsing. A wrong element name or an unknown attribute is recorded
		/// on xr, and reading continues with the current node.
		/// </summary>
		public static lvphkn Deserialize(XmlReaderEx xr)
		{
			if(!CanDeserialize(xr, "lvphkn", ""))
				xr.AddException(new UnexpectedNodeException("':lvphkn'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=562});
			if(xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name. An attribute dat_gen with no
				// namespace gives ":dat_gen" and passes, while an unlisted foo gives ":foo" and is
				// recorded as unexpected.
				var s = new HashSet<string>() { ":dat_gen"
					, ":cas_gen"
					, ":ver_nclp"
					, ":ver_ds"
					, ":uzivatel"
					, ":cis_klic"
					, ":e_vsid"
					, ":e_vsname"
					, ":e_vsverid" };
				do
				{
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
							&& !s.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=562});
				} while(xr.MoveToNextAttribute());
			}
			// Each attribute is looked up by name and only set when present. Each parse runs
			// inside xr.Try together with its schema line number.
			var o = new lvphkn();
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString())			    		, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString())			    		, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString()			    		, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString()			    		, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString()			    		, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString()			    		, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString()			    		, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString()			    		, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString()			    		, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Moves back from the attributes to the element so that IsEmptyElement and Read act on
			// the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
					// Remembers the element's depth, so that if unexpected content appears the
					// reader can skip forward to this element's end tag.
					int nodeDepth = xr.Depth;

					xr.ObjectParsingStart(o);
					xr.Read();
				{			BindingList<lvphknVetaType> z = new BindingList<lvphknVetaType>();

				// Takes consecutive VETA elements only. The first node of any other kind ends the
				// list.
				while(lvphknVetaType.CanDeserialize(xr, "VETA", ""))
				{
						z.Add(lvphknVetaType.Deserialize(xr));
				}

				o.VETA = z;			}

				// Anything other than the closing tag at this point is unexpected, so it is
				// recorded and all reads up to the element's depth are skipped.
				if(!(xr.NodeType == XmlNodeType.EndElement))
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=562});
					while(xr.Read() && xr.Depth != nodeDepth);
				}
				
			}else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past a self-closing element, so the caller's reader
			// stands on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;

		}
		
		public static lvphkn Deserialize(Stream sr, string path = null)
		{
			using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				lvphkn res = null;
				try
				{
					res = Deserialize(xr);
					// After the root element nothing may remain. Trailing content is recorded
					// instead of being ignored.
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}catch(Exception e){xr.AddException(e);}
				// Exceptions collected during parsing, including any caught just above, are thrown
				// here together.
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}

		public static lvphkn Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static lvphkn DeserializeFromFile(string path)
		{
			using(var fs = File.OpenRead(path))
				return Deserialize(fs, null);
		}

		/// <summary>
		/// Copies the whole file into memory asynchronously, then rewinds the buffer and parses it
		/// synchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<lvphkn> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
				using(var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms, null);
				}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lvphkn newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}

		/// <summary>
		/// Casts to lvphkn, so a non-null value of another type throws InvalidCastException.
		/// </summary>
		public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (lvphkn)newVersion);
		}

		public  lvphkn CopyTo(lvphkn dest, MappingContext ctx)
		{
			// When dest is already recorded in the context, it is returned without copying again.
			// This stops endless copying when objects refer to each other.
			if(!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			// Each VETA entry is copied into the instance the context supplies for it. An empty or
			// null list leaves dest.VETA as it is.
			if(VETA != null && VETA.Any())  dest.VETA = VETA
				.Select(o =>  o.CopyTo(ctx.GetInstance<lvphknVetaType>(o), ctx))
				.ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
	
		public  object Clone() { return this.CopyTo(new lvphkn(), new MappingContext()); }
		
		public  lvphkn CopyToAtomic(lvphkn dest)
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

		public override Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			ctx = ctx ?? new MappingContextBase();
			_n = _n ?? new Node() { Name = "lvphkn" };
			Node nn;
			// If the context already maps this object to a node, that node's children are attached
			// instead of building the node again.
			if(ctx.TryGetNode(this, out nn))
			{
				_n.AddChildrenFromTypeNode(nn);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	
	}
	#endregion

}
