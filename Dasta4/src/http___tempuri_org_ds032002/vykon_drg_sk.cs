/*
 * Reads and writes the vykon_drg_sk element of the ds032002 namespace, gathering parse problems on
 * the reader instead of stopping at the first one. The string, stream and file overloads all end
 * in the XmlReaderEx overload of Deserialize. That overload checks the element name, rejects
 * unknown attributes, reads three string attributes, then the optional dat_du and pozn children in
 * that order. Writing passes the content to the base type and adds only the wrapping element.
 * CopyTo, Clone and CopyToAtomic copy values into another instance through a MappingContext, and
 * ToNode builds a tree node, reusing one the context already holds.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;
    using System.Text;
    using System.Threading.Tasks;
    using System.ComponentModel;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:vykon_drg_sk", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class vykon_drg_sk : _vykon_drg_skType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Serialize writes only the content, through the base type, so this method adds the
        /// vykon_drg_sk start and end tags in the ds032002 namespace around it.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("vykon_drg_sk", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the vykon_drg_sk start tag and leaves it on the node after the
        /// element. Mismatches found here are passed to xr.AddException rather than thrown
        /// directly.
        /// </summary>
        public static vykon_drg_sk Deserialize(XmlReaderEx xr)
        {
            // A wrong element name is only recorded; attributes and content are still read from
            // the current node.
            if ((CanDeserialize(xr, "vykon_drg_sk", "http://tempuri.org/ds032002") == false))
            {
                UnexpectedNodeException ex;
                ex = new UnexpectedNodeException("\'http://tempuri.org/ds032002:vykon_drg_sk\'", xr);
                ex.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                ex.XsdLineNr = 1795;
                xr.AddException(ex);
            }
            // Namespace declarations and xsi attributes are ignored. Every other attribute is
            // keyed as namespace + ':' + local name, so an unqualified kod_vykonu gives
            // ':kod_vykonu' and matches, while the same name in any namespace does not.
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> set;
                set = new HashSet<string>(new string[] {
                            ":kod_vykonu",
                            ":lokalizace",
                            ":pocet"});
                do
                {
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (set.Contains(xr.NamespaceURI + ":" + xr.LocalName) == false)))
                    {
                        UnexpectedAttributeException ex;
                        ex = new UnexpectedAttributeException(xr);
                        ex.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                        ex.XsdLineNr = 1795;
                        xr.AddException(ex);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            vykon_drg_sk o;
            o = new vykon_drg_sk();
            // Each known unqualified attribute is read as a plain string inside xr.Try, which also
            // gets the schema path and a number to tag a failure; an absent attribute leaves its
            // property unset.
            if (xr.MoveToAttribute("kod_vykonu", ""))
            {
                xr.Try(() =>
                {
                    o.kod_vykonu = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1801);
            }
            if (xr.MoveToAttribute("lokalizace", ""))
            {
                xr.Try(() =>
                {
                    o.lokalizace = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1802);
            }
            if (xr.MoveToAttribute("pocet", ""))
            {
                xr.Try(() =>
                {
                    o.pocet = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1812);
            }
            // Moves back from the attributes to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                int item_Depth;
                // The start tag's depth, used below to skip forward to the matching end tag.
                item_Depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps into the content. Children are accepted only in the order dat_du, then
                // pozn, and each may be missing.
                xr.Read();
                if (Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002"))
                {
                    o.dat_du = Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
                }
                if ((xr.IsElement("pozn", "http://tempuri.org/ds032002")
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(() =>
                    {
                        o.pozn = xr.ReadElementContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 2980);
                }
                // Anything left before the end tag, such as a repeated or out-of-order child, is
                // recorded and then skipped. The reader advances until it is back at the start
                // tag's depth, which is the end tag.
                if ((xr.NodeType != XmlNodeType.EndElement))
                {
                    UnexpectedNodeException ex;
                    ex = new UnexpectedNodeException(xr);
                    ex.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                    ex.XsdLineNr = 1795;
                    xr.AddException(ex);
                    while ((xr.Read()
                                && (xr.Depth != item_Depth)))
                    {
                    }
                }
            }
            else
            {
                // An empty element has no content, but ObjectParsingStart is still called so that
                // it pairs with the ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller continues at the
            // next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Top-level entry. After the root element is read, the reader must be at EOF, or trailing
        /// content is recorded. An exception thrown while parsing is collected too, leaving result
        /// null, and ThrowExceptionsIfAny runs before result is returned.
        /// </summary>
        public static vykon_drg_sk Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                vykon_drg_sk result;
                result = null;
                try
                {
                    result = vykon_drg_sk.Deserialize(xr);
                    if ((xr.EOF == false))
                    {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        public static vykon_drg_sk Deserialize(string s)
        {
            return vykon_drg_sk.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static vykon_drg_sk DeserializeFromFile(string path)
        {
            using (FileStream fss = File.OpenRead(path))
            {
                return Deserialize(fss);
            }
        }
        
        /// <summary>
        /// Copies the whole file into memory asynchronously and then parses that copy
        /// synchronously. The file stays open until parsing ends.
        /// </summary>
        public static async Task<vykon_drg_sk> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fss = File.OpenRead(path))
                {
                    await fss.CopyToAsync(ms);
                    ms.Position = 0;
                    return vykon_drg_sk.Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// True only when the reader is on an element node whose local name and namespace both
        /// match; an attribute, text or end tag gives false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element))));
        }

        /// <summary>
        ///  (Required, Optional=False)
        ///  Source node(s): http://tempuri.org/ds032002:vykon_drg_sk:__Parent
        /// </summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:vykon_drg_sk:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }
        /// <summary>
        /// Backing field for __Parent. CopyTo and CopyToAtomic never copy it.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// If dest is already in ctx.DestInstances, it is returned unchanged, which stops shared or
        /// cyclic references from being copied twice. Otherwise the flat values are copied and
        /// dat_du is copied deeply into the instance that ctx.GetInstance gives for it, and
        /// AfterCopy runs last.
        /// </summary>
        public vykon_drg_sk CopyTo(vykon_drg_sk dest, MappingContext ctx)
        {
            if ((ctx.DestInstances.Add(dest) == false))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.dat_du != null))
            {
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_du>(this.dat_du), ctx);
            }
            else
            {
                dest.dat_du = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh MappingContext, so the copy shares no instances with any earlier copy.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new vykon_drg_sk(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the string values. dat_du and __Parent on dest are left as they are.
        /// </summary>
        public vykon_drg_sk CopyToAtomic(vykon_drg_sk dest)
        {
            dest.pozn = this.pozn;
            dest.kod_vykonu = this.kod_vykonu;
            dest.lokalizace = this.lokalizace;
            dest.pocet = this.pocet;
            return dest;
        }
        
        /// <summary>
        /// When the context already has a node for this object, that node's children are added to
        /// _n instead of being built again. Without a context, a new MappingContextBase is created
        /// for the call.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new Node {Name="vykon_drg_sk"};
            }
            Node tn;
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            else
            {
                return base.ToNode(_n, ctx);
            }
        }
    }
}
