/*
 * Reads and writes the nclpuvis XML element, with no namespace, and maps it into a node tree;
 * almost all behaviour comes from the base _nclpuvisType. The streaming Deserialize reads the six
 * header attributes, gathers the VETA children into a BindingList, and reports problems to the
 * XmlReaderEx instead of stopping at the first one. The stream, string and file overloads all lead
 * into that method. __Parent holds a link to an owning object, and ToNode reuses nodes already
 * recorded in the mapping context.
 */
namespace Dasta4.Nclp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    [DataContract(Name="nclpuvis", Namespace="")]
    [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclpuvis")]
    public class nclpuvis: _nclpuvisType, INativeSerializable, IValidatable, IVersioned<nclpuvis>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        private object _parent;

        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Writes the element wrapper with no namespace; the attributes and children are
            // written by Serialize in between.
            xw.WriteStartElement(@"nclpuvis", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static nclpuvis Deserialize(XmlReaderEx xr)
        {
            int depth;
            nclpuvis o;

            // A mismatch is only recorded, not thrown, so parsing continues and can report further
            // errors in the same pass.
            if (!nclpuvis.CanDeserialize(xr, "nclpuvis", ""))
            {
                xr.AddException(new UnexpectedNodeException("':nclpuvis'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 310 });
            }
            o = new nclpuvis();
            // Each attribute is read only if present, and its parse goes through xr.Try together
            // with the schema path and line number of that attribute.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            // Moves back from the attributes to the element itself, so the IsEmptyElement check
            // below refers to the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is saved so that unknown content can be skipped up to the
                // matching end tag.
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<nclpuvisVetaType> veta = new BindingList<nclpuvisVetaType>();
                // Only consecutive VETA elements are collected. For
                // <nclpuvis><VETA/><VETA/><X/></nclpuvis> the loop reads two records and stops at
                // X.
                while (nclpuvisVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    veta.Add(nclpuvisVetaType.Deserialize(xr));
                }
                // VETA is set to a list here, even an empty one, but only for a non-empty element.
                // An empty element leaves VETA as the constructor set it.
                o.VETA = veta;
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // Skips whatever follows the VETA records until the reader is back at the
                    // saved depth, which is the closing tag.
                    while (xr.Read() && xr.Depth != depth) { }
                }
            }
            else
            {
                // Keeps ObjectParsingStart and ObjectParsingEnd paired for <nclpuvis/>.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller's reader is on the
            // next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static nclpuvis Deserialize(Stream sr, string path = null)
        {
            nclpuvis o = null;
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                try
                {
                    o = nclpuvis.Deserialize(xr);
                    // Content left after the root element counts as an error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Exceptions are gathered with any errors already recorded, and
                    // ThrowExceptionsIfAny then handles them all together.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static nclpuvis Deserialize(string s)
        {
            // The string is encoded as UTF-8 before it is parsed.
            return nclpuvis.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static nclpuvis DeserializeFromFile(string path)
        {
            using (FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async System.Threading.Tasks.Task<nclpuvis> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            using (FileStream fs = System.IO.File.OpenRead(path))
            {
                // Copies the whole file asynchronously, but the parse itself runs synchronously on
                // the in-memory copy.
                await fs.CopyToAsync(ms);
                // Rewinds after the copy. Otherwise the reader would start at the end of the
                // stream and see no content.
                ms.Position = 0;
                return nclpuvis.Deserialize(ms);
            }
        }

            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// All three checks must pass. An end tag with the same name is rejected because its
			// NodeType is EndElement.
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}

           public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
           {
               // A non-null argument of another type makes this cast throw an
               // InvalidCastException.
               return GetActions(ctx, (nclpuvis)newVersion);
           }

		public List<DocumentAction> GetActions(ActionsContext ctx, nclpuvis newVersion)
		{
			#pragma warning disable 618
			return base.GetActions(ctx, newVersion);
			#pragma warning restore 618
		}


        [Field(NodeUri="nclpuvis:__Parent", Required=true,Optional=false)]
        [NotMapped]
        [DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public Object __Parent {
            // Excluded from XmlSerializer and from database mapping, but still included as a data
            // contract member.
            get { return this._parent; }
            set { this._parent = value; }
        }



        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null)  _n = new Node() { Name = "nclpuvis" };
            Node cached;
            // If this object is already in the context, its cached children are copied instead of
            // mapping it again, so an object reached twice is mapped only once.
            if (ctx.TryGetNode(this, out cached))
            {
                _n.AddChildrenFromTypeNode(cached);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }
    }
}
