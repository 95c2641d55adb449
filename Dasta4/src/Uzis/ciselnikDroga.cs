/*
 * Reads and writes the ciselnikDroga XML element, a list of VETA records plus optional header
 * attributes, on top of the base type `_ciselnikDrogaType`. The string, file and async overloads
 * all lead to the stream overload, which runs the reader-level `Deserialize`. That method reads
 * the attributes, gathers VETA children and leaves the reader past the element. Parse errors are
 * collected on the `XmlReaderEx` and raised together at the end. `ToNode` reuses a node already
 * mapped for this object and otherwise lets the base class build one.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace Dasta4.Uzis
{
    [DataContract(Name = "ciselnikDroga", Namespace = "")]
    [Field(NodeUri = "ciselnikDroga", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class ciselnikDroga : _ciselnikDrogaType, INativeSerializable, IValidatable, IVersioned<ciselnikDroga>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Wraps the base content in a ciselnikDroga element in the empty namespace, so callers get
        /// a complete element; `Serialize` alone writes only what the base writes inside the
        /// current element.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ciselnikDroga", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static ciselnikDroga Deserialize(XmlReaderEx xr)
        {
            // A mismatch is only recorded on the reader, not thrown here, so parsing goes on from
            // whatever node the reader is on.
            if (!CanDeserialize(xr, "ciselnikDroga", ""))
                xr.AddException(new UnexpectedNodeException("':ciselnikDroga'", xr)
                {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
                    XsdLineNr = 1013
                });
            var o = new ciselnikDroga();
            // Each attribute is optional and read on its own. An absent attribute leaves its
            // property at its default, and each parse runs through the reader's `Try` with the
            // schema file and a line reference.
            if (xr.MoveToAttribute(@"dat_gen", ""))
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute(@"cas_gen", ""))
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute(@"ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute(@"ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute(@"uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute(@"cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute(@"uzis_verze", ""))
                xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute(@"zkratka", ""))
                xr.Try(() => o.zkratka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute(@"u_plati_od", ""))
                xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute(@"nazev", ""))
                xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute(@"popis", ""))
                xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute(@"popis_eng", ""))
                xr.Try(() => o.popis_eng = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute(@"spravce", ""))
                xr.Try(() => o.spravce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
            // Moves back from the attributes to the element itself, so that `IsEmptyElement` and
            // `Depth` below describe the element.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // Depth of the opening tag; the skip loop below stops when the reader comes back
                // to this depth, at the matching end tag.
                var originalDepth = xr.Depth;

                xr.ObjectParsingStart(o);

                // Steps onto the first child node.
                xr.Read();

                System.ComponentModel.BindingList<ciselnikDrogaVetaType> VETA = new System.ComponentModel.BindingList<ciselnikDrogaVetaType>();

                // Collects only consecutive VETA elements; the loop stops at the first node that
                // is not a VETA element, such as the end tag or an unknown element.
                while (ciselnikDrogaVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    VETA.Add(ciselnikDrogaVetaType.Deserialize(xr));
                }

                // Assigned only on this branch. A self-closing element keeps whatever `VETA` the
                // constructor gives, while a non-empty element with no VETA children gets an empty
                // list.
                o.VETA = VETA;

                // Whatever follows the VETA run is skipped without error. For example, an unknown
                // child one level below the parent is read over until the reader reaches the
                // parent's end tag at `originalDepth`.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != originalDepth) ;
            }
            else
                xr.ObjectParsingStart(o);

            // Steps past the end tag, or past the self-closing element, leaving the reader on the
            // following node for the caller.
            xr.Read();

            xr.ObjectParsingEnd(o);

            return o;
        }

        public static ciselnikDroga Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path: path))
            {
                ciselnikDroga o = null;
                try
                {
                    o = Deserialize(xr);
                    // After the root element the reader must be at end of input; any trailing
                    // content is recorded as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Exceptions thrown while parsing join those already recorded on the reader,
                    // so both kinds are raised by the one call below.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static ciselnikDroga Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static ciselnikDroga DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }

        public static async System.Threading.Tasks.Task<ciselnikDroga> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var sr = File.OpenRead(path))
            {
                // Copying leaves the memory stream at its end, so the position is reset to zero
                // before parsing. Only the file read is asynchronous; the parse runs
                // synchronously.
                await sr.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);

            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three checks must hold; for example, an end tag named ciselnikDroga gives false
            // because its node type is `EndElement`.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws `InvalidCastException` for an object of another type, while null
            // passes through as null.
            return GetActions(ctx, (ciselnikDroga)newVersion);
        }
        public new System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikDroga newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        private object _parent;
        [DataMember(Name = "__Parent"), System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "ciselnikDroga:__Parent")]
        public new object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Supplies a fresh context and a node named ciselnikDroga when none are given.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "ciselnikDroga", };
            Node typeNode;
            // If the context already holds a node for this object, its children are copied into
            // `_n` instead of being built again by the base class.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
