/*
 * Reads and writes the XML Schema appinfo element, keeping its body as a list of arbitrary child
 * objects next to the source attribute. Deserialize(XmlReaderEx) does the parsing and leaves the
 * reader positioned after the element. The Stream, string and file overloads all funnel into it
 * and raise the reader's collected errors at the end. CopyTo, Clone and ToNode duplicate or map an
 * instance through a context that can reuse objects it has already seen.
 */
using System;
using System.Linq;
using System.IO;
using System.ComponentModel;
using System.Xml;
using System.Threading.Tasks;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
#pragma warning disable RECS0165, RECS0017, S1125, S2193, S2486, xUnit1013, IDE0069, IDE0060

    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:appinfo")]
    public class appinfo: _appinfoType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IMixedContent, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
    {


		#region Serialization

        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("appinfo", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo? Deserialize(XmlReaderEx xr)
        {
            // A mismatch is only recorded on the reader; parsing continues and still builds an
            // instance from whatever node is current.
            if(!CanDeserialize(xr, "appinfo", "http://www.w3.org/2001/XMLSchema"))
	            xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:appinfo'", xr));

            var o = new XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo();
            
            // The attribute is looked up in the empty namespace, so only an unprefixed source
            // attribute matches.
            if(xr.MoveToAttribute("source", ""))
                xr.Try(() =>
                {
                    o.source = xr.ReadContentAsString();
                });
            
            // MoveToElement returns from the attribute to the element node, so IsEmptyElement
            // reports on the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                // The element's own depth is saved so the skip loop below can stop on its end tag;
                // for example, an appinfo at depth 1 with children at depth 2 stops at the depth-1
                // end tag.
                var __d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read(); xr.SkipNonElement();

		        // SingleAny LocalCache: BindingList<object>
{
var list = new BindingList<object>();
// Children are taken one after another for as long as DeserializerMapper accepts the current node
// for the XSD namespace. The first rejected node ends the list, and an element with no accepted
// children gets an empty list, not null.
while(DeserializerMapper.CanDeserialize(xr, "", "http://www.w3.org/2001/XMLSchema"))
{
list.Add(DeserializerMapper.Deserialize(xr));
}
o.any = list.ToBindingList<object>();
}

                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != __d) ; // skipping unknown nodes
            }
            else
            {
                xr.ObjectParsingStart(o);
            }

            // Both branches end here: this Read steps past the end tag, or past the empty element
            // itself, so the caller resumes on the next node.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                var o = default(XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo);
                try
                {
                    o = XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo.Deserialize(xr);

                    // Content left after the root element is recorded as an error instead of being
                    // ignored.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Exceptions thrown while parsing join those already recorded, so
                    // ThrowExceptionsIfAny receives every problem from one run.
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo? Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static new XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo? DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

	    public static new async Task<XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream()) {
	            using (var fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
		        // CopyToAsync leaves the memory stream at its end. Rewinding to 0 lets the
		        // synchronous parser read from the start, after the file has already been closed.
		        ms.Position = 0;
		        return XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo.Deserialize(ms);
            }
	    }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matches only an element node whose namespace and local name equal the arguments
            // exactly; text or attribute nodes never pass.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
		#endregion

        #region Cloning

        public XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo CopyTo(XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
                // SingleAny CopyTo: BindingList<object>
{{
    // Items are shared, not cloned: the identity Select keeps the same references. If this list is
    // null or empty and dest already has a list, dest keeps an emptied list rather than becoming
    // null.
    if (this.any != null && any.Any())
        dest.any = any.Select(o => o).ToBindingList<object>();
    else if (dest.any != null)
        dest.any.Clear();
}}

            // Runs after all fields are assigned, so the context sees a complete destination.
            ctx.AfterCopy(this, dest);

            return dest;
        }

        public object Clone()
        {
            // Each Clone starts from a new appinfo and a new MappingContext.
            return CopyTo(new http___www_w3_org_2001_XMLSchema.appinfo(), new MappingContext());
        }

        //internal/attr
        public XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo CopyToAtomic(XMLSchema.http___www_w3_org_2001_XMLSchema.appinfo dest)
        {
            dest.source = this.source;
            // anyAttribute is assigned directly, without a CopyTo pass through a context.
            dest.anyAttribute = anyAttribute;

            return dest;
        }

        #endregion

        #region Trees

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null) ctx = new MappingContextBase();

            if(_n == null) _n = new Node { Name = "appinfo" };

            Node elementNode;
            // If ctx already holds a node for this instance, its children are added to _n and
            // base.ToNode is skipped, so an object reached twice is not mapped again.
            if(ctx.TryGetNode(this, out elementNode))
            {
                _n.AddChildrenFromTypeNode(elementNode);
                
                return _n;
            }
            
            return base.ToNode(_n, ctx);
        }

        #endregion Trees
    }
}
#pragma warning restore RECS0165, RECS0017, S1125, S2193, S2486, xUnit1013, IDE0069, IDE0060
