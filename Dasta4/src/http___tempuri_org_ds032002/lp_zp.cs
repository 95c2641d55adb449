/*
 * Maps the unqualified-attribute-only lp_zp element of the ds032002 namespace to an object and
 * back. Reading goes through Deserialize(XmlReaderEx), which checks the element name, flags
 * attributes outside a fixed set of 35 names, reads each known attribute and then skips any child
 * content. Problems along the way are recorded on the reader rather than thrown, so parsing keeps
 * going. The stream, string and file overloads all funnel into that method and surface the
 * recorded problems at the end. CopyTo and ToNode use a shared context to recognise instances they
 * have already handled.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    using System.Linq;
    using System;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System.Collections.Generic;
    using System.IO;

    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:lp_zp", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class lp_zp : _lp_zpType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing field for __Parent; it is not written by Serialize, not read by Deserialize and
        /// not copied by CopyToAtomic.
        /// </summary>
        private System.Object _parent;
        /// <summary>
        /// Adds nothing to the base output; the lp_zp start and end tags are written only by
        /// SerializeAsElement, so call this directly only when the caller has already opened the
        /// element.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("lp_zp", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public new static @lp_zp Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // A wrong element name is only recorded, not fatal: reading continues as if the
            // current node were lp_zp.
            if (!CanDeserialize(xr, "lp_zp", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:lp_zp'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2796 });

            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace URI plus ":" plus local name, and every entry has an empty
                // namespace, so only unprefixed attributes match; for example klic_nclp gives
                // ":klic_nclp", but the same local name in another namespace would not match.
                var attrs = new HashSet<string>{":klic_nclp", ":nclpnazlpk", ":lclpnazevlp1", ":lclpnazevlp2", ":nclpsyst32", ":nclpkomp32", ":nclpdrvl32", ":nclpjedn", ":lclpjednl", ":lclpprepfak", ":nclpproc32", ":lclpmat32l", ":lclpodb_do32l", ":lclpodb_mnj", ":lclpanal_mnj", ":lclpodbpozn", ":lclpklin_info", ":lclptransport", ":lclpintozjt", ":lclppaupozn", ":lclpstbpozn", ":lclpdosr", ":lclpdoss", ":lclpdosodezpozn", ":lclpodezr", ":lclpodezs", ":lclptextlp", ":lclpmez_stand", ":lclpmez_stanh", ":lclppokpac1", ":lclppokpac2", ":lclppokpac3", ":lclppokodd1", ":lclppokodd2", ":lclppokodd3"};
                do
                {
                    // Namespace declarations and xsi attributes such as xsi:type are always
                    // accepted without being listed in the set.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        // Each unlisted attribute adds its own exception, and the loop goes on to
                        // check the remaining attributes.
                        xr.AddException(new UnexpectedAttributeException(xr)  { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2796 } );  
                    }
                } while (xr.MoveToNextAttribute());
            }

            // The object is created only after the attribute scan; each known attribute is then
            // looked up by local name with an empty namespace, and one that is absent leaves its
            // property at its default.
            var o = new @lp_zp();
            // Try runs the assignment and, going by its arguments, ties any failure to this schema
            // line, so one bad attribute does not stop the others from being read.
            if (xr.MoveToAttribute("klic_nclp", "")) xr.Try(() => o.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2798);
            if (xr.MoveToAttribute("nclpnazlpk", "")) xr.Try(() => o.nclpnazlpk = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2799);
            if (xr.MoveToAttribute("lclpnazevlp1", "")) xr.Try(() => o.lclpnazevlp1 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2800);
            if (xr.MoveToAttribute("lclpnazevlp2", "")) xr.Try(() => o.lclpnazevlp2 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2801);
            if (xr.MoveToAttribute("nclpsyst32", "")) xr.Try(() => o.nclpsyst32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2802);
            if (xr.MoveToAttribute("nclpkomp32", "")) xr.Try(() => o.nclpkomp32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2803);
            if (xr.MoveToAttribute("nclpdrvl32", "")) xr.Try(() => o.nclpdrvl32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2804);
            if (xr.MoveToAttribute("nclpjedn", "")) xr.Try(() => o.nclpjedn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2805);
            if (xr.MoveToAttribute("lclpjednl", "")) xr.Try(() => o.lclpjednl = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2806);
            if (xr.MoveToAttribute("lclpprepfak", "")) xr.Try(() => o.lclpprepfak = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2807);
            if (xr.MoveToAttribute("nclpproc32", "")) xr.Try(() => o.nclpproc32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2808);
            if (xr.MoveToAttribute("lclpmat32l", "")) xr.Try(() => o.lclpmat32l = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2809);
            if (xr.MoveToAttribute("lclpodb_do32l", "")) xr.Try(() => o.lclpodb_do32l = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2810);
            if (xr.MoveToAttribute("lclpodb_mnj", "")) xr.Try(() => o.lclpodb_mnj = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2811);
            if (xr.MoveToAttribute("lclpanal_mnj", "")) xr.Try(() => o.lclpanal_mnj = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2812);
            if (xr.MoveToAttribute("lclpodbpozn", "")) xr.Try(() => o.lclpodbpozn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2813);
            if (xr.MoveToAttribute("lclpklin_info", "")) xr.Try(() => o.lclpklin_info = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2814);
            if (xr.MoveToAttribute("lclptransport", "")) xr.Try(() => o.lclptransport = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2815);
            if (xr.MoveToAttribute("lclpintozjt", "")) xr.Try(() => o.lclpintozjt = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2816);
            if (xr.MoveToAttribute("lclppaupozn", "")) xr.Try(() => o.lclppaupozn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2817);
            if (xr.MoveToAttribute("lclpstbpozn", "")) xr.Try(() => o.lclpstbpozn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2818);
            if (xr.MoveToAttribute("lclpdosr", "")) xr.Try(() => o.lclpdosr = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2819);
            if (xr.MoveToAttribute("lclpdoss", "")) xr.Try(() => o.lclpdoss = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2820);
            if (xr.MoveToAttribute("lclpdosodezpozn", "")) xr.Try(() => o.lclpdosodezpozn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2821);
            if (xr.MoveToAttribute("lclpodezr", "")) xr.Try(() => o.lclpodezr = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2822);
            if (xr.MoveToAttribute("lclpodezs", "")) xr.Try(() => o.lclpodezs = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2823);
            if (xr.MoveToAttribute("lclptextlp", "")) xr.Try(() => o.lclptextlp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2824);
            if (xr.MoveToAttribute("lclpmez_stand", "")) xr.Try(() => o.lclpmez_stand = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2825);
            if (xr.MoveToAttribute("lclpmez_stanh", "")) xr.Try(() => o.lclpmez_stanh = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2826);
            if (xr.MoveToAttribute("lclppokpac1", "")) xr.Try(() => o.lclppokpac1 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2827);
            if (xr.MoveToAttribute("lclppokpac2", "")) xr.Try(() => o.lclppokpac2 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2828);
            if (xr.MoveToAttribute("lclppokpac3", "")) xr.Try(() => o.lclppokpac3 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2829);
            if (xr.MoveToAttribute("lclppokodd1", "")) xr.Try(() => o.lclppokodd1 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2830);
            if (xr.MoveToAttribute("lclppokodd2", "")) xr.Try(() => o.lclppokodd2 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2831);
            if (xr.MoveToAttribute("lclppokodd3", "")) xr.Try(() => o.lclppokodd3 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2832);
            // Returns the reader from the last attribute it visited to the element itself, so
            // IsEmptyElement and Depth below describe lp_zp and not an attribute.
            xr.MoveToElement();

            // lp_zp may have no child content; the element's depth is kept so the skip loop knows
            // where it ends.
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);

                // Moves past the start tag; anything but the matching end tag is reported once as
                // an unexpected child.
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // The loop reads until the depth is back at the element's own depth, which is
                    // its end tag, so nested content of any size is skipped in one pass.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2796 } ); // unexpected child node
                    while(xr.Read() && xr.Depth != depth);
                }
            }
            else xr.ObjectParsingStart(o);

            // Steps past the end tag or the empty element, leaving the reader on the node that
            // follows lp_zp for the caller.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Errors from the whole parse are gathered on this one reader, which is disposed when the
        /// method returns.
        /// </summary>
        public new static @lp_zp Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                @lp_zp r = null;
                try
                {
                    r = Deserialize(xr);
                    // Content left after the root element counts as a problem, e.g. a second
                    // top-level element.
                    if (!xr.EOF) xr.AddException( new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Thrown exceptions join the recorded ones, so ThrowExceptionsIfAny reports
                    // everything together before r is returned.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }
        public new static @lp_zp Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes, so the reader decodes it from those bytes and
            // not from the original characters.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public new static @lp_zp DeserializeFromFile(string path)
        {
            // The file stream stays open for the whole parse and is closed once Deserialize
            // returns.
            using (var sr = System.IO.File.OpenRead(path)) return Deserialize(sr);
        }
        /// <summary>
        /// Only the file read is asynchronous; the whole file is buffered in memory first and then
        /// parsed synchronously.
        /// </summary>
        public async static System.Threading.Tasks.Task<@lp_zp> DeserializeFromFileAsync(string path)
        {
            using (var mem = new System.IO.MemoryStream())
            {
                using (var sr = System.IO.File.OpenRead(path))
                {
                    await sr.CopyToAsync(mem);

                    // CopyToAsync leaves the position at the end, so it must be reset or the
                    // reader would see an empty stream.
                    mem.Position = 0;
                    return Deserialize(mem);
                }
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // The node type check rejects an end tag or other node that merely shares the name and
            // namespace.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:lp_zp:__Parent")]
        public System.Object __Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }

        public new @lp_zp CopyTo(@lp_zp dest, MappingContext ctx)
        {
            // If dest was already recorded in this context, Add returns false and dest is returned
            // unchanged, so an instance reached twice is copied only once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // AfterCopy runs only after all attribute values are in dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // A fresh context means the copy shares no visited-instance record with any other copy
            // in progress.
            return CopyTo(new @lp_zp(), new MappingContext());
        }
        /// <summary>
        /// Assigns the 35 attribute properties straight across; __Parent is not copied, and nothing
        /// is checked against a context.
        /// </summary>
        public new @lp_zp CopyToAtomic(@lp_zp dest)
        {
            dest.klic_nclp = this.klic_nclp;
            dest.nclpnazlpk = this.nclpnazlpk;
            dest.lclpnazevlp1 = this.lclpnazevlp1;
            dest.lclpnazevlp2 = this.lclpnazevlp2;
            dest.nclpsyst32 = this.nclpsyst32;
            dest.nclpkomp32 = this.nclpkomp32;
            dest.nclpdrvl32 = this.nclpdrvl32;
            dest.nclpjedn = this.nclpjedn;
            dest.lclpjednl = this.lclpjednl;
            dest.lclpprepfak = this.lclpprepfak;
            dest.nclpproc32 = this.nclpproc32;
            dest.lclpmat32l = this.lclpmat32l;
            dest.lclpodb_do32l = this.lclpodb_do32l;
            dest.lclpodb_mnj = this.lclpodb_mnj;
            dest.lclpanal_mnj = this.lclpanal_mnj;
            dest.lclpodbpozn = this.lclpodbpozn;
            dest.lclpklin_info = this.lclpklin_info;
            dest.lclptransport = this.lclptransport;
            dest.lclpintozjt = this.lclpintozjt;
            dest.lclppaupozn = this.lclppaupozn;
            dest.lclpstbpozn = this.lclpstbpozn;
            dest.lclpdosr = this.lclpdosr;
            dest.lclpdoss = this.lclpdoss;
            dest.lclpdosodezpozn = this.lclpdosodezpozn;
            dest.lclpodezr = this.lclpodezr;
            dest.lclpodezs = this.lclpodezs;
            dest.lclptextlp = this.lclptextlp;
            dest.lclpmez_stand = this.lclpmez_stand;
            dest.lclpmez_stanh = this.lclpmez_stanh;
            dest.lclppokpac1 = this.lclppokpac1;
            dest.lclppokpac2 = this.lclppokpac2;
            dest.lclppokpac3 = this.lclppokpac3;
            dest.lclppokodd1 = this.lclppokodd1;
            dest.lclppokodd2 = this.lclppokodd2;
            dest.lclppokodd3 = this.lclppokodd3;

            return dest;
        }
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Both arguments are optional: without a context a new one is made, and without a
            // target node one named lp_zp is created.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "lp_zp" };

            Node n;
            // If this object already has a node in the context, that node's children are added to
            // _n instead of building new ones, and base.ToNode is skipped.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
