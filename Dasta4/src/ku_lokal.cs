/*
 * Maps the ku_lokal XML element to and from an object. Deserialize checks the element name,
 * reports any attribute outside the nine it knows, reads those attributes, and then collects
 * consecutive VETA children into a BindingList before it consumes the end tag. The stream, string
 * and file overloads wrap a reader, report leftover input and raise all collected problems
 * together through ThrowExceptionsIfAny. CopyTo, Clone and CopyToAtomic build copies, using a
 * MappingContext to track destinations. ToNode turns the object into a tree node and reuses a node
 * the context already holds.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4
{
    [obvaRel.Util.FieldAttribute(NodeUri="ku_lokal", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ku_lokal", Namespace="")]
    public class ku_lokal : _ku_lokalType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_lokal>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("ku_lokal", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static ku_lokal Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // A wrong element name is only recorded on the reader; parsing goes on and still
            // builds and returns an object.
            if (!CanDeserialize(xr, "ku_lokal", "")) { xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("':ku_lokal'", xr) { XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 220 }); }

            if (xr.MoveToFirstAttribute())
            {
                // Keys are the namespace, a colon and the local name, so dat_gen in the empty
                // namespace is looked up as ":dat_gen". Attributes in the xmlns and
                // XMLSchema-instance namespaces are exempt from the check.
                System.Collections.Generic.HashSet<string> attrs = new System.Collections.Generic.HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
                do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) { xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 220 }); } } while (xr.MoveToNextAttribute());
            }

            ku_lokal o = new ku_lokal();
            // An attribute that is absent leaves its property at the default. Only dat_gen and
            // cas_gen go through Date and Time parsers; the other seven are stored as raw strings.
            if (xr.MoveToAttribute("dat_gen", "")) { xr.Try(() => { o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869); }
            if (xr.MoveToAttribute("cas_gen", "")) { xr.Try(() => { o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870); }
            if (xr.MoveToAttribute("ver_nclp", "")) { xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871); }
            if (xr.MoveToAttribute("ver_ds", "")) { xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872); }
            if (xr.MoveToAttribute("uzivatel", "")) { xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873); }
            if (xr.MoveToAttribute("cis_klic", "")) { xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874); }
            if (xr.MoveToAttribute("e_vsid", "")) { xr.Try(() => { o.e_vsid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875); }
            if (xr.MoveToAttribute("e_vsname", "")) { xr.Try(() => { o.e_vsname = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876); }
            if (xr.MoveToAttribute("e_vsverid", "")) { xr.Try(() => { o.e_vsverid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877); }

            // Returns from the attribute nodes to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // This is the depth of the ku_lokal start tag, used below to skip forward to its
                // matching end tag.
                int topDepth = xr.Depth;
                xr.ObjectParsingStart(o);

                xr.Read();

                System.ComponentModel.BindingList<ku_lokalVetaType> xm_VETA = new System.ComponentModel.BindingList<ku_lokalVetaType>();
                // Only a contiguous run of VETA start elements is collected; the loop stops at the
                // first node that is anything else.
                while (ku_lokalVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    xm_VETA.Add(ku_lokalVetaType.Deserialize(xr));
                }

                // VETA is assigned even when the loop added nothing, so a non-empty element always
                // ends with a list, possibly empty, rather than null.
                o.VETA = xm_VETA;

                // Any node other than the end tag is reported, and the reader then advances until
                // it is back at topDepth, which puts it on this element's end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 220 });
                    while (xr.Read() && xr.Depth != topDepth) ;
                }
            }
            else
            {
                // For an empty element ObjectParsingStart is still called, so both shapes of
                // element reach ObjectParsingEnd after a matching start; VETA keeps its default.
                xr.ObjectParsingStart(o);
            }


            // Consumes the end tag, or the empty element itself, leaving the reader on whatever
            // follows.
            xr.Read();

            xr.ObjectParsingEnd(o);

            return o;
        }

        public static ku_lokal Deserialize(System.IO.Stream sr, string path = null)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path))
            {
                ku_lokal tmp_res = null;
                try
                {
                    tmp_res = Deserialize(xr);
                    // The reader must be at EOF after the root element; trailing content is
                    // recorded as NotFullyParsedException.
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception tmp_ex)
                {
                    // Thrown exceptions join those already recorded on the reader, so the next
                    // call raises every problem from one parse together.
                    xr.AddException(tmp_ex);
                }
                xr.ThrowExceptionsIfAny();
                return tmp_res;
            }
        }

        public static ku_lokal Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return ku_lokal.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }


        
        public static ku_lokal DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
            {
                // path is passed as null, so the file name is not handed to the reader.
                return Deserialize(fs, path: null);
            }
        }
        public static async System.Threading.Tasks.Task<ku_lokal> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                // The whole file is read asynchronously into memory first; the parse itself then
                // runs synchronously on the copy.
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return ku_lokal.Deserialize(ms, path: null);
            }
        }
        


        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Requires a start element with exactly this local name and namespace; an end tag with
            // the same name does not match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// The untyped overload casts newVersion, so an argument of another type throws
        /// InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (ku_lokal)newVersion); }
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_lokal newVersion) { return base.GetActions(ctx, newVersion); }





        object parent;
        
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="ku_lokal:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]        
        public object __Parent
        {
            get { return this.parent; }
            set { this.parent = value; }
        }


        public ku_lokal CopyTo(ku_lokal dest, MappingContext ctx)
        {
            // If DestInstances.Add reports dest as already present, dest is returned without being
            // filled again, which stops repeated visits within one context.
            if (!ctx.DestInstances.Add(dest))
                return dest;

            CopyToAtomic(dest);

            // A null or empty VETA leaves dest.VETA untouched. Otherwise each item is copied into
            // the instance returned by ctx.GetInstance for it.
            if (this.VETA != null && this.VETA.Any())
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.ku_lokalVetaType>(o), ctx)).ToBindingList();

            ctx.AfterCopy(this, dest);

            return dest;
        }

        /// <summary>
        /// Uses a fresh context. __Parent is not carried over, because CopyTo and CopyToAtomic
        /// never set it.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new Dasta4.ku_lokal(), new MappingContext());
        }

        public ku_lokal CopyToAtomic(ku_lokal dest)
        {
            // Only the nine attribute values are assigned here; VETA is handled in CopyTo.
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

              
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Both arguments are optional; missing ones get a new context and a node named
            // ku_lokal.
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();

            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "ku_lokal" };
            obvaRel.Xsd.Node typeNode;
            // When the context already maps this object to a node, that node's children are added
            // to _n instead of the base type building the tree.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            else
                return base.ToNode(_n, ctx);
        }
        
    }
}
