/*
 * Reads and writes the lmipan XML element, which has optional attributes (a generation date and
 * time plus several version and identifier strings) and a repeated VETA child list.
 * Deserialize(XmlReaderEx) checks the element and attribute names, fills a new instance one
 * attribute at a time, then reads VETA children up to the closing tag. The Stream, string and file
 * overloads wrap that reader, check that nothing follows the root, and then call
 * ThrowExceptionsIfAny on the reader. CopyTo, CopyToAtomic and Clone copy the data through a
 * MappingContext, and ToNode builds a Node tree, reusing one the context already holds.
 */
namespace Dasta4
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.ComponentModel;

    [FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="lmipan")]
    [DataContractAttribute(Namespace="", Name="lmipan")]
    public class lmipan : _lmipanType, INativeSerializable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // The base output is wrapped in an lmipan start and end tag in the empty namespace,
            // while Serialize writes only the content.
            xw.WriteStartElement("lmipan", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static lmipan Deserialize(XmlReaderEx xr)
        {
            HashSet<string> set;
            // A wrong element name is passed to AddException rather than thrown, so parsing goes
            // on past it.
            if (!lmipan.CanDeserialize(xr, "lmipan", ""))
            {
                xr.AddException(new UnexpectedNodeException("':lmipan'", xr)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 310
                });
            }
            if (xr.MoveToFirstAttribute())
            {
                // Keys are "namespace:localName", and the accepted attributes have no namespace,
                // so each starts with a colon; dat_gen becomes ":dat_gen". Namespace declarations
                // and xsi attributes are exempt from the check below.
                set = new HashSet<string>{
                    ":dat_gen",
                    ":cas_gen",
                    ":ver_nclp",
                    ":ver_ds",
                    ":uzivatel",
                    ":cis_klic",
                    ":e_vsid",
                    ":e_vsname",
                    ":e_vsverid"
                };
                do
                {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) && !set.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 310
                        });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            lmipan o = new lmipan();
            // Each attribute is optional, and an absent one leaves its property at its default.
            // Each read runs inside xr.Try together with a schema location.
            if (xr.MoveToAttribute("dat_gen", ""))
            {
                xr.Try(delegate {
                    o.dat_gen = new Date?(Date.Parse(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 0x365);
            }
            if (xr.MoveToAttribute("cas_gen", ""))
            {
                xr.Try(delegate {
                    o.cas_gen = new Time?(Time.Parse(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute("ver_nclp", ""))
            {
                xr.Try(delegate {
                    o.ver_nclp = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 0x367);
            }
            if (xr.MoveToAttribute("ver_ds", ""))
            {
                xr.Try(delegate {
                    o.ver_ds = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 0x368);
            }
            if (xr.MoveToAttribute("uzivatel", ""))
            {
                xr.Try(delegate {
                    o.uzivatel = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 0x369);
            }
            if (xr.MoveToAttribute("cis_klic", ""))
            {
                xr.Try(delegate {
                    o.cis_klic = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 0x36a);
            }
            if (xr.MoveToAttribute("e_vsid", ""))
            {
                xr.Try(delegate {
                    o.e_vsid = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 0x36b);
            }
            if (xr.MoveToAttribute("e_vsname", ""))
            {
                xr.Try(delegate {
                    o.e_vsname = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 0x36c);
            }
            if (xr.MoveToAttribute("e_vsverid", ""))
            {
                xr.Try(delegate {
                    o.e_vsverid = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 0x36d);
            }
            // Moves back from the last attribute to the element, so that IsEmptyElement and Depth
            // refer to lmipan itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element depth is remembered so that, after an unexpected child, the loop
                // below can skip forward to the matching end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<lmipanVetaType> list = new BindingList<lmipanVetaType>();
                // VETA children are read in order until a node that is not a VETA element. A
                // non-empty element always gets a list, possibly empty, but a self-closing element
                // leaves VETA unset.
                while (lmipanVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    list.Add(lmipanVetaType.Deserialize(xr));
                }
                o.VETA = list;
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 310
                    });
                    // Skips the remaining content until the reader is back at the lmipan depth,
                    // which is its end tag.
                    while ((xr.Read() && (xr.Depth != depth)))
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag or the self-closing element, leaving the reader on the node
            // after lmipan.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        public static lmipan Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                lmipan r = null;
                try
                {
                    r = lmipan.Deserialize(xr);
                    // Once the root is read, the reader should be at end of input, and any
                    // trailing content is reported as not fully parsed.
                    if (!xr.EOF)
                    {
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    }
                }
                catch (Exception e)
                {
                    // An exception thrown while parsing is added to the reader's exceptions before
                    // ThrowExceptionsIfAny, and r may still be null at that point.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }
        
        public static lmipan Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static lmipan DeserializeFromFile(string path)
        {
            using (var file = File.OpenRead(path))
            {
                return Deserialize(file);
            }
        }

        public static async Task<lmipan> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var file = File.OpenRead(path))
            {
                // The file is copied asynchronously into memory, rewound to position 0, and then
                // parsed synchronously from that buffer.
                await file.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == XmlNodeType.Element));
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
          // The cast throws InvalidCastException when newVersion is not null and not an lmipan.
          return GetActions(ctx, (lmipan)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, lmipan newVersion)
        {
          return base.GetActions(ctx, newVersion);
        }

        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlIgnore]
        [Field(Required=true, NodeUri="lmipan:__Parent", Optional=false)]
        [NotMapped]
        public object __Parent { get; set; }

        public lmipan CopyTo(lmipan dest, MappingContext ctx)
        {
          // DestInstances works as a visited set, so a dest that was already added is returned at
          // once, which stops repeated copies and loops through cyclic graphs.
          if (!ctx.DestInstances.Add(dest)) return dest;
          this.CopyToAtomic(dest);
          // Each VETA item is copied into the instance that ctx.GetInstance returns for it. A null
          // or empty source list leaves dest.VETA as it was.
          if (this.VETA != null && this.VETA.Any()) dest.VETA = (from o in this.VETA select o.CopyTo(ctx.GetInstance<lmipanVetaType>(o), ctx)).ToBindingList();
          ctx.AfterCopy(this, dest);
          return dest;
        }
        
        public new object Clone()
        {
          // A new MappingContext keeps each Clone apart from the visited set of earlier copies.
          return this.CopyTo(new lmipan(), new MappingContext());
        }
        
        public lmipan CopyToAtomic(lmipan dest)
        {
          // Only the attribute values are copied here, and VETA and __Parent are left as they are.
          dest.dat_gen = this.dat_gen;
          dest.cas_gen = this.cas_gen;
          dest.ver_nclp = this.ver_nclp;
          dest.ver_ds = this.ver_ds;
          dest.uzivatel = this.uzivatel;
          dest.cis_klic = this.cis_klic;
          dest.e_vsid = this.e_vsid;
          dest.e_vsname = this.e_vsname;
          dest.e_vsverid = this.e_vsverid;
          return dest;
        }
        
        public override Node ToNode(global::obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
          // Missing arguments get defaults: a fresh context and a node named lmipan.
          if (ctx == null) ctx = new MappingContextBase();
          if (_n == null) _n = new global::obvaRel.Xsd.Node(){ Name = "lmipan" };
          global::obvaRel.Xsd.Node _t;
          // If the context already holds a node for this instance, that node's children are added
          // to _n instead of building it again through the base type.
          if (ctx.TryGetNode(this, out _t))
          {
            _n.AddChildrenFromTypeNode(_t);
          }
          else
          {
            return base.ToNode(_n, ctx);
          }
          return _n;
        }
        
    }
}
