/*
 * Reads and writes the ciselnikObec XML element. Attributes and the repeated VETA children are
 * parsed into an instance of the generated base type, and writing hands the content to that base
 * inside a wrapping start/end tag. The reader-based Deserialize does all the parsing; the string,
 * file and async-file overloads all reach it through the stream overload, which creates one
 * XmlReaderEx, gathers its problems and throws them only after the whole input is consumed.
 * GetActions and ToNode pass through to the base, and ToNode first reuses a node the mapping
 * context already holds for this object.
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
    [DataContract(Name = "ciselnikObec", Namespace = "")]
    [Field(NodeUri = "ciselnikObec", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class ciselnikObec : _ciselnikObecType, INativeSerializable, IVersioned<ciselnikObec>
    {
        /// <summary>
        /// Writes only what the base type produces, with no enclosing tag; SerializeAsElement
        /// supplies that tag around this call.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // The empty namespace matches the name and namespace that Deserialize checks through
            // CanDeserialize.
            xw.WriteStartElement("ciselnikObec", "");

            Serialize(xw);

            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the ciselnikObec start tag and returns with the reader moved past
        /// this element.
        /// </summary>
        public new static ciselnikObec Deserialize(XmlReaderEx xr)
        {
            // A mismatched node does not stop parsing: the error goes to AddException and an
            // object is still built from the current node.
            if (!CanDeserialize(xr, "ciselnikObec", ""))
                xr.AddException(new UnexpectedNodeException("':ciselnikObec'", xr)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 1053,
                });

            var o = new ciselnikObec();

            // Every attribute is optional, so an absent one leaves its property at the default; a
            // value that fails to parse, such as a malformed date, goes through Try together with
            // the schema location used for reporting.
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

            // Moves back from the last visited attribute to the element itself, so IsEmptyElement
            // and Depth describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth is taken before stepping inside, so the matching end tag reports this same
                // depth.
                int nodeDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                var VETA = new BindingList<ciselnikObecVetaType>();
                // Takes only consecutive VETA elements; the first other node ends the list, and a
                // non-empty element with no VETA children still gets an empty list.
                while (ciselnikObecVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    VETA.Add(ciselnikObecVetaType.Deserialize(xr));
                }

                o.VETA = VETA;
                // Skips leftover content. For example, with the root at depth 0 and its children
                // at depth 1, an unexpected child stops the VETA loop and reads continue until
                // depth is 0 again, which is the root's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != nodeDepth) ;
            }
            else
                xr.ObjectParsingStart(o); xr.Read();

            // The Read just above runs after either branch, so by now the reader is past the end
            // tag or the self-closing tag.
            xr.ObjectParsingEnd(o);

            return o;
        }

        public new static ciselnikObec Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                ciselnikObec o = null;
                try
                {
                    o = Deserialize(xr);
                    // With the root parsed, the reader should be at end of input; anything left
                    // over is recorded as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Parsing exceptions also go to AddException, so the single
                    // ThrowExceptionsIfAny call reports them along with those found while reading.
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public new static ciselnikObec Deserialize(string s)
        {
            // The text is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public new static ciselnikObec DeserializeFromFile(string path)
        {
            using (var s = System.IO.File.OpenRead(path))
                return Deserialize( s );
        }

        public new static async Task<ciselnikObec> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            using (var s = System.IO.File.OpenRead(path))
            {
                // Only the file read is asynchronous; parsing runs synchronously on the buffered
                // copy. The position is reset because copying leaves the stream at its end.
                await s.CopyToAsync(ms);
                ms.Position = 0;

                return Deserialize( ms );
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three tests must hold: the node is an element, and its local name and namespace
            // URI match exactly.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public new List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A newVersion of another type makes the cast throw InvalidCastException; null passes
            // through to the typed overload.
            return GetActions(ctx, (ciselnikObec)newVersion);
        }

        public new List<DocumentAction> GetActions(ActionsContext ctx, ciselnikObec newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        [XmlIgnore, XmlElement(ElementName="__Parent"), NotMapped, Field(Required=true, Optional=false,NodeUri="ciselnikObec:__Parent"), DataMember(Name="__Parent")]
        public object __Parent
        {
            set; get;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name="ciselnikObec"};

            // A node already mapped for this object is reused by copying its children, and base
            // mapping is skipped.
            if(ctx.TryGetNode(this, out var tn)){
			    _n.AddChildrenFromTypeNode(tn);
			    return _n;
			}

            return base.ToNode(_n, ctx);
        }
    }
}
