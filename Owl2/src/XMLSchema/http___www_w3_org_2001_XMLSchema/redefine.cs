/*
 * Maps the XML Schema redefine element, with its schemaLocation and id attributes, to an object
 * and back. Its content is read into _choice_0, a BindingList of __choiceType_0 items, and any
 * content that follows is discarded. As in the other schema element classes, errors are gathered
 * on the XmlReaderEx and thrown together by the Stream overload, which the string and file loaders
 * call. CopyTo rebuilds the list item by item through the MappingContext, and ToNode reuses a node
 * already held in its map.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;

    using global::obvaRel.Util;
    using global::obvaRel.Xsd;
    using global::obvaRel.Xsd.AtomicTypes;

    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:redefine")]
    public class redefine : _redefineType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
    {
        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Serialize only writes what the base type emits, so the redefine start and end tags
            // come from here.
            xw.WriteStartElement("redefine", "http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public new static redefine Deserialize(XmlReaderEx xr)
        {
            // The node check only records an error; the method still builds a redefine from the
            // current element.
            if (!redefine.CanDeserialize(xr, "redefine", "http://www.w3.org/2001/XMLSchema"))
                xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:redefine'", xr));

            redefine o = new redefine();

            #region XML Attributes
            if (xr.MoveToAttribute("schemaLocation", ""))
                xr.Try(() => o.schemaLocation = xr.ReadContentAsString());
            if (xr.MoveToAttribute("id", ""))
                xr.Try(() => o.id = xr.ReadContentAsString());
            #endregion

            #region XML Elements
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int elementDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                {
                    // Items are read while each next node passes __choiceType_0.CanDeserialize;
                    // the first node that does not match ends the list. With no match the list is
                    // still assigned, but empty.
                    BindingList<__choiceType_0> __anonListLocal = new BindingList<__choiceType_0>();
                    while (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema"))
                    {
                        __anonListLocal.Add(__choiceType_0.Deserialize(xr));
                    }
                    o._choice_0 = __anonListLocal;
                }

                #region Unknown nodes
                // Once the list loop stops, any other content before this element's end tag is
                // read past and lost; with the element at depth 2, the loop stops at the first
                // node back at depth 2.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read())
                    {
                        if (xr.Depth == elementDepth)
                            break;
                    }
                }
                #endregion

            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag or the empty element so the caller continues at the next
            // node.
            xr.Read();
            #endregion

            xr.ObjectParsingEnd(o);
            return o;
        }

        public new static redefine Deserialize(global::System.IO.Stream sr, string path = null)
        {

            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
            {
                redefine o = null;
                try
                {
                    o = redefine.Deserialize(xr);
                    // EOF false after the element means trailing input, which is reported rather
                    // than ignored.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }


                xr.ThrowExceptionsIfAny();

                return o;
            }

        }
        public new static redefine Deserialize(string s)
        {
            return redefine.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public new static redefine DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path))
            {
                return redefine.Deserialize(sr);
            }
        }

        public new static async Task<redefine> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);

                // The memory stream is rewound after the copy, since CopyToAsync leaves it at the
                // end.
                ms.Position = 0;
                return redefine.Deserialize(ms);
            }
        }

        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public new redefine CopyTo(redefine dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
            // Each item is copied into an instance that ctx.GetInstance supplies for it, giving a
            // new BindingList. If the source list is null or empty, an existing destination list
            // is cleared in place, and a null one stays null. For example, an empty source and a
            // destination holding 3 items leaves the same list object with 0 items.
            if (this._choice_0 != null && this._choice_0.Any())
                dest._choice_0 = (this._choice_0.Select(o => o.CopyTo(ctx.GetInstance<__choiceType_0>(o), ctx))).ToBindingList();
            else if (dest._choice_0 != null)
                dest._choice_0.Clear();
            // AfterCopy runs last, after both the scalar fields and the list are set on dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            return this.CopyTo(new redefine(), new MappingContext());
        }

        public new redefine CopyToAtomic(redefine dest)
        {
            // anyAttribute and both strings are assigned directly; only _choice_0 is copied item
            // by item in CopyTo.
            dest.anyAttribute = this.anyAttribute;
            dest.schemaLocation = (this.schemaLocation);
            dest.id = (this.id);
            return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node
                {
                    Name = "redefine"
                };
            Node n;
            // A node already mapped for this object supplies the children of _n; otherwise the
            // base type builds them.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }
    }
}
