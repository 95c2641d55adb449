/*
 * Reads and writes the nclpvazb XML element, with no namespace, and builds a node tree from it,
 * while the base _nclpvazbType supplies the main logic. The streaming Deserialize reads the same
 * six generation and version attributes and then a run of VETA records of type nclpvazbVetaType.
 * Errors are collected on the XmlReaderEx. The string, stream and file entry points all lead into
 * that parse. __Parent stores an owner reference, and ToNode checks the mapping context before
 * mapping.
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

    [DataContract(Name="nclpvazb", Namespace="")]
    [Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri="nclpvazb")]
    public class nclpvazb: _nclpvazbType, INativeSerializable, IValidatable, IVersioned<nclpvazb>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        private object _parent;

        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Adds the nclpvazb start and end tags, with no namespace, around the content that
            // Serialize writes.
            xw.WriteStartElement(@"nclpvazb", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static nclpvazb Deserialize(XmlReaderEx xr)
        {
            int depth;
            nclpvazb o;

            // A wrong node is recorded as an UnexpectedNodeException with the schema location, and
            // an object is still built from the current node.
            if (!nclpvazb.CanDeserialize(xr, "nclpvazb", ""))
            {
                xr.AddException(new UnexpectedNodeException("':nclpvazb'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 319 });
            }
            o = new nclpvazb();
            // Absent attributes are skipped. A present one is parsed inside xr.Try, which receives
            // the schema file and line for reporting.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            // Returns from the attribute nodes to the element before its emptiness is tested.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Saves the element's depth. The skip loop below uses it to find the closing tag.
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<nclpvazbVetaType> veta = new BindingList<nclpvazbVetaType>();
                // Stops at the first child that is not a VETA element, for example after two VETA
                // children followed by any other element.
                while (nclpvazbVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    veta.Add(nclpvazbVetaType.Deserialize(xr));
                }
                // The list is assigned even when no VETA children were read. A self-closing
                // element never reaches this assignment.
                o.VETA = veta;
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // Reads past any remaining unexpected content until the reader is back at the
                    // element's own depth, which is its end tag.
                    while (xr.Read() && xr.Depth != depth) { }
                }
            }
            else
            {
                // Starts the parsing scope for a self-closing element too, so the ObjectParsingEnd
                // call below always has a matching start.
                xr.ObjectParsingStart(o);
            }
            // Moves past the closing tag or the empty element before the parse is marked as ended.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static nclpvazb Deserialize(Stream sr, string path = null)
        {
            nclpvazb o = null;
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                try
                {
                    o = nclpvazb.Deserialize(xr);
                    // Anything remaining after the root element is reported as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // A thrown exception is recorded rather than rethrown here, and
                    // ThrowExceptionsIfAny then processes everything collected.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static nclpvazb Deserialize(string s)
        {
            // The text is converted to UTF-8 bytes and parsed from a memory stream.
            return nclpvazb.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static nclpvazb DeserializeFromFile(string path)
        {
            using (FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async System.Threading.Tasks.Task<nclpvazb> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            using (FileStream fs = System.IO.File.OpenRead(path))
            {
                // Buffers the file asynchronously and then parses the buffer synchronously.
                await fs.CopyToAsync(ms);
                // Resets the position after copying. Without this the parse would start at the end
                // and find no element.
                ms.Position = 0;
                return nclpvazb.Deserialize(ms);
            }
        }

            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Name, namespace and node type must all match. The empty namespace argument means the
			// element has no namespace.
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}

           public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
           {
               // A non-null argument of the wrong type makes this cast throw.
               return GetActions(ctx, (nclpvazb)newVersion);
           }

		public List<DocumentAction> GetActions(ActionsContext ctx, nclpvazb newVersion)
		{
			#pragma warning disable 618
			// Warning 618 (obsolete member) is suppressed only around this base call.
			return base.GetActions(ctx, newVersion);
			#pragma warning restore 618
		}


        [Field(NodeUri="nclpvazb:__Parent", Required=true,Optional=false)]
        [NotMapped]
        [DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public Object __Parent {
            // A plain backing field. XmlIgnore and NotMapped keep it out of XmlSerializer and
            // database mapping, while DataMember keeps it in data contracts.
            get { return this._parent; }
            set { this._parent = value; }
        }



        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null)  _n = new Node() { Name = "nclpvazb" };
            Node cached;
            // When this object already has a node in the context, that node's children are added
            // to _n and the base mapping is skipped.
            if (ctx.TryGetNode(this, out cached))
            {
                _n.AddChildrenFromTypeNode(cached);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }
    }
}
