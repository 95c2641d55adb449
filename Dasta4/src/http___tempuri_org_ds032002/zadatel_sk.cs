/*
 * Maps the zadatel_sk element of the ds032002 namespace to an object and back, with parse problems
 * gathered on the reader instead of thrown at once. String, stream and file inputs all reach the
 * XmlReaderEx overload of Deserialize. That overload validates the element name and nine allowed
 * attributes, fills the string attributes, then reads the optional jmeno, pozn and dat_za children
 * in that fixed order. Writing hands the content to the base type and adds only the surrounding
 * element. CopyTo, Clone and CopyToAtomic copy values to another instance, deep for dat_za, and
 * ToNode turns the object into a tree node.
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
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:zadatel_sk", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class zadatel_sk : _zadatel_skType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Wraps the content written by Serialize in a zadatel_sk element in the ds032002
        /// namespace; Serialize alone writes no enclosing tag.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("zadatel_sk", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Starts on the zadatel_sk start tag and ends on the node that follows the element. Schema
        /// mismatches go to xr.AddException, so one call can report several problems.
        /// </summary>
        public static zadatel_sk Deserialize(XmlReaderEx xr)
        {
            // Even when the current node is not zadatel_sk, the error is only recorded, and the
            // method goes on reading this node as if it were.
            if ((CanDeserialize(xr, "zadatel_sk", "http://tempuri.org/ds032002") == false))
            {
                UnexpectedNodeException ex;
                ex = new UnexpectedNodeException("\'http://tempuri.org/ds032002:zadatel_sk\'", xr);
                ex.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                ex.XsdLineNr = 1777;
                xr.AddException(ex);
            }
            // Walks every attribute. xmlns declarations and xsi attributes are never flagged.
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> set;
                // Allowed keys have an empty namespace part, so only unqualified attributes pass.
                // For example, sr_kod with no prefix becomes ':sr_kod' and is accepted, while the
                // same local name in any namespace is reported as unexpected.
                set = new HashSet<string>(new string[] {
                            ":sr_typ",
                            ":sr_pois",
                            ":sr_kod",
                            ":sr_lekar",
                            ":odb",
                            ":ns",
                            ":sr_odp_kod",
                            ":sr_odp_lekar",
                            ":sr_ident_drg"});
                do
                {
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (set.Contains(xr.NamespaceURI + ":" + xr.LocalName) == false)))
                    {
                        UnexpectedAttributeException ex;
                        ex = new UnexpectedAttributeException(xr);
                        ex.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                        ex.XsdLineNr = 1777;
                        xr.AddException(ex);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            zadatel_sk o;
            o = new zadatel_sk();
            // The nine attributes are read one by one as strings, each inside xr.Try with its own
            // schema tag. A missing attribute leaves the property unset, and a duplicate is
            // impossible in well-formed XML.
            if (xr.MoveToAttribute("sr_typ", ""))
            {
                xr.Try(() =>
                {
                    o.sr_typ = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1784);
            }
            if (xr.MoveToAttribute("sr_pois", ""))
            {
                xr.Try(() =>
                {
                    o.sr_pois = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1785);
            }
            if (xr.MoveToAttribute("sr_kod", ""))
            {
                xr.Try(() =>
                {
                    o.sr_kod = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1786);
            }
            if (xr.MoveToAttribute("sr_lekar", ""))
            {
                xr.Try(() =>
                {
                    o.sr_lekar = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1787);
            }
            if (xr.MoveToAttribute("odb", ""))
            {
                xr.Try(() =>
                {
                    o.odb = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1788);
            }
            if (xr.MoveToAttribute("ns", ""))
            {
                xr.Try(() =>
                {
                    o.ns = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1789);
            }
            if (xr.MoveToAttribute("sr_odp_kod", ""))
            {
                xr.Try(() =>
                {
                    o.sr_odp_kod = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1790);
            }
            if (xr.MoveToAttribute("sr_odp_lekar", ""))
            {
                xr.Try(() =>
                {
                    o.sr_odp_lekar = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1791);
            }
            if (xr.MoveToAttribute("sr_ident_drg", ""))
            {
                xr.Try(() =>
                {
                    o.sr_ident_drg = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds032002.xsd", 1792);
            }
            // Returns from the last attribute to the element node; IsEmptyElement and Depth below
            // need the reader there.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                int item_Depth;
                // Saved so the recovery loop below can tell when it has reached this element's end
                // tag.
                item_Depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Enters the content. From here the reader must meet jmeno, pozn and dat_za in
                // that order, any of them absent.
                xr.Read();
                // jmeno and pozn are read as text only when SkipNill returns false. An element
                // that is not present is simply passed over.
                if ((xr.IsElement("jmeno", "http://tempuri.org/ds032002")
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(() =>
                    {
                        o.jmeno = xr.ReadElementContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 2969);
                }
                if ((xr.IsElement("pozn", "http://tempuri.org/ds032002")
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(() =>
                    {
                        o.pozn = xr.ReadElementContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 2980);
                }
                // dat_za is parsed by its own class, which also moves the reader past its end tag.
                if (Dasta4.http___tempuri_org_ds032002.dat_za.CanDeserialize(xr, "dat_za", "http://tempuri.org/ds032002"))
                {
                    o.dat_za = Dasta4.http___tempuri_org_ds032002.dat_za.Deserialize(xr);
                }
                // Any other node at this point, for example jmeno after pozn or a second dat_za,
                // is recorded once. The loop then reads ahead until the depth returns to the start
                // tag's, which places the reader on the end tag.
                if ((xr.NodeType != XmlNodeType.EndElement))
                {
                    UnexpectedNodeException ex;
                    ex = new UnexpectedNodeException(xr);
                    ex.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                    ex.XsdLineNr = 1777;
                    xr.AddException(ex);
                    while ((xr.Read()
                                && (xr.Depth != item_Depth)))
                    {
                    }
                }
            }
            else
            {
                // For an empty element ObjectParsingStart is still called, so every start is
                // matched by the ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element itself, leaving the reader on the next
            // node for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document whose root must be zadatel_sk. Any exception from parsing is
        /// added to the reader's list instead of escaping, in which case result stays null.
        /// ThrowExceptionsIfAny is called on everything gathered before the result is returned.
        /// </summary>
        public static zadatel_sk Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                zadatel_sk result;
                result = null;
                try
                {
                    result = zadatel_sk.Deserialize(xr);
                    // Content after the root element is reported as incomplete parsing.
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
        
        /// <summary>
        /// The text is encoded as UTF-8 before it is parsed as a stream.
        /// </summary>
        public static zadatel_sk Deserialize(string s)
        {
            return zadatel_sk.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static zadatel_sk DeserializeFromFile(string path)
        {
            using (FileStream fss = File.OpenRead(path))
            {
                return Deserialize(fss);
            }
        }
        
        /// <summary>
        /// The file is read asynchronously into a MemoryStream, then parsed synchronously from
        /// memory while the file is still open.
        /// </summary>
        public static async Task<zadatel_sk> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fss = File.OpenRead(path))
                {
                    await fss.CopyToAsync(ms);
                    ms.Position = 0;
                    return zadatel_sk.Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// Matches only an element node with both the given local name and namespace. This is the
        /// same check other classes use before calling their Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element))));
        }

        /// <summary>
        ///  (Required, Optional=False)
        ///  Source node(s): http://tempuri.org/ds032002:zadatel_sk:__Parent
        /// </summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:zadatel_sk:__Parent")]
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
        /// Holds the __Parent value. Serialization skips it, and copying leaves it alone.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// A dest already present in ctx.DestInstances is returned at once, so an object reached
        /// twice in a graph is filled only once. Otherwise the strings are copied flat and dat_za
        /// deeply, into the instance that ctx.GetInstance supplies for the source dat_za. A null
        /// dat_za clears dest.dat_za, and AfterCopy runs at the end.
        /// </summary>
        public zadatel_sk CopyTo(zadatel_sk dest, MappingContext ctx)
        {
            if ((ctx.DestInstances.Add(dest) == false))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.dat_za != null))
            {
                dest.dat_za = this.dat_za.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_za>(this.dat_za), ctx);
            }
            else
            {
                dest.dat_za = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Deep copy with a new MappingContext each call, so separate clones never share instances.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new zadatel_sk(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the eleven string properties only; dat_za and __Parent on dest are untouched.
        /// </summary>
        public zadatel_sk CopyToAtomic(zadatel_sk dest)
        {
            dest.jmeno = this.jmeno;
            dest.pozn = this.pozn;
            dest.sr_typ = this.sr_typ;
            dest.sr_pois = this.sr_pois;
            dest.sr_kod = this.sr_kod;
            dest.sr_lekar = this.sr_lekar;
            dest.odb = this.odb;
            dest.ns = this.ns;
            dest.sr_odp_kod = this.sr_odp_kod;
            dest.sr_odp_lekar = this.sr_odp_lekar;
            dest.sr_ident_drg = this.sr_ident_drg;
            return dest;
        }
        
        /// <summary>
        /// A missing context is replaced by a new MappingContextBase, and a missing node by one
        /// named zadatel_sk.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null))
            {
                ctx = new MappingContextBase();
            }
            if ((_n == null))
            {
                _n = new Node {Name="zadatel_sk"};
            }
            Node tn;
            // A node the context already maps to this object has its children added to _n rather
            // than rebuilt; otherwise the base type builds the node.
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
