/*
 * Maps the lek element of the ds032002 namespace to an object holding a dat_ab attribute, an
 * optional garant_dat child and a list of lek_v children, in that order. Every Stream, string and
 * file overload ends in Deserialize(XmlReaderEx), so all entry points share its rules on
 * attributes, child order and error handling. Problems are recorded on the reader instead of
 * stopping the read. CopyTo and Clone make deep copies through a MappingContext, and ToNode builds
 * a tree node, reusing one the context already holds.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Linq;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    
    
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:lek", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class lek : _lekType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        
        private object parent;
        
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Opens the lek element in the ds032002 namespace around whatever Serialize writes, so
        /// Serialize alone expects an element the caller has already opened.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("lek", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Starts with the reader on the start tag and leaves it on the node after the end tag. A
        /// wrong root name, a stray attribute or a leftover child is added to xr as an exception
        /// and parsing goes on, so a partly filled object can still be returned.
        /// </summary>
        public static lek Deserialize(XmlReaderEx xr)
        {
            HashSet<string> allowedAttributes;
            UnexpectedAttributeException attributeException;
            int depth;
            BindingList<lek_v> items;
            UnexpectedNodeException nodeException, rootException;
            lek o;
            if ((CanDeserialize(xr, "lek", "http://tempuri.org/ds032002") == false))
            {
                rootException = new UnexpectedNodeException("\'http://tempuri.org/ds032002:lek\'", xr);
                rootException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                rootException.XsdLineNr = 1132;
                xr.AddException(rootException);
            }
            if (xr.MoveToFirstAttribute())
            {
                allowedAttributes = new HashSet<string>();
                allowedAttributes.Add(":dat_ab");
                do
                {
                    // Namespace declarations and xsi attributes always pass. Other attributes are
                    // keyed as namespace, colon, local name, so an unqualified dat_ab gives
                    // ":dat_ab" and matches, while an unqualified foo gives ":foo" and is recorded
                    // as unexpected.
                    if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (allowedAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false))))
                    {
                        attributeException = new UnexpectedAttributeException(xr);
                        attributeException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                        attributeException.XsdLineNr = 1132;
                        xr.AddException(attributeException);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            o = new lek();
            // Looked up in the empty namespace only, so a prefixed dat_ab is reported above and
            // never stored.
            if (xr.MoveToAttribute("dat_ab", ""))
            {
                xr.Try(delegate
                {
                    o.dat_ab = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1138);
            }
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                // The element's own depth is saved so the recovery loop below can stop at its end
                // tag.
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are matched in schema order: at most one garant_dat first, then each
                // consecutive lek_v. A garant_dat placed after a lek_v is not read and falls to
                // the end-element check below.
                if (garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002"))
                {
                    o.garant_dat = garant_dat.Deserialize(xr);
                }
                items = new BindingList<lek_v>();
                while (global::Dasta4.http___tempuri_org_ds032002.lek_v.CanDeserialize(xr, "lek_v", "http://tempuri.org/ds032002"))
                {
                    items.Add(global::Dasta4.http___tempuri_org_ds032002.lek_v.Deserialize(xr));
                }
                // The list is always replaced, and stays empty when no lek_v child follows.
                o.lek_v = items;
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    nodeException = new UnexpectedNodeException(xr);
                    nodeException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                    nodeException.XsdLineNr = 1132;
                    xr.AddException(nodeException);
                    // Discards nodes until the depth drops back to the element's own, which is its
                    // end tag; the shared Read below then steps past it.
                    while ((xr.Read()
                                && (xr.Depth != depth)))
                    {
                    }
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
        
        /// <summary>
        /// Anything left after the root, or any exception thrown while reading, joins the problems
        /// already collected, and all of them go to ThrowExceptionsIfAny before result is returned.
        /// </summary>
        public static lek Deserialize(Stream sr, string path = null)
        {
            lek result = null;
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                try
                {
                    result = lek.Deserialize(xr);
                    if ((xr.EOF == false))
                    {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        public static lek Deserialize(string s)
        {
            Stream sr = new MemoryStream(Encoding.UTF8.GetBytes(s));
            lek result = lek.Deserialize(sr);
            sr.Close();
            return result;
        }
        
        public static lek DeserializeFromFile(string path)
        {
            using (Stream s = File.OpenRead(path))
            {
                return lek.Deserialize(s);
            }
        }
        
        /// <summary>
        /// Only the file copy is asynchronous; the whole file is buffered in memory, rewound to
        /// position zero and parsed synchronously.
        /// </summary>
        public static async Task<lek> DeserializeFromFileAsync(string path)
        {
            MemoryStream ms = new MemoryStream();
            using (FileStream s = File.OpenRead(path))
            {
                await s.CopyToAsync(ms);
            }
            ms.Position = 0;
            lek result = lek.Deserialize(ms);
            ms.Close();
            return result;
        }
        
        /// <summary>
        /// True only for an element node with exactly this local name and namespace; used for the
        /// root check and to pick the next child.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        [XmlIgnore()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:lek:__Parent")]
        [NotMapped()]
        public object __Parent
        {
            get
            {
                return this.parent;
            }
            set
            {
                this.parent = value;
            }
        }
        
        /// <summary>
        /// ctx.DestInstances remembers every destination already filled, so a dest reached a second
        /// time is returned at once and a shared or cyclic object is copied only once.
        /// </summary>
        public lek CopyTo(lek dest, MappingContext ctx)
        {
            if ((ctx.DestInstances.Add(dest) == false))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.garant_dat != null))
            {
                dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<garant_dat>(this.garant_dat), ctx);
            }
            else
            {
                dest.garant_dat = null;
            }
            // A null or empty source list leaves dest.lek_v as it was, whereas a null garant_dat
            // above clears the destination's value.
            if (((this.lek_v != null) 
                        && this.lek_v.Any()))
            {
                dest.lek_v = this.lek_v.Select(o => o.CopyTo(ctx.GetInstance<lek_v>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each call uses a fresh MappingContext, so nothing is shared with earlier copies.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new lek(), new MappingContext());
        }
        
        public lek CopyToAtomic(lek dest)
        {
            dest.dat_ab = this.dat_ab;
            return dest;
        }
        
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new Node();
                _n.Name = "lek";
            }
            Node typeNode;
            // When ctx already holds a node for this object, its children are reused instead of
            // mapping the object again.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
