/*
 * Maps the asfirma XML element to and from an object built on _asfirmaType. Deserialize reads the
 * attributes into typed fields, then collects consecutive VETA children into a BindingList. It
 * records problems on the reader instead of throwing, and the stream overloads throw the gathered
 * errors at the end. CopyTo and Clone copy the attributes and deep-copy the VETA entries through a
 * MappingContext that tracks visited destinations. ToNode reuses a node already mapped in its
 * context.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.IO;
using System.ComponentModel;
using System.Text;

namespace Dasta4
{
	/// <summary>
	/// Struktura č.1 Adresář subjektů
	/// </summary>
	[FieldAttribute(NodeUri="asfirma", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name="asfirma", Namespace="")]
	public class asfirma : _asfirmaType, INativeSerializable, IValidatable, IVersioned<asfirma>, ICloneable
	{
		/// <summary>
		/// Backing store for the __Parent property.
		/// </summary>
		private object cxd;

		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
	
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("asfirma", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
	
		public static asfirma Deserialize(XmlReaderEx xr)
		{
			// A wrong node is only recorded, and parsing carries on with the current element.
			if(!CanDeserialize(xr, "asfirma", ""))
				xr.AddException(new UnexpectedNodeException("':asfirma'", xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=13 });
			if(xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ":" plus local name, so an attribute with no namespace
				// matches as ":dat_gen". Namespace declarations and xsi attributes are skipped by
				// the check below.
				var foundAttrs=new HashSet<string>{":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
				do {
					if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !foundAttrs.Contains(xr.NamespaceURI+":"+xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=13 });
					}
				} while(xr.MoveToNextAttribute());
			}
			var d=new asfirma();
			// Each attribute is parsed inside xr.Try with its schema position, so a bad value
			// records an error instead of aborting. An absent attribute leaves the field at its
			// default.
			if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>d.dat_gen=Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>d.cas_gen=Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>d.ver_nclp=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>d.ver_ds=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>d.uzivatel=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>d.cis_klic=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if(xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>d.e_vsid=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if(xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>d.e_vsname=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>d.e_vsverid=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// The attribute moves left the reader on an attribute, so it must return to the
			// element before IsEmptyElement is read.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// After unexpected content, reading skips forward until the depth falls back to
				// this element's level, which is its end tag.
				var parentDepth=xr.Depth;
				xr.ObjectParsingStart(d);
				xr.Read();
				var lVETA=new System.ComponentModel.BindingList<asfirmaVetaType>();
				while(asfirmaVetaType.CanDeserialize(xr, "VETA", "")) lVETA.Add(asfirmaVetaType.Deserialize(xr));
				// An element with content but no VETA children gets an empty list, while a
				// self-closing element leaves VETA unset.
				d.VETA=lVETA;
				if(!(xr.NodeType==XmlNodeType.EndElement)) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=13 });
					while(xr.Read() && xr.Depth!=parentDepth) ;
				}
			} else xr.ObjectParsingStart(d);
			// Consumes the end tag or the empty element, so the caller's reader sits on the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(d);
			return d;
		}
	
		public static asfirma Deserialize(Stream sr, string path=null)
		{
			using(var xr=XmlReaderEx.Create(sr, null, path)) {
				asfirma d=null;
				try {
					d=Deserialize(xr);
					// Any content left after the root element is reported as not fully parsed.
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception e) {
					xr.AddException(e);
				}
				// All errors collected during parsing are raised here together, so the result is
				// returned only when there were none.
				xr.ThrowExceptionsIfAny();
				return d;
			}
		}
		/// <summary>
		/// The string is encoded as UTF-8 before parsing.
		/// </summary>
		public static asfirma Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	
		public static asfirma DeserializeFromFile(string path)
		{
			using(var sr=File.OpenRead(path))
				return Deserialize(sr);
		}
	
		public async static Task<asfirma> DeserializeFromFileAsync(string path)
		{
			// Only the file read is asynchronous; the whole file is buffered in memory and then
			// parsed synchronously.
			using(var ms=new MemoryStream()) {
				using(var fs=File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position=0;
				return Deserialize(ms);
			}
		}
	
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
		}
	
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) => GetActions(ctx, (asfirma)newVersion);
		public List<DocumentAction> GetActions(ActionsContext ctx, asfirma newVersion) => base.GetActions(ctx, newVersion);
	
		[System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="asfirma:__Parent")]
		[NotMapped, XmlIgnore]
		public object __Parent { get => @cxd; set => @cxd=value; }
		public asfirma CopyTo(asfirma dest, MappingContext ctx)
		{
			// When dest is already in the set, it is returned as is, which stops cycles and
			// repeated copies into the same target.
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// A null or empty source list leaves dest.VETA unchanged. Each item's target comes
			// from ctx.GetInstance, so shared items map to shared copies.
			if(this.VETA!=null && this.VETA.Any()) dest.VETA=this.VETA.Select(o=>o.CopyTo(ctx.GetInstance<Dasta4.asfirmaVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Deep copy into a new instance with a fresh context.
		/// </summary>
		public object Clone() => CopyTo(new asfirma(), new MappingContext());
	
		public asfirma CopyToAtomic(asfirma dest)
		{
			dest.dat_gen=this.dat_gen;
			dest.cas_gen=this.cas_gen;
			dest.ver_nclp=this.ver_nclp;
			dest.ver_ds=this.ver_ds;
			dest.uzivatel=this.uzivatel;
			dest.cis_klic=this.cis_klic;
			dest.e_vsid=this.e_vsid;
			dest.e_vsname=this.e_vsname;
			dest.e_vsverid=this.e_vsverid;
			return dest;
		}
		public override Node ToNode(Node _n=null, INodeMap ctx=null)
		{
			if(ctx==null) ctx=new MappingContextBase();
			if(_n==null) _n=new Node() { Name="asfirma" };
			Node tn;
			// If this object was already mapped in ctx, its node's children are attached rather
			// than mapping the object again.
			if(ctx.TryGetNode(this, out tn)) {
				_n.AddChildrenFromTypeNode(tn);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
