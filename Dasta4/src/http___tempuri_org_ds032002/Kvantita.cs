using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    /// Serialize adds nothing to the base output, so the element's XML form comes from
    /// _kvantitaType.
    /// </summary>
    [FieldAttribute(XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:kvantita")]
    public class kvantita: _kvantitaType, obvaRel.Util.INativeSerializable, IValidatable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Writes the start tag before Serialize runs so that attributes written by the base land
        /// on this element.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("kvantita", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on the kvantita start tag and leaves it on the node after the
        /// element's end. A wrong element adds an exception, but parsing still goes on.
        /// </summary>
        public static kvantita Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "kvantita", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:kvantita'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2426 });
            if (xr.MoveToFirstAttribute())
            {
                // Unqualified attributes have an empty NamespaceURI, so the key built below is ":"
                // plus the local name. For example, priznak="A" gives ":priznak".
                var knownAttributes = new HashSet<string>{":priznak", };

                do
                {
                    // Namespace declarations and XMLSchema-instance attributes such as xsi:type
                    // are skipped. Any other unlisted attribute adds an
                    // UnexpectedAttributeException, and the scan goes on.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2426 });
                }
                while (xr.MoveToNextAttribute());
            }
            var o = new kvantita();
            // Reading the attribute moves the reader onto it, which is why MoveToElement has to
            // follow.
            if (xr.MoveToAttribute("priznak", ""))
                xr.Try(() => o.priznak = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2430);
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's own depth marks where recovery stops if unexpected child content
                // is found.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // ReadContentAsString joins the text up to the first element or end tag. For
                // <kvantita priznak="A">12</kvantita>, Value becomes "12" and the reader rests on
                // the end tag. An empty element never reaches this, so Value is not assigned for
                // it.
                o.Value = xr.ReadContentAsString();
                // For input such as 5<b/>, Value is "5" and the reader is on <b>. The error is
                // recorded, and the reads skip forward until the depth is back to the element's
                // own, which is its end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2426 });
                    while (xr.Read() && xr.Depth != depth);
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag, or the self-closing element, so the caller's reader sits past
            // this element. ObjectParsingStart is also called in the empty case so that every
            // start is paired with this ObjectParsingEnd.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Parses a whole document whose root must be kvantita. Both the checks and any thrown
        /// exception are collected on the reader and surface together through ThrowExceptionsIfAny.
        /// </summary>
        public static kvantita Deserialize(Stream sr, string path = null) 
        {
            using(var xr = XmlReaderEx.Create(sr, null, path))
            {
                kvantita obj = null;
                try
                {
                    obj = Deserialize(xr);                    

                    // After the root element has been consumed the reader should be at end of
                    // file, so any trailing node is reported.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception exc)
                {
                    xr.AddException(exc);
                }

                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static kvantita Deserialize(String s) 
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }

        public static kvantita DeserializeFromFile(string path) 
        {
            using(var fs = File.OpenRead(path))
                return Deserialize(fs, null);
        }

        /// <summary>
        /// Reads the whole file into memory asynchronously, then parses synchronously from the
        /// buffer, which is rewound to position 0 first.
        /// </summary>
        public async static Task<kvantita> DeserializeFromFileAsync(string path)
        {
            using(var ms = new MemoryStream())
            using(var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        /// <summary>
        /// Matches only an Element node with both the local name and the namespace equal, so an end
        /// tag or text node with the same name does not match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Excluded from XML and from database mapping, and CopyToAtomic does not copy it, so a
        /// clone's __Parent is left unset.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:kvantita:__Parent")]
		public Object __Parent { get ; set ; }

        /// <summary>
        /// DestInstances.Add returning false means dest was already registered in this context, and
        /// it is returned unchanged. This stops cyclic or shared graphs from being copied twice.
        /// The method is declared with new, so a call through a base-typed reference reaches the
        /// base CopyTo instead.
        /// </summary>
        new public kvantita CopyTo(kvantita dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each Clone uses a fresh MappingContext, so no state is shared between separate clones.
        /// </summary>
        new public Object Clone()
        {
            return CopyTo(new kvantita(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the attribute and text values, with no context bookkeeping and no AfterCopy
        /// call.
        /// </summary>
        public kvantita CopyToAtomic(kvantita dest)
        {
            dest.priznak = priznak;
            dest.Value = Value;
            return dest;
        }

        /// <summary>
        /// If the context already holds a node for this instance, its children are attached to _n
        /// instead of mapping again. Otherwise the base builds the node. When no arguments are
        /// given, a new context and a node named after the element are created.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node { Name = "kvantita" };

            Node n;
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }

    /// <summary>
    /// vrav follows the same parse, copy and map pattern as kvantita, but it reads no text content.
    /// </summary>
    [FieldAttribute(XsdFile = @"C:\hg\dasta4\ds032002.xsd", NodeUri = @"http://tempuri.org/ds032002:vrav")]
    public class vrav: _vravType, obvaRel.Util.INativeSerializable, IValidatable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("vrav", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static vrav Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "vrav", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:vrav'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2389 });
            if (xr.MoveToFirstAttribute())
            {
                // The keys follow the same empty-namespace ":name" form. Each listed attribute is
                // read separately below, and attributes that are absent leave their properties
                // unassigned.
                var knownAttributes = new HashSet<string>{":vl_kod", ":vl_text", ":pritomnost", ":dodatek", };

                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2389 });
                }
                while (xr.MoveToNextAttribute());
            }
            var o = new vrav();
            if (xr.MoveToAttribute("vl_kod", ""))
                xr.Try(() => o.vl_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2391);
            if (xr.MoveToAttribute("vl_text", ""))
                xr.Try(() => o.vl_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2392);
            if (xr.MoveToAttribute("pritomnost", ""))
                xr.Try(() => o.pritomnost = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2393);
            if (xr.MoveToAttribute("dodatek", ""))
                xr.Try(() => o.dodatek = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2402);
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Any content at all is unexpected here: the first node after the start tag must
                // be the end tag. Otherwise an error is recorded and the reads skip to the
                // element's closing depth.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2389 });
                    while (xr.Read() && xr.Depth != depth);
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves the reader past this element for the caller, just as in kvantita.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static vrav Deserialize(Stream sr, string path = null) 
        {
            using(var xr = XmlReaderEx.Create(sr, null, path))
            {
                vrav obj = null;
                try
                {
                    obj = Deserialize(xr);                    

                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception exc)
                {
                    xr.AddException(exc);
                }

                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }

        public static vrav Deserialize(String s) 
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }

        public static vrav DeserializeFromFile(string path) 
        {
            using(var fs = File.OpenRead(path))
                return Deserialize(fs, null);
        }

        public async static Task<vrav> DeserializeFromFileAsync(string path)
        {
            using(var ms = new MemoryStream())
            using(var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Not copied by CopyToAtomic and not read from XML, so it only holds whatever value a
        /// caller assigns.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:vrav:__Parent")]
        [XmlIgnore]
        [NotMapped]
        public Object __Parent { get ; set ; }

        /// <summary>
        /// Uses the same duplicate-destination guard as kvantita.CopyTo: a dest already in the
        /// context is returned without copying.
        /// </summary>
        new public vrav CopyTo(vrav dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        new public Object Clone()
        {
            return CopyTo(new vrav(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the four attribute values one by one. A field added to vrav also needs a line
        /// here, or clones will lose it.
        /// </summary>
        public vrav CopyToAtomic(vrav dest)
        {
            dest.vl_kod = vl_kod;
            dest.vl_text = vl_text;
            dest.pritomnost = pritomnost;
            dest.dodatek = dodatek;
            return dest;
        }

        /// <summary>
        /// Reuses an existing node for this instance from the context before falling back to the
        /// base mapping.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node { Name = "vrav" };

            Node n;
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }

}
