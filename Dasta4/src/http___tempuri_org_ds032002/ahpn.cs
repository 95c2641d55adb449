/*
 * Reads, writes, deep-copies and maps the ahpn element. Deserialize(XmlReaderEx) checks the start
 * element and its attributes, fills acp, aco and az, then reads the optional children a, astat,
 * dath_od and dath_do in that fixed order, handing nested elements to their own classes. The
 * stream, string and file overloads all lead into it and report the collected errors once parsing
 * stops. CopyTo builds a deep copy through a shared MappingContext, and ToNode reuses a node the
 * context already holds for this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Xml;
using System.Text;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace Dasta4.http___tempuri_org_ds032002 {
#pragma warning disable 1591, 105, 108, 109, 114
	
	[obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:ahpn", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class ahpn: _ahpnType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
	{
        private  object   _parent;
	
		/// <summary>
		/// Serializes content of current instance to an XML transport stream.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw)
		{
		    base.Serialize(xw);
		}
	
		/// <summary>
		/// Serializes to content of current instance as an XML element in transport stream.
		/// </summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
		    // Serialize emits only the content, so this call writes the enclosing tag that
		    // Serialize alone would leave out.
		    xw.WriteStartElement("ahpn", "http://tempuri.org/ds032002");
		    Serialize(xw);
		    xw.WriteEndElement();
		}
		
		public static ahpn Deserialize(XmlReaderEx xr)
		{
		    // A wrong element is recorded with AddException rather than thrown, so parsing carries
		    // on and later problems are collected too.
		    if(!CanDeserialize(xr, "ahpn", "http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:ahpn'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3401 });
			if(xr.MoveToFirstAttribute()) {
				// Keys are namespace, then ':', then local name; these attributes have an empty
				// namespace, so acp is checked as ':acp'. Namespace declarations and xsi
				// attributes are accepted regardless.
				var allowedAttrs = new HashSet<string>() { ":acp", ":aco", ":az" };
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3401 } );
				} while(xr.MoveToNextAttribute());
			}
			var o = new ahpn();
			// Each value is read inside xr.Try with the schema location used for its error. A
			// missing attribute leaves the property at its default.
			if (xr.MoveToAttribute("acp", "")) xr.Try(() => o.acp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3409);
			if (xr.MoveToAttribute("aco", "")) xr.Try(() => o.aco = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3410);
			if (xr.MoveToAttribute("az", "")) xr.Try(() => o.az = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3411);
			// Returns from the attribute nodes to the element, so IsEmptyElement and Read act on
			// the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// The element's depth is kept so the recovery loop below can skip forward to this
				// element's end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
	
				// Every child is optional and tested in schema order. A child that appears out of
				// order is not matched by any later check and falls through to the unexpected-node
				// branch.
				if(Dasta4.http___tempuri_org_ds032002.a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002")) o.a = Dasta4.http___tempuri_org_ds032002.a.Deserialize(xr);
				// astat is only read when SkipNill returns false.
				if(xr.IsElement("astat", "http://tempuri.org/ds032002") && !xr.SkipNill())
					xr.Try(() => o.astat = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3004);
				if(Dasta4.http___tempuri_org_ds032002.dath_od.CanDeserialize(xr, "dath_od", "http://tempuri.org/ds032002")) o.dath_od = Dasta4.http___tempuri_org_ds032002.dath_od.Deserialize(xr);
				if(Dasta4.http___tempuri_org_ds032002.dath_do.CanDeserialize(xr, "dath_do", "http://tempuri.org/ds032002")) o.dath_do = Dasta4.http___tempuri_org_ds032002.dath_do.Deserialize(xr);
				// Leftover content is reported once, then skipped until the reader is back at the
				// saved depth.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3401 });
					while(xr.Read() && xr.Depth != depth);
				}
			} else xr.ObjectParsingStart(o);
		    // Steps past the end tag, or past the empty element, so the caller's reader sits on
		    // the next node.
		    xr.Read();
		    xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static ahpn Deserialize(System.IO.Stream sr, string path = null)
		{
		    using (var reader = XmlReaderEx.Create(sr, path: path)) {
		        ahpn o = null;
				try {
		            o = Deserialize(reader);
					// Content remaining after the root element is recorded as an error.
					if(!reader.EOF) reader.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", reader));
				} catch(Exception e) {
		            // Exceptions thrown while parsing join the same list, so they come out with
		            // the recorded errors through ThrowExceptionsIfAny.
		            reader.AddException(e);
				}
		        reader.ThrowExceptionsIfAny();
		        return o;
		    }
		}
		
		public static ahpn Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static ahpn DeserializeFromFile(string path)
		{
		    using (var stream = File.OpenRead(path)) {
		        return Deserialize(stream);
		    }
		}
		
		public static async Task<ahpn> DeserializeFromFileAsync(string path)
		{
            // The file is copied into memory asynchronously, and the parse then runs synchronously
            // on that buffer.
            using (var ms = new System.IO.MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
		    // Requires a start element, so an end tag with a matching name and namespace returns
		    // false.
		    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		

        [System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:ahpn:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get => _parent; set=> _parent = value; }
		/// <summary>
		/// Returns at once if dest is already registered in ctx, which stops endless recursion on
		/// cyclic graphs. Each child is copied into an instance obtained from ctx.GetInstance, and
		/// a null child sets the destination child to null.
		/// </summary>
		public ahpn CopyTo(ahpn dest, MappingContext ctx)
		{
		    if(!ctx.DestInstances.Add(dest))
		        return dest;
            
            // Scalar values go first, then the children.
            CopyToAtomic(dest);
            
			if (a != null) dest.a = a.CopyTo(ctx.GetInstance<a>(a), ctx);
			else dest.a = null;
			if (dath_od != null) dest.dath_od = dath_od.CopyTo(ctx.GetInstance<dath_od>(dath_od), ctx);
			else dest.dath_od = null;
			if (dath_do != null) dest.dath_do = dath_do.CopyTo(ctx.GetInstance<dath_do>(dath_do), ctx);
			else dest.dath_do = null;
            ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
		    // A new MappingContext for each clone keeps this copy separate from the state of
		    // earlier copies.
		    return CopyTo(new ahpn(), new MappingContext());
		}
        
        /// <summary>
        /// Copies only astat, acp, aco and az; any child objects already in dest are left
        /// untouched.
        /// </summary>
        public ahpn CopyToAtomic(ahpn dest)
        {
			dest.astat = astat;
			dest.acp = acp;
			dest.aco = aco;
			dest.az = az;
			return dest;
        }
        
        
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
		{
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "ahpn" };
			// A node ctx already holds for this instance has its children attached to _n instead
			// of being mapped again; otherwise the base type builds the node.
			if(ctx.TryGetNode(this, out var _n0)) {
				_n.AddChildrenFromTypeNode(_n0);
				return _n;
			} else
				return base.ToNode(_n: _n, ctx: ctx);
		
		}
        
        


	}
#pragma warning restore 1591
}
