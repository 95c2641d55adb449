/*
 * Reads and writes the root lclppol XML element on top of the base _lclppolType.
 * Deserialize(XmlReaderEx) reads six optional attributes, then a run of VETA child elements into a
 * BindingList, and skips any other content up to the end tag. The stream, string and file
 * overloads all funnel into that method. They collect parse errors on the reader and throw them
 * together at the end. Serialization and GetActions defer to the base type, and ToNode reuses a
 * node already mapped in the context instead of building a new one.
 */
#pragma warning disable 1591

namespace Dasta4.Nclp
{
    [global::System.Runtime.Serialization.DataContractAttribute(Name="lclppol", Namespace="")]
    [obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\belrolix\\DastaParser\\data\\lclppol.xsd", NodeUri="lclppol")]
    public class lclppol : global::Dasta4.Nclp._lclppolType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<global::Dasta4.Nclp.lclppol>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
    {
        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement(@"lclppol", @"");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static global::Dasta4.Nclp.lclppol Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            // A wrong root element is only recorded on the reader and parsing carries on, so an
            // object is still built; the stream overload turns recorded errors into an exception
            // afterwards.
            if (!global::Dasta4.Nclp.lclppol.CanDeserialize(xr, @"lclppol", @"")) { var e1 = new global::obvaRel.Xsd.UnexpectedNodeException(@"':lclppol'", xr) { XsdPath = "C:\\git\\belrolix\\DastaParser\\data\\lclppol.xsd", XsdLineNr = 7 }; xr.AddException(e1); }
            var o = new global::Dasta4.Nclp.lclppol();
            // Each attribute is read only when present, and each parse runs inside xr.Try together
            // with a schema file and line to tie to any failure.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042702\\xsd\\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042702\\xsd\\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\nclp-4.01.18.xsd", 433);
            // Returns the reader from the last attribute to the element itself, so IsEmptyElement
            // and the following Read act on lclppol, not on an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the lclppol start tag, kept so that leftover content can be skipped
                // until the reader is back at this depth.
                var __d = xr.Depth;
                // ObjectParsingStart runs in both branches before the final Read, so every object
                // is paired with the ObjectParsingEnd call below.
                xr.ObjectParsingStart(o);
                xr.Read();

                // VETA elements are taken greedily while the current node is a VETA element in the
                // empty namespace; zero VETA children give an empty, non-null list. The loop
                // relies on each lclppolVetaType.Deserialize call moving the reader past its
                // element.
                var oVETA = new global::System.ComponentModel.BindingList<global::Dasta4.Nclp.lclppolVetaType>();
                while (global::Dasta4.Nclp.lclppolVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    oVETA.Add(global::Dasta4.Nclp.lclppolVetaType.Deserialize(xr));
                }
                o.VETA = oVETA;

                // Any node left that is not the end tag, such as an unknown element or text, is
                // skipped by reading until the depth equals the saved one. For example, with
                // lclppol at depth 0 and a stray child after the VETA run, reading stops on the
                // depth-0 end tag.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) while(xr.Read() && xr.Depth != __d);
            }
            else
            xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, so the caller's reader sits on
            // whatever follows lclppol.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static global::Dasta4.Nclp.lclppol Deserialize(global::System.IO.Stream sr, string path = null)
        {
            using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                global::Dasta4.Nclp.lclppol o = null;
                // Exceptions are added to the reader's list rather than rethrown, so
                // ThrowExceptionsIfAny reports them together with errors recorded during parsing.
                try
                {
                    o = global::Dasta4.Nclp.lclppol.Deserialize(xr);
                    // Content left after the root element is recorded as a NotFullyParsedException
                    // instead of being ignored.
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (global::System.Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static global::Dasta4.Nclp.lclppol Deserialize(string s)
        {
            // Encodes the string as UTF-8 and parses those bytes through the stream overload, so
            // error handling is the same as for files.
            return global::Dasta4.Nclp.lclppol.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static global::Dasta4.Nclp.lclppol DeserializeFromFile(string path)
        {
            using (var fs = global::System.IO.File.OpenRead(path))
            {
                return global::Dasta4.Nclp.lclppol.Deserialize(fs);
            }
        }
        public static async global::System.Threading.Tasks.Task<global::Dasta4.Nclp.lclppol> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous; the whole file is copied into memory first and
            // then parsed synchronously from that copy.
            using (var mstream = new global::System.IO.MemoryStream())
            using (var fs = global::System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(mstream);
                // Rewinds the copy, since CopyToAsync leaves the position at the end and the
                // parser would otherwise see no data.
                mstream.Position = 0;
                var s = global::Dasta4.Nclp.lclppol.Deserialize(mstream);
                return s;
            }
        }
        /// <summary>
        /// Requires namespace, local name and node type Element to match, so an end tag or text
        /// node with the same name does not count.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == global::System.Xml.XmlNodeType.Element);
        }
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException when newVersion is another type; a null value
            // passes the cast and reaches the base.
            return this.GetActions(ctx, (global::Dasta4.Nclp.lclppol)newVersion);
        }
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4.Nclp.lclppol newVersion)
        {
            return base.GetActions(ctx, (global::Dasta4.Nclp._lclppolType)newVersion);
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Optional=false, NodeUri = "lclppol:__Parent")]
        [global::System.Runtime.Serialization.DataMember(Name = "__Parent")][global::System.Xml.Serialization.XmlElementAttribute(ElementName = "__Parent")]
        public object __Parent { get; set; }
        /// <summary>
        /// Without a context, each call starts from an empty MappingContextBase, so earlier
        /// mappings are not reused.
        /// </summary>
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "lclppol" };
			global::obvaRel.Xsd.Node typeNode;
			// An instance the context already maps is attached by reference as TypeNode and not
			// expanded again, so an object reached twice in one mapping is walked only once.
			if (ctx.TryGetNode(this, out typeNode))
            {
                _n.TypeNode = typeNode;
                return _n;
            }
			return base.ToNode(_n, ctx);
        }
    }
}

#pragma warning restore 1591
