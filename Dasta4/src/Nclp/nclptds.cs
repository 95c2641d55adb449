/*
 * Reads and writes two XML document roots, nclptds and nclptk, each holding a list of VETA
 * records, and maps them into a Node tree. Parsing starts in the stream, string or file overloads.
 * These create an XmlReaderEx, run the reader-level Deserialize, and then raise any errors the
 * reader collected along the way. The reader-level Deserialize reads six generation and version
 * attributes, then the run of VETA children, handing each child to its record type, and leaves the
 * reader just past the root. Writing opens the root tag and leaves attributes and children to the
 * base type's Serialize. Both classes follow the same steps and differ only in element name and
 * record type.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace Dasta4.Nclp
{
    #region Document nclptds (4.01.18)

    /// <summary>
    /// Root element with no namespace. Its data members and base serialization live in
    /// _nclptdsType; this class adds parsing entry points, the parent link and node mapping.
    /// </summary>
    [DataContract(Namespace = "", Name = @"nclptds")]
    [FieldAttribute(NodeUri = @"nclptds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class nclptds : _nclptdsType, INativeSerializable, IValidatable, IVersioned<nclptds>, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for __Parent. Nothing in this class sets it.
        /// </summary>
        object parent;

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // The start tag is written before Serialize so that the attributes the base type
            // writes land on this element; the empty string puts it in no namespace.
            xw.WriteStartElement(@"nclptds", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static nclptds Deserialize(XmlReaderEx xr)
        {
            // A wrong node is only recorded, not rejected: parsing goes on and builds an object
            // from whatever the reader is positioned on.
            if (CanDeserialize(xr, "nclptds", "") == false)
            {
                xr.AddException(new UnexpectedNodeException(@"':nclptds'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 256 });
            }

            nclptds o = new nclptds();

            // Each attribute is optional and read only if present. Every assignment runs inside
            // xr.Try together with the schema file and line, so a malformed value goes through the
            // reader's error handling.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
            // Returns the reader from the last attribute to the element itself, so that
            // IsEmptyElement and Depth below describe the element and not an attribute.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // Remembers the root's depth; its end tag has the same depth, which is what the
                // skip loop below waits for.
                int d0 = xr.Depth;

                xr.ObjectParsingStart(o);

                // Steps into the first child, or onto the end tag when there are no children.
                xr.Read();
                {
                    BindingList<nclptdsVetaType> va_;

                    va_ = new BindingList<nclptdsVetaType>();
                    // Collects consecutive VETA elements only. The loop stops at the first node
                    // that is not a VETA element, and each record's Deserialize must move the
                    // reader past its element or the loop would not advance.
                    while (nclptdsVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        {
                            va_.Add(nclptdsVetaType.Deserialize(xr));
                        }
                    }
                    // Assigned even when no VETA was found, so a non-empty root yields an empty
                    // list rather than leaving VETA unset.
                    o.VETA = va_;

                    // Any leftover content after the VETA run is skipped unread. For
                    // <nclptds><VETA/><X/></nclptds>, d0 is 0, the reader sits on X at depth 1,
                    // and reading continues until depth 0, the closing tag.
                    if (xr.NodeType != XmlNodeType.EndElement)
                        while (xr.Read() && xr.Depth != d0) ;
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the self-closing element in the empty case, leaving the
            // reader on the next sibling or at end of input.
            xr.Read();

            xr.ObjectParsingEnd(o);

            return o;
        }


        /// <summary>
        /// The optional path is handed to the reader when it is created.
        /// </summary>
        public static nclptds Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                nclptds o = null;
                try
                {
                    o = Deserialize(xr);

                    // Content remaining after the root, for example a second root element, is
                    // reported as an error instead of being ignored.
                    if (xr.EOF == false)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ee)
                {
                    xr.AddException(ee);
                }
                // Errors from the attribute parsers, the record parsers, the trailing-content
                // check and the catch above are collected first and raised together here, after
                // parsing has finished.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static nclptds Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload without
            // a path.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static nclptds DeserializeFromFile(string path)
        {
            using (var s = System.IO.File.OpenRead(path))
                return Deserialize(s);
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory and then parsed
        /// synchronously. The file path is not passed on to the reader.
        /// </summary>
        public static async System.Threading.Tasks.Task<nclptds> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            using (var s = System.IO.File.OpenRead(path))
            {
                await s.CopyToAsync(ms);

                // Rewinds the copy, since CopyToAsync leaves the position at the end and parsing
                // would otherwise see no input.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three must match exactly; an empty ns matches only elements in no namespace.
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
        }

        #region Actions


        /// <summary>
        /// Casts to the typed overload; a newVersion of another type throws InvalidCastException,
        /// while null passes through as null.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (nclptds)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, nclptds newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        #endregion

        /// <summary>
        /// Excluded from XmlSerializer and entity mapping but kept as a data contract member.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        [XmlElement("__Parent", IsNullable = false)]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "nclptds:__Parent")]
        [DataMember(Name = @"__Parent")]
        public object __Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "nclptds" };

            // If ctx already holds a node for this instance, its children are copied into _n and
            // the subtree is not built again through base.ToNode.
            if (ctx.TryGetNode(this, out var save))
            {
                _n.AddChildrenFromTypeNode(save);
                return _n;
            }
            else
            {
                return base.ToNode(_n, ctx);
            }
        }
    }

    #endregion
}
namespace Dasta4.Nclp
{
    #region Document nclptk (4.01.18)

    /// <summary>
    /// Same structure as nclptds, with nclptkVetaType records; members and base serialization come
    /// from _nclptkType.
    /// </summary>
    [DataContract(Namespace = "", Name = @"nclptk")]
    [FieldAttribute(NodeUri = @"nclptk", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class nclptk : _nclptkType, INativeSerializable, IValidatable, IVersioned<nclptk>, IProcessActions, ITree, INotifyPropertyChanged
    {
        object parent;

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"nclptk", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static nclptk Deserialize(XmlReaderEx xr)
        {
            // As in nclptds, a mismatch is only recorded and parsing continues.
            if (CanDeserialize(xr, "nclptk", "") == false)
            {
                xr.AddException(new UnexpectedNodeException(@"':nclptk'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 265 });
            }

            nclptk o = new nclptk();

            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
            xr.MoveToElement();

            // A self-closing <nclptk/> takes the else branch and leaves VETA as the base type
            // initialises it.
            if (!xr.IsEmptyElement)
            {
                int d0 = xr.Depth;

                xr.ObjectParsingStart(o);

                xr.Read();
                {
                    BindingList<nclptkVetaType> va_;

                    va_ = new BindingList<nclptkVetaType>();
                    while (nclptkVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        {
                            va_.Add(nclptkVetaType.Deserialize(xr));
                        }
                    }
                    o.VETA = va_;

                    // Reaching here on anything other than an end tag means unexpected content;
                    // the loop discards it up to the closing tag at depth d0.
                    if (xr.NodeType != XmlNodeType.EndElement)
                        while (xr.Read() && xr.Depth != d0) ;
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            xr.Read();

            xr.ObjectParsingEnd(o);

            return o;
        }


        public static nclptk Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                nclptk o = null;
                try
                {
                    o = Deserialize(xr);

                    // A false EOF means more input follows the root, which is reported as
                    // NotFullyParsedException.
                    if (xr.EOF == false)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ee)
                {
                    xr.AddException(ee);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static nclptk Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static nclptk DeserializeFromFile(string path)
        {
            using (var s = System.IO.File.OpenRead(path))
                return Deserialize(s);
        }

        public static async System.Threading.Tasks.Task<nclptk> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            using (var s = System.IO.File.OpenRead(path))
            {
                await s.CopyToAsync(ms);

                // Without resetting the position the parser would start at the end of the copied
                // data.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
        }

        #region Actions


        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Same cast rule as in nclptds: a non-nclptk argument throws InvalidCastException.
            return GetActions(ctx, (nclptk)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, nclptk newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        #endregion

        [NotMapped()]
        [XmlIgnore()]
        [XmlElement("__Parent", IsNullable = false)]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "nclptk:__Parent")]
        [DataMember(Name = @"__Parent")]
        public object __Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "nclptk" };

            // A node already stored for this object is reused by copying its children, without
            // mapping through the base type again.
            if (ctx.TryGetNode(this, out var save))
            {
                _n.AddChildrenFromTypeNode(save);
                return _n;
            }
            else
            {
                return base.ToNode(_n, ctx);
            }
        }
    }

    #endregion
}
