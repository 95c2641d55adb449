/*
 * Reads and writes two XML elements, u and ua, as objects built on generated base types.
 * SerializeAsElement wraps the base serializer's output in the element's tags. The static
 * Deserialize overloads walk an XmlReaderEx forward through an element and fill a new object child
 * by child in schema order. Parse problems are recorded on the reader instead of stopping the
 * parse, and the stream overloads pass them to ThrowExceptionsIfAny at the end. CopyTo copies an
 * object graph through a MappingContext that tracks finished targets, Clone starts such a copy
 * with a fresh context, and ToNode builds a tree view of the object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    /// Element u: an optional garant_dat, then lists of ua, urf and utm, an optional uks and a list
    /// of uot, read in exactly that order.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:u", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class u : _uType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Backing store for __Parent, which is kept out of XML serialization and entity mapping.
        /// </summary>
        object parent;

        /// <summary>
        /// Adds nothing to the base output; only SerializeAsElement writes the enclosing u tags.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("u", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on a u start element and leaves it on the node after the element, so
        /// a caller's loop can test the next sibling at once. Problems are added to the reader and
        /// parsing continues, so the result may be only partly filled.
        /// </summary>
        public static u Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // A wrong node is recorded, not thrown; an object is still built from whatever the
            // reader is on.
            if (!CanDeserialize(xr, "u", "http://tempuri.org/ds032002")) xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:u'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 855 });
            // The first attribute is checked: namespace declarations and xsi attributes pass,
            // anything else is recorded as unexpected.
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 855 });
                }
            }
            u o = new u();

            // Returns from the attribute to the element so IsEmptyElement and Depth describe the
            // element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the u element, used below to skip ahead to its end tag if stray content
                // remains.
                var localNdepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Each child Deserialize leaves the reader on the following sibling, which is what
                // lets these checks run one after another in schema order.
                if (garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002")) o.garant_dat = garant_dat.Deserialize(xr);
                {
                    // Collects ua elements while they follow one another; with none, an empty list
                    // is still assigned, so a u with content never ends up with a null list here.
                    var list = new System.ComponentModel.BindingList<ua>();
                    while (Dasta4.http___tempuri_org_ds032002.ua.CanDeserialize(xr, "ua", "http://tempuri.org/ds032002"))
                    {
                        list.Add(Dasta4.http___tempuri_org_ds032002.ua.Deserialize(xr));
                    }
                    o.ua = list;
                }
                {
                    var list = new System.ComponentModel.BindingList<urf>();
                    while (Dasta4.http___tempuri_org_ds032002.urf.CanDeserialize(xr, "urf", "http://tempuri.org/ds032002"))
                    {
                        list.Add(Dasta4.http___tempuri_org_ds032002.urf.Deserialize(xr));
                    }
                    o.urf = list;
                }
                {
                    var list = new System.ComponentModel.BindingList<utm>();
                    while (Dasta4.http___tempuri_org_ds032002.utm.CanDeserialize(xr, "utm", "http://tempuri.org/ds032002"))
                    {
                        list.Add(Dasta4.http___tempuri_org_ds032002.utm.Deserialize(xr));
                    }
                    o.utm = list;
                }
                if (uks.CanDeserialize(xr, "uks", "http://tempuri.org/ds032002")) o.uks = uks.Deserialize(xr);
                {
                    var list = new System.ComponentModel.BindingList<uot>();
                    while (Dasta4.http___tempuri_org_ds032002.uot.CanDeserialize(xr, "uot", "http://tempuri.org/ds032002"))
                    {
                        list.Add(Dasta4.http___tempuri_org_ds032002.uot.Deserialize(xr));
                    }
                    o.uot = list;
                }
                // Anything other than the end tag at this point is out of schema order: it is
                // reported, then the reader reads until it returns to the element's depth, which
                // is its end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 855 });
                    while (xr.Read() && xr.Depth != localNdepth) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past a self-closing element, so the caller lands on the
            // next sibling.
            xr.Read();

            // ObjectParsingStart is called on both branches above, so it always pairs with this
            // end call.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parses a whole document whose root must be u. A thrown exception is added to the
        /// collected list rather than escaping, and all collected problems go to
        /// ThrowExceptionsIfAny before o is returned.
        /// </summary>
        public static u Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                u o = null;
                try
                {
                    o = Deserialize(xr);
                    // After the root, the reader must be at end of file; anything left over is
                    // recorded.
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exc)
                {
                    xr.AddException(exc);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static u Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed like any other stream.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static u DeserializeFromFile(string path)
        {
            using (var stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream, path: null);
            }
        }

        /// <summary>
        /// Buffers the whole file asynchronously, then parses the buffer synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<u> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var f = System.IO.File.OpenRead(path))
                {
                    await f.CopyToAsync(ms);
                }
                // CopyToAsync leaves the buffer positioned at its end, so it is rewound before
                // parsing.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// True only for a start element with exactly this name and namespace; text, attributes and
        /// end tags give false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        [obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:u:__Parent", Required = true, Optional = false)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get { return parent; } set { parent = value; } }

        /// <summary>
        /// DestInstances.Add returns false when dest has already been visited in this copy, which
        /// stops cycles and repeated work. GetInstance supplies the target for each child.
        /// </summary>
        public u CopyTo(u dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            // A null child on the source clears the matching child on dest.
            if (this.garant_dat != null) dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx);
            else dest.garant_dat = null;
            // A list is replaced only when the source list has items; a null or empty source list
            // leaves dest's list as it was.
            if (this.ua != null && this.ua.Any()) dest.ua = this.ua.Select(o => o.CopyTo(ctx.GetInstance<ua>(o), ctx)).ToBindingList();
            if (this.urf != null && this.urf.Any()) dest.urf = this.urf.Select(o => o.CopyTo(ctx.GetInstance<urf>(o), ctx)).ToBindingList();
            if (this.utm != null && this.utm.Any()) dest.utm = this.utm.Select(o => o.CopyTo(ctx.GetInstance<utm>(o), ctx)).ToBindingList();
            if (this.uks != null) dest.uks = this.uks.CopyTo(ctx.GetInstance<uks>(this.uks), ctx);
            else dest.uks = null;
            if (this.uot != null && this.uot.Any()) dest.uot = this.uot.Select(o => o.CopyTo(ctx.GetInstance<uot>(o), ctx)).ToBindingList();
            // Runs once all children have been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // A new context per Clone means the visited set starts empty.
            return CopyTo(new u(), new MappingContext());
        }

        /// <summary>
        /// Copies no values here and returns dest as given.
        /// </summary>
        public u CopyToAtomic(u dest)
        {
            return dest;
        }

        /// <summary>
        /// If the context already holds a node for this object, its children are added to _n
        /// instead of building the node again; otherwise the base type builds it. With no
        /// arguments, a new context and a node named u are created.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "u" };
            obvaRel.Xsd.Node x;
            if (ctx.TryGetNode(this, out x))
            {
                _n.AddChildrenFromTypeNode(x);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }

    }
}

namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    /// Element ua: optional attributes dat_ab and ind_oprav_sd, then optional u_al text and autor,
    /// dat_du and dat_ak children in that order.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:ua", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class ua : _uaType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        object parent;

        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("ua", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static ua Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "ua", "http://tempuri.org/ds032002")) xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:ua'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 867 });
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ':' plus local name; an unqualified attribute has an
                // empty namespace, so dat_ab is matched as ":dat_ab".
                var validAttrNames = new HashSet<string> { ":dat_ab", ":ind_oprav_sd" };
                // Every attribute is checked in turn against the xmlns and xsi namespaces and the
                // allowed set.
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttrNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 867 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            ua o = new ua();

            // An empty namespace finds the unqualified attribute; a read failure is caught by Try
            // and recorded with its schema position.
            if (xr.MoveToAttribute("dat_ab", ""))
                xr.Try(() => o.dat_ab = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds032002.xsd", XsdLineNr: 875);
            if (xr.MoveToAttribute("ind_oprav_sd", ""))
                xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), XsdPath: @"C:\hg\dasta4\ds032002.xsd", XsdLineNr: 876);

            // Leaves the attributes so the element checks below apply to ua itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var localNdepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // u_al is plain text: it is read only when present and SkipNill returns false, and
                // ReadElementContentAsString also moves past the element.
                if (xr.IsElement("u_al", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.u_al = xr.ReadElementContentAsString(), XsdPath: @"C:\hg\dasta4\ds032002.xsd", XsdLineNr: 2997);
                if (autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) o.autor = autor.Deserialize(xr);
                if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) o.dat_du = dat_du.Deserialize(xr);
                if (dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002")) o.dat_ak = dat_ak.Deserialize(xr);
                // Stray content is reported, then skipped up to the ua end tag using the saved
                // depth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 867 });
                    while (xr.Read() && xr.Depth != localNdepth) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag or the self-closing element to the next sibling.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Same flow as the u stream overload, with ua as the required root.
        /// </summary>
        public static ua Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                ua o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exc)
                {
                    xr.AddException(exc);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static ua Deserialize(string s)
        {
            // Encodes the string as UTF-8 and parses it as a stream.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static ua DeserializeFromFile(string path)
        {
            using (var stream = System.IO.File.OpenRead(path))
            {
                return Deserialize(stream, path: null);
            }
        }

        public static async System.Threading.Tasks.Task<ua> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var f = System.IO.File.OpenRead(path))
                {
                    // The file is read fully into memory before parsing starts.
                    await f.CopyToAsync(ms);
                }
                // Rewinds the buffer, which CopyToAsync leaves at its end.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Matches only a start element with this exact name and namespace.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        [obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:ua:__Parent", Required = true, Optional = false)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get { return parent; } set { parent = value; } }

        /// <summary>
        /// String values are copied first through CopyToAtomic, then the three child objects, each
        /// cleared on dest when it is null on the source.
        /// </summary>
        public ua CopyTo(ua dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx);
            else dest.autor = null;
            if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
            else dest.dat_du = null;
            if (this.dat_ak != null) dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<dat_ak>(this.dat_ak), ctx);
            else dest.dat_ak = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // A fresh context keeps this clone independent of any other copy in progress.
            return CopyTo(new ua(), new MappingContext());
        }

        /// <summary>
        /// Copies the three string values u_al, dat_ab and ind_oprav_sd directly onto dest.
        /// </summary>
        public ua CopyToAtomic(ua dest)
        {
            dest.u_al = this.u_al;
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }

        /// <summary>
        /// Reuses a node the context already holds for this object; otherwise the base type builds
        /// a node named ua.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "ua" };
            obvaRel.Xsd.Node x;
            if (ctx.TryGetNode(this, out x))
            {
                _n.AddChildrenFromTypeNode(x);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }

    }
}
