/*
 * Maps the lek_v element: ten optional attributes read as strings, then an optional dat_du child
 * and the optional text children rozpis_v, vydal, magistraliter and pozn, accepted only in that
 * order. lek.Deserialize builds each entry of its lek_v list through this Deserialize, and
 * lek.CopyTo copies those entries through this CopyTo. Errors are gathered on the reader and are
 * passed together to ThrowExceptionsIfAny when a Stream-level overload finishes. CopyToAtomic
 * copies every scalar value and CopyTo adds the deep copy of dat_du.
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
    
    
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:lek_v", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class lek_v : _lek_vType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        
        private object parent;
        
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Writes the lek_v start and end tags in the ds032002 namespace around the content
        /// Serialize emits.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("lek_v", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on a lek_v start tag and leaves it just past the end tag. Unexpected
        /// input is recorded on xr, with the schema file and position, and reading carries on.
        /// </summary>
        public static lek_v Deserialize(XmlReaderEx xr)
        {
            HashSet<string> allowedAttributes;
            UnexpectedAttributeException attributeException;
            int depth;
            UnexpectedNodeException nodeException, rootException;
            lek_v o;
            if ((CanDeserialize(xr, "lek_v", "http://tempuri.org/ds032002") == false))
            {
                rootException = new UnexpectedNodeException("\'http://tempuri.org/ds032002:lek_v\'", xr);
                rootException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                rootException.XsdLineNr = 1141;
                xr.AddException(rootException);
            }
            // Only these ten unqualified names pass the check below. xmlns and xsi attributes are
            // skipped, and anything else, such as a prefixed cena, is recorded without stopping
            // the read.
            if (xr.MoveToFirstAttribute())
            {
                allowedAttributes = new HashSet<string>();
                allowedAttributes.Add(":nazev_lek");
                allowedAttributes.Add(":ind_oprav_sd");
                allowedAttributes.Add(":poc_bal");
                allowedAttributes.Add(":gene_lek");
                allowedAttributes.Add(":kod_lek");
                allowedAttributes.Add(":kod_atc");
                allowedAttributes.Add(":kod_pdk");
                allowedAttributes.Add(":id_dok_is");
                allowedAttributes.Add(":cena");
                allowedAttributes.Add(":icl_vyst");
                do
                {
                    if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (allowedAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false))))
                    {
                        attributeException = new UnexpectedAttributeException(xr);
                        attributeException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                        attributeException.XsdLineNr = 1141;
                        xr.AddException(attributeException);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            o = new lek_v();
            // Each attribute is fetched by name in the empty namespace and stored as raw text, so
            // values such as cena or poc_bal are not parsed as numbers. An absent attribute leaves
            // the property unset here.
            if (xr.MoveToAttribute("nazev_lek", ""))
            {
                xr.Try(delegate
                {
                    o.nazev_lek = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1150);
            }
            if (xr.MoveToAttribute("ind_oprav_sd", ""))
            {
                xr.Try(delegate
                {
                    o.ind_oprav_sd = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1151);
            }
            if (xr.MoveToAttribute("poc_bal", ""))
            {
                xr.Try(delegate
                {
                    o.poc_bal = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1162);
            }
            if (xr.MoveToAttribute("gene_lek", ""))
            {
                xr.Try(delegate
                {
                    o.gene_lek = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1163);
            }
            if (xr.MoveToAttribute("kod_lek", ""))
            {
                xr.Try(delegate
                    {
                        o.kod_lek = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 1164);
            }
            if (xr.MoveToAttribute("kod_atc", ""))
            {
                xr.Try(delegate
                    {
                        o.kod_atc = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 1165);
            }
            if (xr.MoveToAttribute("kod_pdk", ""))
            {
                xr.Try(delegate
                    {
                        o.kod_pdk = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 1166);
            }
            if (xr.MoveToAttribute("id_dok_is", ""))
            {
                xr.Try(delegate
                    {
                        o.id_dok_is = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 1167);
            }
            if (xr.MoveToAttribute("cena", ""))
            {
                xr.Try(delegate
                    {
                        o.cena = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 1168);
            }
            if (xr.MoveToAttribute("icl_vyst", ""))
            {
                xr.Try(delegate
                    {
                        o.icl_vyst = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 1169);
            }
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                // Depth is saved before stepping inside so the recovery loop can find this
                // element's end tag.
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // At most one dat_du is read, and only when it is the first child.
                if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002"))
                {
                    o.dat_du = dat_du.Deserialize(xr);
                }
                // A text child is read only when it is the very next node, has this name and
                // SkipNill returns false. ReadElementContentAsString moves past its end tag, so
                // the next check sees the following sibling.
                if ((xr.IsElement("rozpis_v", "http://tempuri.org/ds032002") && xr.SkipNill() == false))
                {
                    xr.Try(delegate
                    {
                        o.rozpis_v = xr.ReadElementContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 2987);
                }
                if ((xr.IsElement("vydal", "http://tempuri.org/ds032002") && xr.SkipNill() == false))
                {
                    xr.Try(delegate
                        {
                            o.vydal = xr.ReadElementContentAsString();
                        }, @"C:\hg\dasta4\ds032002.xsd", 3001);
                }
                if ((xr.IsElement("magistraliter", "http://tempuri.org/ds032002") && xr.SkipNill() == false))
                {
                    xr.Try(delegate
                        {
                            o.magistraliter = xr.ReadElementContentAsString();
                        }, @"C:\hg\dasta4\ds032002.xsd", 2974);
                }
                // The order is fixed. With children pozn then vydal, the rozpis_v, vydal and
                // magistraliter checks fail, pozn is read, and the trailing vydal then fails the
                // end-element test below.
                if ((xr.IsElement("pozn", "http://tempuri.org/ds032002") && xr.SkipNill() == false))
                {
                    xr.Try(delegate
                        {
                            o.pozn = xr.ReadElementContentAsString();
                        }, @"C:\hg\dasta4\ds032002.xsd", 2980);
                }
                // Any child still left at this point, whether unknown, repeated or out of order,
                // ends child reading. It is reported, and nodes are discarded until the depth
                // returns to the element's own.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    nodeException = new UnexpectedNodeException(xr);
                    nodeException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                    nodeException.XsdLineNr = 1141;
                    xr.AddException(nodeException);
                    while ((xr.Read()
                                && (xr.Depth != depth)))
                    {
                    }
                }
            }
            else
            {
                // An empty element has no children, so only the start hook runs before the shared
                // Read and end hook.
                xr.ObjectParsingStart(o);
            }
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Content after the root is reported as not fully parsed, a thrown exception is added to
        /// the others, and every problem goes to ThrowExceptionsIfAny before result is returned.
        /// </summary>
        public static lek_v Deserialize(Stream sr, string path = null)
        {
            lek_v result = null;
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                try
                {
                    result = lek_v.Deserialize(xr);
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
        
        /// <summary>
        /// The text is encoded as UTF-8 into memory and parsed by the Stream overload.
        /// </summary>
        public static lek_v Deserialize(string s)
        {
            Stream sr = new MemoryStream(Encoding.UTF8.GetBytes(s));
            lek_v result = lek_v.Deserialize(sr);
            sr.Close();
            return result;
        }
        
        public static lek_v DeserializeFromFile(string path)
        {
            using (Stream s = File.OpenRead(path))
            {
                return lek_v.Deserialize(s);
            }
        }
        
        /// <summary>
        /// The file is copied asynchronously into memory, rewound to position zero and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<lek_v> DeserializeFromFileAsync(string path)
        {
            MemoryStream ms = new MemoryStream();
            using (FileStream s = File.OpenRead(path))
            {
                await s.CopyToAsync(ms);
            }
            ms.Position = 0;
            lek_v result = lek_v.Deserialize(ms);
            ms.Close();
            return result;
        }
        
        /// <summary>
        /// True only for an element node whose local name and namespace both match exactly.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        [XmlIgnore()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:lek_v:__Parent")]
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
        /// A destination already recorded in ctx.DestInstances is returned at once, so a source
        /// reached twice is copied once. Scalars are copied first, then dat_du goes into the
        /// instance ctx supplies for it, or is cleared when the source has none; AfterCopy runs
        /// last.
        /// </summary>
        public lek_v CopyTo(lek_v dest, MappingContext ctx)
        {
            if ((ctx.DestInstances.Add(dest) == false))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.dat_du != null))
            {
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
            }
            else
            {
                dest.dat_du = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh MappingContext per call keeps each clone independent of earlier copies.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new lek_v(), new MappingContext());
        }
        
        /// <summary>
        /// Copies all fourteen values, the ten attributes and four text children, by plain
        /// assignment; dat_du is left to CopyTo.
        /// </summary>
        public lek_v CopyToAtomic(lek_v dest)
        {
            dest.rozpis_v = this.rozpis_v;
            dest.vydal = this.vydal;
            dest.magistraliter = this.magistraliter;
            dest.pozn = this.pozn;
            dest.nazev_lek = this.nazev_lek;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            dest.poc_bal = this.poc_bal;
            dest.gene_lek = this.gene_lek;
            dest.kod_lek = this.kod_lek;
            dest.kod_atc = this.kod_atc;
            dest.kod_pdk = this.kod_pdk;
            dest.id_dok_is = this.id_dok_is;
            dest.cena = this.cena;
            dest.icl_vyst = this.icl_vyst;
            return dest;
        }
        
        /// <summary>
        /// Creates a node named lek_v when the caller passes none. If ctx already maps this object,
        /// that node's children are reused; otherwise base.ToNode fills the node.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new Node();
                _n.Name = "lek_v";
            }
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
