/*
 * Handles the ciselnikTypOperace XML element, made of optional header attributes and a run of VETA
 * records, on top of `_ciselnikTypOperaceType`. The string, file and async entry points all reach
 * the stream overload, which calls the reader-level `Deserialize`. That method fills the
 * attributes, collects the VETA children and moves the reader past the element. Errors gathered on
 * the `XmlReaderEx` are thrown together once parsing ends. `ToNode` copies an existing mapped node
 * when the context has one, else defers to the base class.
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
    [DataContract(Name = "ciselnikTypOperace", Namespace = "")]
    [Field(NodeUri = "ciselnikTypOperace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class ciselnikTypOperace : _ciselnikTypOperaceType, INativeSerializable, IValidatable, IVersioned<ciselnikTypOperace>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Writes the ciselnikTypOperace start and end tags, in the empty namespace, around the
        /// base content written by `Serialize`.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ciselnikTypOperace", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static ciselnikTypOperace Deserialize(XmlReaderEx xr)
        {
            // The wrong node is only noted as an exception on the reader; the method still goes on
            // to read attributes and children from the current position.
            if (!CanDeserialize(xr, "ciselnikTypOperace", ""))
                xr.AddException(new UnexpectedNodeException("':ciselnikTypOperace'", xr)
                {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
                    XsdLineNr = 1005
                });
            var o = new ciselnikTypOperace();
            // Every attribute is optional: a missing one leaves its property untouched, and each
            // date, time or string parse runs through `Try` with the schema file and a line
            // reference.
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
            // Returns the reader from the attribute axis to the element, so the emptiness and
            // depth checks below refer to the element.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // Depth of the opening tag, used to find its matching end tag when skipping.
                var originalDepth = xr.Depth;

                xr.ObjectParsingStart(o);

                // Advances onto the first child.
                xr.Read();

                System.ComponentModel.BindingList<ciselnikTypOperaceVetaType> VETA = new System.ComponentModel.BindingList<ciselnikTypOperaceVetaType>();

                // Reads VETA elements only while they follow one another; any other element, or
                // the end tag, ends the run.
                while (ciselnikTypOperaceVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    VETA.Add(ciselnikTypOperaceVetaType.Deserialize(xr));
                }

                // Set only for non-empty elements. A self-closing element keeps the constructor's
                // `VETA`, and content without VETA children yields an empty list.
                o.VETA = VETA;

                // Trailing unknown content is skipped silently by reading until the depth equals
                // `originalDepth`, which is the parent's end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != originalDepth) ;
            }
            else
                xr.ObjectParsingStart(o);

            // Consumes the end tag, or the self-closing element, so the caller's reader stands on
            // the next node.
            xr.Read();

            xr.ObjectParsingEnd(o);

            return o;
        }

        public static ciselnikTypOperace Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path: path))
            {
                ciselnikTypOperace o = null;
                try
                {
                    o = Deserialize(xr);
                    // The root element must be followed by end of input; leftover content becomes
                    // a not-fully-parsed exception.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Caught exceptions are added to the reader's list rather than rethrown at
                    // once, so they are raised with the recorded ones.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static ciselnikTypOperace Deserialize(string s)
        {
            // Converts the string to UTF-8 bytes in memory before parsing.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static ciselnikTypOperace DeserializeFromFile(string path)
        {
            using (var sr = System.IO.File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }

        public static async System.Threading.Tasks.Task<ciselnikTypOperace> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var sr = File.OpenRead(path))
            {
                // Loads the whole file into memory asynchronously, then rewinds to position zero
                // before the synchronous parse, since the copy leaves the stream at its end.
                await sr.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);

            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only for an element node with this local name and namespace; an end tag with
            // the same name gives false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Casting fails with `InvalidCastException` for another type; a null argument is
            // passed on as null.
            return GetActions(ctx, (ciselnikTypOperace)newVersion);
        }
        public new System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikTypOperace newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        private object _parent;
        [DataMember(Name = "__Parent"), System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "ciselnikTypOperace:__Parent")]
        public new object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Missing context or node are created here, the node named ciselnikTypOperace.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "ciselnikTypOperace", };
            Node typeNode;
            // A node the context already maps to this object is reused by copying its children
            // into `_n`; otherwise the base class builds the content.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
