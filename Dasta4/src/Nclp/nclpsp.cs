/*
 * Reads and writes the nclpsp XML element, filling the attributes and VETA list inherited from
 * _nclpspType from a reader and writing them back through the base type. Strings, files and the
 * async file path are each turned into a stream. The stream is then parsed by the reader-based
 * Deserialize, with every problem gathered on the XmlReaderEx and raised once at the end.
 * GetActions forwards version comparison to the base type, and ToNode reuses a node the mapping
 * context already holds for this instance before falling back to the base mapping.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using System.Collections.Generic;
using System.Xml.XPath;
using System.IO;
using Dasta4;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;

namespace Dasta4.Nclp
{
    [FieldAttribute(NodeUri = "nclpsp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataContract(Name = "nclpsp", Namespace = "")]
    public class nclpsp : _nclpspType, INativeSerializable, IValidatable, IVersioned<nclpsp>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the value exposed as __Parent; this class never sets it itself.
        /// </summary>
        private object _parent;

        #region NativeSerialization

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Wraps the output of Serialize in an nclpsp element with no namespace; calling Serialize
        /// directly would write only the inner content.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("nclpsp", ""); //nclp-4.01.18.xsd:31091
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must start on the nclpsp start tag and ends on whatever follows the element.
        /// If it starts elsewhere, the mismatch is only added to the reader's exceptions and
        /// parsing continues.
        /// </summary>
        public static nclpsp Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "nclpsp", "")) //nclp-4.01.18.xsd:31091
                xr.AddException(new UnexpectedNodeException("':nclpsp'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 211 });
            var o = new nclpsp();
            #region Attrs
            
            // An attribute that is missing leaves its property at the default. Each parse runs
            // inside xr.Try, which is given the schema file and line of that attribute.
            if (xr.MoveToAttribute("dat_gen", "")) //nclp-4.01.18.xsd:28738
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
            
            if (xr.MoveToAttribute("cas_gen", "")) //nclp-4.01.18.xsd:28901
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
            
            if (xr.MoveToAttribute("ver_nclp", "")) //nclp-4.01.18.xsd:28909
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
            
            if (xr.MoveToAttribute("ver_ds", "")) //nclp-4.01.18.xsd:28917
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
            
            if (xr.MoveToAttribute("uzivatel", "")) //nclp-4.01.18.xsd:28925
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
            
            if (xr.MoveToAttribute("cis_klic", "")) //nclp-4.01.18.xsd:28933
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
            
            // Brings the reader back from the last attribute so IsEmptyElement and Depth describe
            // the element, not an attribute.
            xr.MoveToElement(); //Moves the reader back to the element node.
            #endregion
            if (!xr.IsEmptyElement)
            {
                // Saved so the skip loop can stop at the end tag, which sits at the same depth as
                // this start tag.
                int outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                #region Elems
                // Takes VETA children only while they come one after another; the first other node
                // ends the loop, and with no VETA children the list stays empty but is still
                // assigned.
                var __tmp177 = new System.ComponentModel.BindingList<nclpspVetaType>();
                while (nclpspVetaType.CanDeserialize(xr, "VETA", "")) //nclp-4.01.18.xsd:31070
                    __tmp177.Add(nclpspVetaType.Deserialize(xr));
                o.VETA = __tmp177;
                #endregion
                // Example: in <nclpsp><VETA/><Y>t</Y></nclpsp> with the root at depth 0, the loop
                // below reads through Y and its text until the end tag at depth 0.
                if (xr.NodeType != XmlNodeType.EndElement) //Did not reach end of element in XML; (maybe element has has unconsumed content - attributes or child elements that are not part of XSD model)
                    while (xr.Read() && xr.Depth != outerDepth);
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag or self-closing tag that both branches finish on, before
            // ObjectParsingEnd closes the ObjectParsingStart call.
            xr.Read(); //Move to next element
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Exceptions thrown during parsing are added to the reader instead of escaping, so
        /// ThrowExceptionsIfAny reports them alongside those recorded while reading.
        /// </summary>
        public static nclpsp Deserialize(System.IO.Stream sr, String path = null)
        {
            using ( var xr = XmlReaderEx.Create(sr, null, path) )
            {
                nclpsp o = null;
                try
                {
                    o = Deserialize(xr);
                    // Content after the root element is recorded as NotFullyParsedException rather
                    // than dropped.
                    if (!xr.EOF) // We should be at the end of file
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        /// <summary>
        /// Turns the string into UTF-8 bytes so it goes through the same stream path and error
        /// handling.
        /// </summary>
        public static nclpsp Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static nclpsp DeserializeFromFile(string path)
        {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
                return Deserialize(sr);
        }

        /// <summary>
        /// The file is copied into memory asynchronously; the parse that follows is not
        /// asynchronous.
        /// </summary>
        public async static System.Threading.Tasks.Task<nclpsp> DeserializeFromFileAsync(string path)
        {
            // When using a FileStream, it only makes sense to use the Async operations.
            using (var memoryStream = new MemoryStream())
                using (FileStream sourceStream = File.OpenRead(path))
                {
                    await sourceStream.CopyToAsync(memoryStream);
                    // Rewinds the buffer, which CopyToAsync leaves at its end; otherwise parsing
                    // would begin at end of stream.
                    memoryStream.Position = 0;
                    return Deserialize(memoryStream);
                }
        }

        #endregion

        /// <summary>
        /// All three checks must hold: a start element, matching local name and matching namespace.
        /// Any other node type gives false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a different type; null is passed on as null to
        /// the typed overload.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (nclpsp)newVersion); 
        }
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclpsp newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        [DataMember(Name = "__Parent")]
        [XmlIgnore, XmlElement(ElementName = "__Parent")]
        [NotMapped, FieldAttribute(Required = true, Optional = false, NodeUri = "nclpsp:__Parent")]
        public object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Defaults a missing context and node. When the context already holds a node for this
        /// instance, only its children are copied into _n and base.ToNode is not called.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nclpsp" };
            Node myN;
            if (ctx.TryGetNode(this, out myN)) { _n.AddChildrenFromTypeNode(myN); return _n; }
            return base.ToNode(_n, ctx);
        }
    }

}
