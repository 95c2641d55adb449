/*
 * Reads an ealergen XML element, with nine attributes and a list of VETA child elements, into an
 * object, and also copies objects and maps them to nodes. Deserialize(XmlReaderEx) does the
 * parsing, and the stream, string and file overloads wrap it: they gather errors in the reader and
 * throw them at the end. Serialize passes straight to the base type, and SerializeAsElement wraps
 * that output in an ealergen element. CopyTo and Clone copy through a MappingContext that records
 * which destinations were already filled, and ToNode reuses nodes the context already knows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Text;
 
namespace Dasta4
{
    [DataContract(Name=@"ealergen", Namespace=@"")]
    [Field(NodeUri="ealergen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class ealergen : _ealergenType, INativeSerializable,IValidatable,IVersioned<ealergen>,IProcessActions
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
    
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"ealergen", @"");
            Serialize(xw);
            xw.WriteEndElement();
        }
    
        public static ealergen Deserialize(XmlReaderEx xr)
        {
            // A wrong current node is only recorded as an error, and parsing then goes on as if it
            // were ealergen.
            if(!CanDeserialize(xr, @"ealergen", @""))
            {
                xr.AddException(new UnexpectedNodeException("':ealergen'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 58 });
            }
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace, colon, local name; attributes here have an empty namespace,
                // so dat_gen is checked as ":dat_gen".
                var allowedAttrs = new  HashSet<string>() {":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
                do
                {
                    // Namespace declarations and xsi attributes are skipped; any other unknown
                    // attribute is recorded without stopping the loop.
                    if(xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 58 });
                    }
                } while(xr.MoveToNextAttribute());
            }

            var obj_ealergen = new ealergen();
        
            // Each value is read inside xr.Try with a schema location, so an unparsable value such
            // as a bad date does not end the parsing of the other attributes.
            if(xr.MoveToAttribute(@"dat_gen", @"")) xr.Try(() => obj_ealergen.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if(xr.MoveToAttribute(@"cas_gen", @"")) xr.Try(() => obj_ealergen.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if(xr.MoveToAttribute(@"ver_nclp", @"")) xr.Try(() => obj_ealergen.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if(xr.MoveToAttribute(@"ver_ds", @"")) xr.Try(() => obj_ealergen.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if(xr.MoveToAttribute(@"uzivatel", @"")) xr.Try(() => obj_ealergen.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if(xr.MoveToAttribute(@"cis_klic", @"")) xr.Try(() => obj_ealergen.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if(xr.MoveToAttribute(@"e_vsid", @"")) xr.Try(() => obj_ealergen.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if(xr.MoveToAttribute(@"e_vsname", @"")) xr.Try(() => obj_ealergen.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if(xr.MoveToAttribute(@"e_vsverid", @"")) xr.Try(() => obj_ealergen.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            // Moves back from the last attribute so IsEmptyElement and Depth describe the element
            // itself.
            xr.MoveToElement();
        
            if(!xr.IsEmptyElement)
            {
                // The element's depth is kept so unexpected content can be skipped up to its end
                // tag.
                int nodeStartDepth = xr.Depth;
                xr.ObjectParsingStart(obj_ealergen);
                xr.Read();
 				 
                var __objs_VETA = new BindingList<ealergenVetaType>();
                // Reads consecutive VETA siblings; the loop relies on each Deserialize call moving
                // the reader past its element.
                while(ealergenVetaType.CanDeserialize(xr, @"VETA", @""))
                {
                    __objs_VETA.Add(ealergenVetaType.Deserialize(xr));
                }
                // For a non-empty element VETA is always set, to an empty list if no VETA children
                // came first; for an empty element it stays at its default.
                obj_ealergen.VETA = __objs_VETA;
                
                // Content after the VETA elements that is not the end tag is reported once, and
                // then everything up to the element's depth is skipped.
                if(xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 58 });
                    while(xr.Read() && xr.Depth != nodeStartDepth) ;
                }
            }
            else
            {
                xr.ObjectParsingStart(obj_ealergen);
            }
            // Steps past the end tag or the empty element, so the caller's reader sits on the next
            // node.
            xr.Read();
            xr.ObjectParsingEnd(obj_ealergen);

			return obj_ealergen;
        }
    
        public static ealergen Deserialize(Stream sr, string path = null)
        {
            using(var xr = XmlReaderEx.Create(sr, path: path))
            {
                ealergen obj = null;
                try
                {
			        obj = Deserialize(xr);
                    // Anything left after the root element is reported as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
		        }
                catch(Exception e)
                {
                    // Exceptions are added to the reader's list rather than rethrown, so
                    // ThrowExceptionsIfAny can raise them together with the recorded parse errors.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }
    
        public static ealergen Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }
        public static ealergen DeserializeFromFile(string path)
        {
            using(Stream sr = System.IO.File.OpenRead(path))
                return Deserialize(sr);
        }
        public static async System.Threading.Tasks.Task<ealergen> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            using (var fs = System.IO.File.OpenRead(path))
            {
                // Only the file read is asynchronous; the whole file is buffered in memory, and
                // then parsing runs synchronously from the start of the buffer.
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return 
                xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A non-null newVersion of another type throws InvalidCastException at this cast.
            return GetActions(ctx, (ealergen)newVersion);
        }
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ealergen newVersion)
        { 
            return base.GetActions(ctx, newVersion);
        }
		
      	[NotMapped, Field(Required = true, Optional = false, NodeUri = @"ealergen:__Parent")]
      	[XmlIgnore]
      	[XmlElement(ElementName="__Parent")]
      	[DataMember(Name="__Parent")]
        public object __Parent { get; set; }

        public ealergen CopyTo(ealergen dest, MappingContext ctx)
        {
            // When dest is already in the context, it is returned unchanged, which stops shared or
            // cyclic objects being copied twice.
            if (!ctx.DestInstances.Add(dest)) return dest;

            CopyToAtomic(dest);
            // An empty or null VETA leaves dest.VETA as it was; each item is copied into the
            // instance the context hands out for it.
            if(this.VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<ealergenVetaType>(o), ctx)).ToBindingList();

            ctx.AfterCopy(this, dest);
            return dest;
        }

        
        /// <summary>
        /// A new MappingContext per clone means no instances are shared with other copies.
        /// </summary>
        public object Clone() => CopyTo(new ealergen(), new MappingContext());
    
        /// <summary>
        /// Copies only the nine attribute values; VETA and __Parent are left alone.
        /// </summary>
        public ealergen CopyToAtomic(ealergen dest)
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
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();

            if(_n == null) _n = new Node { Name = @"ealergen" };

            // An object the context has already mapped gives its existing node's children to _n
            // instead of being mapped again.
            if (ctx.TryGetNode(this, out Node node))
            {
                 _n.AddChildrenFromTypeNode(node);
               return _n;
            }
            else return base.ToNode(_n, ctx);
        }
    }
}
