/*
 * Reads and writes the nclpskup XML element, mapping its attributes and repeated VETA children
 * onto properties inherited from _nclpskupType. The string, file and async entry points all lead
 * into the stream overload. That overload wraps the stream in an XmlReaderEx and calls the
 * reader-based Deserialize, and problems recorded on that reader are thrown together at the end.
 * Writing goes the other way: SerializeAsElement emits the tag and the base type writes the
 * content. GetActions and ToNode also hand off to the base type, but ToNode first checks its
 * mapping context for a node already built for this instance.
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
    [FieldAttribute(NodeUri = "nclpskup", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataContract(Name = "nclpskup", Namespace = "")]
    public class nclpskup : _nclpskupType, INativeSerializable, IValidatable, IVersioned<nclpskup>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for __Parent; nothing in this class assigns it, so it holds only what a
        /// caller sets.
        /// </summary>
        private object _parent;

        #region NativeSerialization

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Adds only the enclosing nclpskup start and end tags in the empty namespace; attributes
        /// and children come from Serialize, which on its own writes content with no element around
        /// it.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("nclpskup", ""); //nclp-4.01.18.xsd:31029
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on an nclpskup start tag and leaves it on the node after that
        /// element, so a caller can go straight on to the next sibling. A wrong current node is
        /// only recorded through AddException, and an object is still built and returned.
        /// </summary>
        public static nclpskup Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "nclpskup", "")) //nclp-4.01.18.xsd:31029
                xr.AddException(new UnexpectedNodeException("':nclpskup'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 202 });
            var o = new nclpskup();
            #region Attrs
            
            // Each attribute is optional: when absent, the property keeps its default. Each parse
            // is passed to xr.Try together with the schema file and line for that attribute.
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
            
            // IsEmptyElement and Depth below must be read on the element itself, not on whichever
            // attribute MoveToAttribute last left the reader on.
            xr.MoveToElement(); //Moves the reader back to the element node.
            #endregion
            if (!xr.IsEmptyElement)
            {
                // The start tag and its matching end tag share this depth, which is how the skip
                // loop below recognises the end tag.
                int outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                #region Elems
                // Collects consecutive VETA children in document order and stops at the first node
                // that is not a VETA element, so an element with no VETA children gets an empty
                // list.
                var __tmp176 = new System.ComponentModel.BindingList<nclpskupVetaType>();
                while (nclpskupVetaType.CanDeserialize(xr, "VETA", "")) //nclp-4.01.18.xsd:21230
                    __tmp176.Add(nclpskupVetaType.Deserialize(xr));
                o.VETA = __tmp176;
                #endregion
                // Example: for <nclpskup><VETA/><X/></nclpskup> at depth 0, the VETA loop stops on
                // X at depth 1. This loop then reads past X until it reaches the end tag back at
                // depth 0.
                if (xr.NodeType != XmlNodeType.EndElement) //Did not reach end of element in XML; (maybe element has has unconsumed content - attributes or child elements that are not part of XSD model)
                    while (xr.Read() && xr.Depth != outerDepth);
            }
            else
                xr.ObjectParsingStart(o);
            // Both branches leave the reader on this element's last node, either the end tag or
            // the self-closing tag, so one Read moves past it. ObjectParsingEnd then pairs with
            // the ObjectParsingStart made in either branch.
            xr.Read(); //Move to next element
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Both thrown and recorded failures are held on the reader until ThrowExceptionsIfAny, so
        /// all of them surface together after the whole read.
        /// </summary>
        public static nclpskup Deserialize(System.IO.Stream sr, String path = null)
        {
            using ( var xr = XmlReaderEx.Create(sr, null, path) )
            {
                nclpskup o = null;
                try
                {
                    o = Deserialize(xr);
                    // Once the root element is consumed nothing should remain; trailing content is
                    // recorded as NotFullyParsedException instead of being ignored.
                    if (!xr.EOF) // We should be at the end of file
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload, so its
        /// error collection applies unchanged.
        /// </summary>
        public static nclpskup Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static nclpskup DeserializeFromFile(string path)
        {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
                return Deserialize(sr);
        }

        /// <summary>
        /// Only the file copy is awaited; the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public async static System.Threading.Tasks.Task<nclpskup> DeserializeFromFileAsync(string path)
        {
            // When using a FileStream, it only makes sense to use the Async operations.
            using (var memoryStream = new MemoryStream())
                using (FileStream sourceStream = File.OpenRead(path))
                {
                    await sourceStream.CopyToAsync(memoryStream);
                    // CopyToAsync leaves the position at the end of the buffer; without this
                    // rewind the parser would find no element.
                    memoryStream.Position = 0;
                    return Deserialize(memoryStream);
                }
        }

        #endregion

        /// <summary>
        /// True only for a start element whose local name and namespace both match exactly;
        /// attribute, text and end nodes always give false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Casts and forwards to the typed overload: an object of another type throws
        /// InvalidCastException, while null passes through as null.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (nclpskup)newVersion); 
        }
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclpskup newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        [DataMember(Name = "__Parent")]
        [XmlIgnore, XmlElement(ElementName = "__Parent")]
        [NotMapped, FieldAttribute(Required = true, Optional = false, NodeUri = "nclpskup:__Parent")]
        public object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Supplies a fresh context and node when none is given. If the context already maps this
        /// instance, that node's children are copied into _n and the base mapping is skipped, so
        /// the object is not mapped again.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nclpskup" };
            Node myN;
            if (ctx.TryGetNode(this, out myN)) { _n.AddChildrenFromTypeNode(myN); return _n; }
            return base.ToNode(_n, ctx);
        }
    }

}
