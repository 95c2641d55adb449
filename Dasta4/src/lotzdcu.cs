/*
 * Reads and writes one XML element named "lotzdcu", which has nine attributes and a sequence of
 * VETA child elements, and also copies instances and converts them to a Node tree.
 * Deserialize(XmlReaderEx) does the parsing. It checks the element name, flags unknown attributes,
 * reads each known attribute, then collects VETA children until it meets a node that is not a VETA
 * element. Parse problems are recorded on the reader instead of being thrown at once. The stream,
 * string and file overloads wrap that method and throw the collected errors only after parsing
 * ends. CopyTo and Clone copy the attributes and the VETA list through a MappingContext, which
 * tracks destinations so that no instance is copied twice.
 */
#pragma warning disable CS1587
#pragma warning disable CS1587
#pragma warning restore 169
#pragma warning restore 169
using System.Collections.Generic;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.IO;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Xml.Schema;
#pragma warning restore 1591
#pragma warning disable CS1591

namespace Dasta4
{
    /// <summary>
    /// According to the XML Schema, element is located at C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd:427
    /// </summary>
    [DataContract(Name = "lotzdcu", Namespace = "")]
    [Field(NodeUri = "lotzdcu", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", AllowAnyAttribute = false)]
    public class lotzdcu : _lotzdcuType, INativeSerializable, IValidatable, IVersioned<lotzdcu>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// According to the XML Schema, element is declared at C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd:427
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        /// <summary>
        /// Wraps the output of Serialize in a "lotzdcu" start and end tag in the empty namespace,
        /// because Serialize on its own writes only the content that the base type produces.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("lotzdcu", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static lotzdcu Deserialize(XmlReaderEx xr)
        {
            // A wrong element name does not stop the parse: the error is added to the reader and
            // parsing continues from the current node.
            if (!CanDeserialize(xr, "lotzdcu", "")) xr.AddException(new UnexpectedNodeException("':lotzdcu'", xr)
            {
                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                XsdLineNr = 427
            })
            ;
            if (xr.MoveToFirstAttribute())
            {
                // Keys have the form namespace + ":" + local name. These attributes have an empty
                // namespace, so each key begins with a bare colon; for example, attribute dat_gen
                // becomes ":dat_gen".
                HashSet<string> _knownAttr = new HashSet<string>{ ":dat_gen",
                    ":cas_gen",
                    ":ver_nclp",
                    ":ver_ds",
                    ":uzivatel",
                    ":cis_klic",
                    ":e_vsid",
                    ":e_vsname",
                    ":e_vsverid"
                };
                do
                {
                    // Namespace declarations and xsi attributes are skipped. Any other attribute
                    // missing from the set is recorded as an error, and the loop still visits the
                    // remaining attributes.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !_knownAttr.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 427
                    })
                    ;
                }
                while (xr.MoveToNextAttribute())
                    ;
            }
            lotzdcu res = new lotzdcu();
            // MoveToAttribute puts the reader on the attribute, so ReadContentAsString returns its
            // value. An absent attribute leaves the property at its default. xr.Try receives a
            // schema line number to use in error reporting.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(delegate
            {
                res.dat_gen = Date.Parse(xr.ReadContentAsString());
            }
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869)
            ;
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(delegate
            {
                res.cas_gen = Time.Parse(xr.ReadContentAsString());
            }
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870)
            ;
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(delegate
            {
                // The "?? \"\"" turns a null read into an empty string. ver_ds below is assigned
                // exactly as read.
                res.ver_nclp = (xr.ReadContentAsString() ?? "");
            }
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871)
            ;
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(delegate
            {
                res.ver_ds = xr.ReadContentAsString();
            }
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872)
            ;
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(delegate
            {
                res.uzivatel = (xr.ReadContentAsString() ?? "");
            }
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873)
            ;
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(delegate
            {
                res.cis_klic = (xr.ReadContentAsString() ?? "");
            }
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874)
            ;
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(delegate
            {
                res.e_vsid = (xr.ReadContentAsString() ?? "");
            }
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875)
            ;
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(delegate
            {
                res.e_vsname = (xr.ReadContentAsString() ?? "");
            }
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876)
            ;
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(delegate
            {
                res.e_vsverid = (xr.ReadContentAsString() ?? "");
            }
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877)
            ;
            // Moves the reader from the last attribute back to the element node, so that
            // IsEmptyElement and Depth describe the element itself.
            xr.MoveToElement();
            if ((!xr.IsEmptyElement))
            {
                // Saved so that the recovery loop below can find this element's own end tag.
                int lotzdcuDepth = xr.Depth;
                // ObjectParsingStart is called in both branches, so every path pairs it with the
                // ObjectParsingEnd call after the final Read.
                xr.ObjectParsingStart(res);
                // Steps past the start tag onto the first child node.
                xr.Read();
                var res_VETA = new System.ComponentModel.BindingList<global::Dasta4.lotzdcuVetaType>();
                // Collects consecutive VETA elements in the empty namespace. The loop relies on
                // each Deserialize call moving the reader past its element, and it ends at the
                // first node that does not match.
                while (lotzdcuVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    res_VETA.Add(lotzdcuVetaType.Deserialize(xr));
                }
                // Only non-empty elements reach this assignment, so those always get a list,
                // possibly with zero items. A self-closing element leaves VETA unset.
                res.VETA = res_VETA;
                // After the VETA children, only the closing tag is expected here. For any other
                // node, an error is recorded and the reader reads forward until it returns to the
                // saved depth, which is this element's end tag.
                if ((xr.NodeType != XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 427
                    });
                    while (xr.Read() && (xr.Depth != lotzdcuDepth))
                        ;
                }
            }
            else xr.ObjectParsingStart(res);
            // Consumes the end tag, or the self-closing element itself, so the caller's reader
            // sits on whatever follows.
            xr.Read();
            xr.ObjectParsingEnd(res);
            return res;
        }
        public static lotzdcu Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                lotzdcu res = null;
                try
                {
                    // Any exception thrown during parsing is added to the same list as the
                    // recorded errors. ThrowExceptionsIfAny then raises them all together, so res
                    // is returned only when the list stays empty.
                    res = Deserialize(xr);
                    // Content left after the root element means the reader has not reached EOF,
                    // and this is reported as an incomplete parse.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        /// <summary>
        /// This method deserializes a string. To be used
        /// with stringified XML such as output from obvaRel.Xsd.XmlReaderEx.SampleFormatter.
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static lotzdcu Deserialize(string s)
        {
            // Encodes the string as UTF-8 bytes so that the stream overload can parse it.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static lotzdcu DeserializeFromFile(string path)
        {
            using (var fr = File.OpenRead(path))
            {
                return Deserialize(fr, null);
            }
        }
        public static async Task<lotzdcu> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fr = File.OpenRead(path))
            {
                // Copies the whole file into memory asynchronously. The parse itself then runs
                // synchronously on the copy.
                await fr.CopyToAsync(ms);
                // CopyToAsync leaves the position at the end of the stream. Without this rewind,
                // the parser would start at the end and find no content.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only element nodes match, so an end tag with the same name and namespace returns
            // false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException when newVersion is of another type. A null
            // value passes through as null.
            return GetActions(ctx, (lotzdcu) newVersion);
        }
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lotzdcu newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        #region properties
        [DataMember(Name = "__Parent")]
        [XmlElement("__Parent")]
        [NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "lotzdcu:__Parent", AllowAnyAttribute = false, IsChoice = false, IsAttribute = false, IsNillable = false)]
        public object __Parent { get; set; }
        #endregion
        public lotzdcu CopyTo(lotzdcu dest, MappingContext ctx)
        {
            // DestInstances works as a set, and Add returns false when dest was added before.
            // Shared or cyclic references are therefore copied only once.
            if (!ctx.DestInstances.Add(dest)) return dest; // this instance has already been copied
            CopyToAtomic(dest);
            // ctx.GetInstance supplies the destination for each VETA item, so an item that is
            // already mapped reuses its destination. A null or empty source list leaves dest.VETA
            // as it was.
            if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<global::Dasta4.lotzdcuVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // Each Clone uses a fresh context, so no mappings are shared between separate clones.
            return CopyTo(new lotzdcu(), new MappingContext());
        }
        /// <summary>
        /// Copies only the nine attribute values. VETA and __Parent are left untouched.
        /// </summary>
        public lotzdcu CopyToAtomic(lotzdcu dest)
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
            if ((object) ctx == null) ctx = new MappingContextBase();
            if ((object) _n == null) _n = new Node(){Name = "lotzdcu"};
            Node _tmp;
            // If ctx already holds a Node for this instance, its children are attached to _n
            // instead of being rebuilt, which keeps repeated references from being expanded again.
            if (ctx.TryGetNode(this, out _tmp))
            {
                _n.AddChildrenFromTypeNode(_tmp);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
