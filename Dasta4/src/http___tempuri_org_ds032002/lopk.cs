/*
 * Reads and writes the lopk element of the ds032002 namespace and copies its object graph. The
 * reader-based Deserialize checks the current node and its attributes, fills seven string
 * attributes, then collects a run of consecutive lopok child elements into a list. Problems along
 * the way are reported through AddException on the XmlReaderEx instead of stopping the parse, so
 * one pass can gather several errors. The stream, string and file overloads wrap that method and
 * call ThrowExceptionsIfAny once parsing ends. CopyTo, Clone and ToNode take a mapping context so
 * that instances already handled are reused rather than processed again.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;

    [Field(NodeUri = "http://tempuri.org/ds032002:lopk", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class lopk : _lopkType, INativeSerializable, ICloneable
    {
        /// <summary>
        /// Nothing is added here; the attributes and children are written by the base type's
        /// Serialize.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        /// <summary>
        /// Opens the lopk element in its namespace so that the attributes and children written by
        /// Serialize land inside it, then closes it.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("lopk", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static lopk Deserialize(XmlReaderEx xr)
        {
            lopk o = new lopk();
            // A mismatch is only recorded, and the method goes on to read attributes and content
            // from whatever node the reader is on.
            if (!CanDeserialize(xr, "lopk", "http://tempuri.org/ds032002"))
                xr.AddException(
                    new UnexpectedNodeException(@"'http://tempuri.org/ds032002:lopk'", xr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                        XsdLineNr = 1970,
                    });
            if (xr.MoveToFirstAttribute())
            {
                // Keys take the form namespace + ":" + local name. Unqualified attributes have an
                // empty namespace, so urg is matched as ":urg".
                var attrs = new HashSet<string> { ":klic_nclp", ":urg", ":spec_kod", ":spec_text", ":subspec_text", ":ziskmat_kod", ":ziskmat_text" };
                do
                {
                    // Namespace declarations and XML Schema instance attributes such as xsi:type
                    // are passed over; any other attribute missing from the set is reported as
                    // unexpected.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(
                            new UnexpectedAttributeException(xr)
                            {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = 1970,
                            });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Each known attribute is looked up by name with an empty namespace. Try wraps the
            // read so that a failure is recorded against the schema position given here.
            if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1975);
            if (xr.MoveToAttribute("urg", "")) xr.Try(() => o.urg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1976);
            if (xr.MoveToAttribute("spec_kod", "")) xr.Try(() => o.spec_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1985);
            if (xr.MoveToAttribute("spec_text", "")) xr.Try(() => o.spec_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1986);
            if (xr.MoveToAttribute("subspec_text", "")) xr.Try(() => o.subspec_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1987);
            if (xr.MoveToAttribute("ziskmat_kod", "")) xr.Try(() => o.ziskmat_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1988);
            if (xr.MoveToAttribute("ziskmat_text", "")) xr.Try(() => o.ziskmat_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1989);
            // Returns the reader from the attributes to the element itself, so that IsEmptyElement
            // and Depth below describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // This is the element's own depth, which is used below to skip to its matching end
                // tag.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Only lopok elements that follow one another directly are read; the loop stops at
                // the first node that is not one. The list is assigned even when it is empty, so a
                // non-empty element with no lopok children gets an empty list.
                var tmp_lopok = new System.ComponentModel.BindingList<lopok>();
                while (Dasta4.http___tempuri_org_ds032002.lopok.CanDeserialize(xr, "lopok", "http://tempuri.org/ds032002"))
                {
                    tmp_lopok.Add(Dasta4.http___tempuri_org_ds032002.lopok.Deserialize(xr));
                }
                o.lopok = tmp_lopok;
                // After the children the reader should be on the end tag. Any other content is
                // reported, and the reader then advances until the depth equals the element's own
                // depth again, which is the end tag.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    xr.AddException(
                        new UnexpectedNodeException(xr)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 1970,
                        });
                    while (xr.Read() && xr.Depth != d);
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader is
            // on the next sibling before ObjectParsingEnd runs.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static lopk Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                lopk o = null;
                try
                {
                    o = Deserialize(xr);
                    // Once the root has been read, the reader should be at the end of the input;
                    // anything left over is reported as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                // Exceptions thrown by the parse itself were caught and added to the list, so they
                // surface here together with the validation errors.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed through the stream overload.
        /// </summary>
        public static lopk Deserialize(string s) =>
            Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));

        public static lopk DeserializeFromFile(string path)
        {
            using (var s = File.OpenRead(path))
                return Deserialize(s);
        }

        /// <summary>
        /// The whole file is copied asynchronously into memory, and the buffer is rewound to
        /// position 0 before the synchronous parse.
        /// </summary>
        public static async Task<lopk> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Returns true only for an element node whose name and namespace match; end tags, text and
        /// attributes with the same name give false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return
                xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == XmlNodeType.Element;
        }
        #region Common code for all Nodes

        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:lopk:__Parent")]
        public object __Parent {
            get => _parent;
            set => _parent = value;
        }

        private object _parent;
        public lopk CopyTo(lopk dest, MappingContext ctx)
        {
            // Add returns false when this destination is already registered in the context, so
            // shared or cyclic references are copied only once.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // primitive values
            CopyToAtomic(dest);
            // When the source list is null or empty, dest.lopok keeps its previous value and is
            // not cleared. Otherwise each child is copied into the instance that ctx.GetInstance
            // returns for it.
            if (this.lopok != null && this.lopok.Any())
                        dest.lopok = this.lopok.Select(o => o.CopyTo(ctx.GetInstance<lopok>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each clone uses a new context, so no instances are shared with earlier copies.
        /// </summary>
        public object Clone() => this.CopyTo(new lopk(), new MappingContext());

        /// <summary>
        /// Copies only the seven string attributes; the lopok children are handled by CopyTo.
        /// </summary>
        public lopk CopyToAtomic(lopk dest)
        {
            dest.klic_nclp = this.klic_nclp;
            dest.urg = this.urg;
            dest.spec_kod = this.spec_kod;
            dest.spec_text = this.spec_text;
            dest.subspec_text = this.subspec_text;
            dest.ziskmat_kod = this.ziskmat_kod;
            dest.ziskmat_text = this.ziskmat_text;
            return dest;
        }
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "lopk" };
            obvaRel.Xsd.Node n;
            // When the context already holds a node for this object, that node's children are
            // added to _n; otherwise the base type builds the node.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else
                return base.ToNode(_n, ctx);
        }
        #endregion
    }
}
