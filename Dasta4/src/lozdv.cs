/*
 * Reads and writes the lozdv XML element. Deserialize checks the element name, reports unknown
 * attributes, parses nine attributes and then a run of VETA child elements into a BindingList.
 * Parse errors are collected on the reader instead of being thrown at once. The stream overload
 * runs that parse, flags unread trailing input and throws the collected errors together; the
 * string and file overloads feed it. CopyTo copies the attributes and copies each VETA item
 * through a MappingContext that records finished destinations, Clone uses it with a fresh context,
 * and ToNode reuses a node the context has already mapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4
{
    [obvaRel.Util.Field(NodeUri="lozdv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataContract(Name="lozdv", Namespace="")]
	public class lozdv : _lozdvType, obvaRel.Util.INativeSerializable, IValidatable, IVersioned<lozdv>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			
 
			base.Serialize(xw);
		}
	
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("lozdv", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		
	
	
		public static lozdv Deserialize(XmlReaderEx xr)
		{
			// A wrong element name is recorded rather than thrown, so parsing still goes on with
			// the current node.
			if (!CanDeserialize(xr, "lozdv", ""))
				xr.AddException(new UnexpectedNodeException("':lozdv'", xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 499});
			if (xr.MoveToFirstAttribute())
			{
				// Keys are the namespace, a colon and the local name; all nine attributes have no
				// namespace, so dat_gen becomes ":dat_gen". Namespace declarations and xsi
				// attributes are skipped by the check below.
				HashSet<string> knownAttributes = new HashSet<string>{":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 499});
				} while (xr.MoveToNextAttribute());
			}
			
			var o = new lozdv();			
			// Each Try records a failure to parse along with the schema line number, leaves that
			// property unset and lets the remaining attributes be read.
			if (xr.MoveToAttribute("dat_gen", ""))   xr.Try(() =>  o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()) , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", ""))   xr.Try(() =>  o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()) , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", ""))   xr.Try(() =>  o.ver_nclp = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", ""))   xr.Try(() =>  o.ver_ds = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", ""))   xr.Try(() =>  o.uzivatel = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", ""))   xr.Try(() =>  o.cis_klic = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", ""))   xr.Try(() =>  o.e_vsid = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", ""))   xr.Try(() =>  o.e_vsname = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", ""))   xr.Try(() =>  o.e_vsverid = xr.ReadContentAsString() , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Returns the reader from the attributes to the element, so that IsEmptyElement and
			// Read act on the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// This depth lets the reader skip forward to this element's end tag if unexpected
				// content turns up.
				int outerDepth = xr.Depth;
				xr.ObjectParsingStart(o);
			      xr.Read();
				  var listVETA = new System.ComponentModel.BindingList<lozdvVetaType>();
				  // Only consecutive VETA elements are collected, and the first other node ends
				  // the loop; VETA is assigned even when the list stays empty.
				  while(lozdvVetaType.CanDeserialize(xr, "VETA", ""))					
					 listVETA.Add(lozdvVetaType.Deserialize(xr));
					 
					 
					o.VETA = listVETA;
				
				// Any other node left before the end tag is reported and skipped until the reader
				// is back at the outer depth.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 499});
					while (xr.Read() && xr.Depth != outerDepth);
				}
			}
			else 
				xr.ObjectParsingStart(o);
			
			// Consumes the end tag, or the empty element itself, so the caller continues at the
			// next sibling.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static lozdv Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				lozdv obj = null;
				try
				{
					// Any thrown exception joins the reader's collection, so ThrowExceptionsIfAny
					// reports it with the rest, and obj can stay null.
					obj = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}
				
				xr.ThrowExceptionsIfAny();
				return obj;
			}
		}
		
		
		public static lozdv Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		
		public static lozdv DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs, null);
		}
		

		public static async System.Threading.Tasks.Task<lozdv> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously, but the parse itself then runs
			// synchronously.
			using (var ms = new System.IO.MemoryStream())
			{
				using (var fs = System.IO.File.OpenRead(path))
					await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		
    	
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName &&
			       xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		
		
		
		public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{			
			return GetActions(ctx, (lozdv) newVersion);
		}
		
		public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, lozdv newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
		

		[obvaRel.Util.Field(Required=true, Optional = false, NodeUri="lozdv:__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        public object __Parent { get {return _parent;} set {_parent = value;} }
        private object _parent;
		
		public lozdv CopyTo(lozdv dest, MappingContext ctx)
		{
         // Add returns false when dest was already filled in this context, so it is returned as is
         // and not copied again.
         if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// When the source list is null or empty, dest keeps its own VETA; otherwise each
			// item's target comes from ctx.GetInstance.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lozdvVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone()
		{
			return CopyTo(new lozdv(), new MappingContext());
		}

      public lozdv CopyToAtomic(lozdv dest)
      {
       dest.dat_gen = dat_gen; dest.cas_gen = cas_gen; dest.ver_nclp = ver_nclp; dest.ver_ds = ver_ds; dest.uzivatel = uzivatel; dest.cis_klic = cis_klic; dest.e_vsid = e_vsid; dest.e_vsname = e_vsname; dest.e_vsverid = e_vsverid;
         return dest;
      }

      public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
      {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() {Name = "lozdv"};
			obvaRel.Xsd.Node result;
	      // When ctx already holds a node for this object, its children are attached to _n instead
	      // of mapping the object again.
	      if (ctx.TryGetNode(this, out result)) { _n.AddChildrenFromTypeNode(result); return _n; }
			return base.ToNode(_n, ctx);
      }
	}
}
