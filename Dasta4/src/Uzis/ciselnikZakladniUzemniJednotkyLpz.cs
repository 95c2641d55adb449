/*
 * Maps the ciselnikZakladniUzemniJednotkyLpz XML element to and from objects. Reading takes the
 * optional attributes in a fixed order, then the consecutive VETA child records, and skips
 * anything else inside the element. Writing wraps the base type's content in the element's own
 * tag. The public entry points for text, streams and files all end in one reader-based parse, with
 * errors collected on the XmlReaderEx and raised together after the whole document is read.
 * Version comparison and node mapping pass through to the base type, with node mapping first
 * checking the context for an existing node.
 */
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.Uzis
{
    [DataContract(Name = "ciselnikZakladniUzemniJednotkyLpz", Namespace = "")]
    [Field(NodeUri = "ciselnikZakladniUzemniJednotkyLpz", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class ciselnikZakladniUzemniJednotkyLpz : _ciselnikZakladniUzemniJednotkyLpzType, INativeSerializable, IVersioned<ciselnikZakladniUzemniJednotkyLpz>
    {
        /// <summary>
        /// Emits the base type's attributes and children only; the caller or SerializeAsElement
        /// opens and closes the element.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Written with an empty namespace, the same one CanDeserialize checks when this
            // element is read back.
            xw.WriteStartElement("ciselnikZakladniUzemniJednotkyLpz", "");

            Serialize(xw);

            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must sit on the start tag; on return it is on the node following this
        /// element.
        /// </summary>
        public new static ciselnikZakladniUzemniJednotkyLpz Deserialize(XmlReaderEx xr)
        {
            // A wrong node is passed to AddException rather than thrown, so the attributes and
            // children of whatever node is current are still read.
            if (!CanDeserialize(xr, "ciselnikZakladniUzemniJednotkyLpz", ""))
                xr.AddException(new UnexpectedNodeException("':ciselnikZakladniUzemniJednotkyLpz'", xr)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 1061,
                });

            var o = new ciselnikZakladniUzemniJednotkyLpz();

            // Each attribute is read only if present; absent ones keep their defaults, and Try
            // receives the schema file and position so that a failed conversion, such as a bad
            // date or time, can be reported.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);

            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);

            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);

            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);

            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);

            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);

            if (xr.MoveToAttribute("uzis_verze", ""))
                xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);

            if (xr.MoveToAttribute("zkratka", ""))
                xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);

            if (xr.MoveToAttribute("u_plati_od", ""))
                xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);

            if (xr.MoveToAttribute("nazev", ""))
                xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);

            if (xr.MoveToAttribute("popis", ""))
                xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);

            if (xr.MoveToAttribute("popis_eng", ""))
                xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);

            if (xr.MoveToAttribute("spravce", ""))
                xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);

            // Leaves attribute mode so that the emptiness and depth checks below apply to the
            // element, not to an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Recorded while still on the start tag, because the end tag has the same depth
                // and the skip loop below stops on it.
                int nodeDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // Every VETA record becomes one list entry in document order; non-VETA content
                // ends the loop, and a VETA after such content is not read.
                var VETA = new BindingList<ciselnikZakladniUzemniJednotkyLpzVetaType>();
                while (ciselnikZakladniUzemniJednotkyLpzVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    VETA.Add(ciselnikZakladniUzemniJednotkyLpzVetaType.Deserialize(xr));
                }

                o.VETA = VETA;
                // Reads forward until the depth returns to the start tag's, stopping on this
                // element's end tag. If the VETA loop already stopped there, nothing is skipped.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != nodeDepth) ;
            }
            else
                xr.ObjectParsingStart(o); xr.Read();

            // Either path has already called ObjectParsingStart, and the Read after the else moved
            // the reader past this element, so parsing of the object is closed here.
            xr.ObjectParsingEnd(o);

            return o;
        }

        public new static ciselnikZakladniUzemniJednotkyLpz Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                ciselnikZakladniUzemniJednotkyLpz o = null;
                try
                {
                    o = Deserialize(xr);
                    // Any content after the root element means the input was not fully consumed,
                    // and that is recorded as an error.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Exceptions thrown while parsing are collected too; the object may stay null
                    // if Deserialize itself threw.
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public new static ciselnikZakladniUzemniJednotkyLpz Deserialize(string s)
        {
            // Converts the string to UTF-8 bytes in memory and reuses the stream overload,
            // including its error collection.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public new static ciselnikZakladniUzemniJednotkyLpz DeserializeFromFile(string path)
        {
            // The file stays open only while parsing and is disposed even when Deserialize throws.
            using (var s = System.IO.File.OpenRead(path))
                return Deserialize( s );
        }

        public new static async Task<ciselnikZakladniUzemniJednotkyLpz> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            using (var s = System.IO.File.OpenRead(path))
            {
                // Buffers the whole file in memory without blocking; rewinding to zero is needed
                // because the copy leaves the buffer at its end.
                await s.CopyToAsync(ms);
                ms.Position = 0;

                return Deserialize( ms );
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only for an element node whose local name and namespace URI both match; text,
            // whitespace and end tags return false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public new List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A newVersion of another type throws InvalidCastException at the cast; null reaches
            // the typed overload unchanged.
            return GetActions(ctx, (ciselnikZakladniUzemniJednotkyLpz)newVersion);
        }

        public new List<DocumentAction> GetActions(ActionsContext ctx, ciselnikZakladniUzemniJednotkyLpz newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        /// <summary>
        /// Excluded from XmlSerializer output and from Entity Framework mapping by its attributes;
        /// none of the Deserialize methods here set it.
        /// </summary>
        [XmlIgnore, XmlElement(ElementName="__Parent"), NotMapped, Field(Required=true, Optional=false,NodeUri="ciselnikZakladniUzemniJednotkyLpz:__Parent"), DataMember(Name="__Parent")]
        public object __Parent
        {
            set; get;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a caller-supplied context or node, a fresh mapping context and a node named
            // after the element are created.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name="ciselnikZakladniUzemniJednotkyLpz"};

            // An object already mapped in this context has that node's children copied and returns
            // early, skipping base mapping.
            if(ctx.TryGetNode(this, out var tn)){
			    _n.AddChildrenFromTypeNode(tn);
			    return _n;
			}

            return base.ToNode(_n, ctx);
        }
    }
}
