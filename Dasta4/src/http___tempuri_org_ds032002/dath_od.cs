/*
 * Reads, writes, copies and maps the dath_od element, which has simple content: a text Value and
 * an optional format attribute. Deserialize(XmlReaderEx) checks the element and its attributes,
 * reads format, then takes the element's text into Value. The stream, string and file overloads
 * wrap it and report the collected errors once parsing stops. CopyTo and CopyToAtomic copy format
 * and Value through a MappingContext that skips destinations already filled, and ToNode reuses a
 * node the context already holds.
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
	
	[obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:dath_od", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class dath_od: _dath_odType, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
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
		    // Writes the enclosing tag that Serialize leaves out.
		    xw.WriteStartElement("dath_od", "http://tempuri.org/ds032002");
		    Serialize(xw);
		    xw.WriteEndElement();
		}
		
		public static dath_od Deserialize(XmlReaderEx xr)
		{
		    // A wrong element is recorded rather than thrown, so parsing goes on.
		    if(!CanDeserialize(xr, "dath_od", "http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dath_od'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 543 });
			if(xr.MoveToFirstAttribute()) {
				// format has an empty namespace, so it is looked up as ':format'. Namespace
				// declarations and xsi attributes always pass.
				var allowedAttrs = new HashSet<string>() { ":format" };
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 543 } );
				} while(xr.MoveToNextAttribute());
			}
			var o = new dath_od();
			// A missing format leaves the property at its default, and a bad value is reported
			// through xr.Try.
			if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 547);
			// Moves back to the element before its emptiness is tested.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// Saved so the recovery loop can skip ahead to this element's end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Gathers text until the first non-text node. For a dath_od element whose only
				// content is x, Value becomes "x" and the reader stops on the end tag. For an
				// empty element this branch is skipped and Value keeps its default.
				o.Value = xr.ReadContentAsString();
				// A child element stops the text read early; it is reported, then skipped until
				// the reader is back at the saved depth.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 543 });
					while(xr.Read() && xr.Depth != depth);
				}
			} else xr.ObjectParsingStart(o);
		    // Moves past the end tag so the caller continues with the next node.
		    xr.Read();
		    xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static dath_od Deserialize(System.IO.Stream sr, string path = null)
		{
		    using (var reader = XmlReaderEx.Create(sr, path: path)) {
		        dath_od o = null;
				try {
		            o = Deserialize(reader);
					// Trailing content after the root counts as an error.
					if(!reader.EOF) reader.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", reader));
				} catch(Exception e) {
		            // Exceptions thrown while parsing are added to the same list.
		            reader.AddException(e);
				}
		        reader.ThrowExceptionsIfAny();
		        return o;
		    }
		}
		
		public static dath_od Deserialize(string s)
		{
			// The string is encoded as UTF-8 before parsing.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static dath_od DeserializeFromFile(string path)
		{
		    using (var stream = File.OpenRead(path)) {
		        return Deserialize(stream);
		    }
		}
		
		public static async Task<dath_od> DeserializeFromFileAsync(string path)
		{
            // The file is read into memory asynchronously, then parsed synchronously.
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
		    // Matches only a start element with this exact name and namespace.
		    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		

        [System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:dath_od:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get => _parent; set=> _parent = value; }
		public dath_od CopyTo(dath_od dest, MappingContext ctx)
		{
		    // A dest already registered in ctx is returned unchanged, so repeated or cyclic
		    // references are not copied twice.
		    if(!ctx.DestInstances.Add(dest))
		        return dest;
            
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
		    // Each clone uses its own MappingContext.
		    return CopyTo(new dath_od(), new MappingContext());
		}
        
        /// <summary>
        /// Copies format and Value, the only fields this element carries.
        /// </summary>
        public dath_od CopyToAtomic(dath_od dest)
        {
			dest.format = format;
			dest.Value = Value;
			return dest;
        }
        
        
		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
		{
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "dath_od" };
			// Reuses a node ctx already holds for this instance; otherwise the base type builds
			// it.
			if(ctx.TryGetNode(this, out var _n0)) {
				_n.AddChildrenFromTypeNode(_n0);
				return _n;
			} else
				return base.ToNode(_n: _n, ctx: ctx);
		
		}
        
        


	}
#pragma warning restore 1591
}
