/*
 * Models an Any element in the ETSI 01903 v1.3.2 namespace whose content is an open list of
 * arbitrary child elements. The string, file-path and stream entry points all lead to the
 * XmlReaderEx overload, which creates the instance and fills its any list through
 * DeserializerMapper. Writing wraps the inherited content serialization in Any start and end tags.
 * Tree building defers to the base type unless this object is already in the mapping context.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Util;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    [FieldAttribute(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:Any", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class Any : AnyType,  INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, IMixedContent, obvaRel.Xsd.AtomicTypes.IOpenAttrs
    {

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("Any", @"http://uri.etsi.org/01903/v1.3.2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new Any Deserialize(XmlReaderEx xr)
        {
            // A name or namespace mismatch is recorded on the reader instead of thrown, so parsing
            // continues and the error is raised later together with any others collected.
            if (!CanDeserialize(xr, "Any", @"http://uri.etsi.org/01903/v1.3.2#"))
                xr.AddException(new UnexpectedNodeException(@"'http://uri.etsi.org/01903/v1.3.2#:Any'", xr) { XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 7 });

            var instance = new Any();

            if (!xr.IsEmptyElement)
            {
                var originalDepth = xr.Depth;

                xr.ObjectParsingStart(instance);

                xr.Read(); // move to the value - child node
                xr.SkipNonElement();
                // instance.any
                var _any = new System.ComponentModel.BindingList<object>();

                // Children are taken one at a time for as long as DeserializerMapper accepts the
                // current node for the ##any wildcard.
                while (DeserializerMapper.CanDeserialize(xr, "##any", @"http://uri.etsi.org/01903/v1.3.2#"))
                {
                    _any.Add(DeserializerMapper.Deserialize(xr));
                }
                instance.any = _any.ToBindingList();

                // If the loop stopped somewhere other than an end tag, the rest of the content is
                // skipped by reading until the depth returns to the Any element's own depth, which
                // is its end tag; the Read below then steps past that tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != originalDepth) ;
            }
            else
                xr.ObjectParsingStart(instance);

            // we have to move to the next node now
            xr.Read();
            xr.ObjectParsingEnd(instance);
            return instance;
        }

        public static new Any Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                Any value = null;
                try
                {
                    value = Any.Deserialize(xr);
                    // After parsing, the reader must be at end of input, and trailing content is
                    // reported as a NotFullyParsedException instead of being ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Exceptions thrown while parsing join the reader's collected errors, so
                    // ThrowExceptionsIfAny below handles both kinds together.
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return value;
            }
        }

        public static new Any Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes so the stream overload can parse it.
            return Any.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static new Any DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                return Any.Deserialize(fs);
            }
        }

        public static new async System.Threading.Tasks.Task<Any> DeserializeFromFileAsync(string path)
        {
            using (var m = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(m);
                    // CopyToAsync leaves the memory stream positioned at its end, so without
                    // rewinding the parser would see no input.
                    m.Position = 0;
                    var r = Any.Deserialize(m);

                    return r;
                }
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matches only when the reader is on an element start tag with exactly this local name
            // and namespace, so end tags and text never match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:Any:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public new object __Parent // required
        {
            get;
            set;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node { Name = "Any" };

            // cycle detection
            Node cycleCheck;
            // An object that is already in the mapping context is not walked again; the children
            // of its existing node are copied onto _n, which stops endless recursion on cyclic
            // references.
            if (ctx.TryGetNode(this, out cycleCheck))
            {
                _n.AddChildrenFromTypeNode(cycleCheck);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
