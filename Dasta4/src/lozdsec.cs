/*
 * Reads and writes the lozdsec XML element and copies it. The Deserialize overloads accept a
 * reader, stream, string or file. They check the element name and attributes, parse nine
 * attributes and a repeated VETA child, and record problems on the XmlReaderEx instead of
 * stopping. The Stream overload then hands all recorded problems to ThrowExceptionsIfAny at the
 * end. SerializeAsElement wraps the base content in a lozdsec element. CopyTo and Clone make deep
 * copies through a MappingContext, and ToNode builds a Node tree, reusing nodes already in the
 * map.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Collections.Generic;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using System.Linq;
using System.IO;

namespace Dasta4
{

    [DataContract(Name = "lozdsec", Namespace = "")]
    [Field(NodeUri = "lozdsec", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class lozdsec : _lozdsecType, INativeSerializable, IValidatable, IVersioned<lozdsec>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("lozdsec", "");

            Serialize(xw);

            xw.WriteEndElement();
        }

        public static lozdsec Deserialize(XmlReaderEx xr)
        {
            // A wrong element name is recorded, not thrown, so parsing goes on and later errors
            // are gathered too.
            if (!CanDeserialize(xr, "lozdsec", "")) xr.AddException(new UnexpectedNodeException("':lozdsec'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 490 });
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name; all nine attributes have no
                // namespace, so each key starts with ":".
                var attributes = new HashSet<string> { ":dat_gen" , ":cas_gen" , ":ver_nclp" , ":ver_ds" , ":uzivatel" , ":cis_klic" , ":e_vsid" , ":e_vsname" , ":e_vsverid"  };
                do
                {
                    // Namespace declarations and schema-instance attributes are let through; any
                    // other attribute not in the set is recorded as unexpected.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 490 });
                } while (xr.MoveToNextAttribute());
            }

            var  o = new lozdsec();

            // Each attribute is looked up by name with an empty namespace; xr.Try receives the
            // schema line for any parse failure it reports.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);

            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);

            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);

            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);

            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);

            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);

            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);

            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);

            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);

            // Returns from the attribute to the element, so IsEmptyElement and Depth below
            // describe the element itself.
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {
                // The element's depth is kept so the recovery loop below can skip forward to this
                // element's end tag.
                var elementDepth = xr.Depth;

                xr.ObjectParsingStart(o);

                // Moves onto the first child node.
                xr.Read();

                // Reading stops at the first node that is not a VETA element; when the element has
                // content, VETA is set even if the list is empty.
                var lst_VETA = new BindingList<lozdsecVetaType>();
                while (lozdsecVetaType.CanDeserialize(xr, "VETA", "")) lst_VETA.Add(lozdsecVetaType.Deserialize(xr));
                o.VETA = lst_VETA;

                // Only the end tag may follow the VETA items; anything else is recorded, then
                // nodes are read until the reader is back at the element's depth, its end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 490 });
                    while (xr.Read() && xr.Depth != elementDepth) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag or the self-closing element, leaving the reader on the next
            // node for the caller.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }


        public static lozdsec Deserialize(Stream sr, string path=null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                lozdsec o = null;
                try
                {
                    o = Deserialize(xr);
                    // Content left after the root element is reported as an error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // A thrown exception joins the recorded ones, so all of them reach
                    // ThrowExceptionsIfAny together.
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        public static lozdsec Deserialize(string s)
        {
            // The string is encoded as UTF-8 and parsed with no path attached.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static lozdsec DeserializeFromFile(string path)
        {
            using (var r = File.OpenRead(path))
                return Deserialize(r);
        }

        public static async System.Threading.Tasks.Task<lozdsec> DeserializeFromFileAsync(string path)
        {
            using (var tmp = new MemoryStream())
            using (var r = File.OpenRead(path))
            {
                // The whole file is copied into memory asynchronously; the parsing itself runs
                // synchronously.
                await r.CopyToAsync(tmp);
                // CopyToAsync leaves the position at the end, so it is reset before reading.
                tmp.Position = 0;
                return Deserialize(tmp);
            }
        }

    

        /// <summary>
        /// Namespace and local name must match exactly, and only an element node qualifies; end
        /// tags and other node types give false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a lozdsec; null passes
        /// through as null.
        /// </summary>
        public  List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
         {
             return GetActions(ctx, (lozdsec)newVersion);
         }
         
        public  List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lozdsec newVersion)
         {
             return base.GetActions(ctx, newVersion);
         }
         
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [DataMember(Name = "__Parent")]
        [NotMapped]
        [Field(NodeUri = "lozdsec:__Parent", Required = true, Optional = false)]
        public  object __Parent {set {fkb = value;} get {return fkb;}}

        /// <summary>
        /// Backing field for __Parent.
        /// </summary>
        private object fkb;
        public lozdsec CopyTo(lozdsec dest, MappingContext ctx)
        {
            // A destination already in DestInstances is returned uncopied, which stops cycles and
            // repeated copying of shared objects.
            if (!ctx.DestInstances.Add(dest)) return dest;
            

         CopyToAtomic(dest);

            

            // ctx.GetInstance supplies each item's destination, so an item reached twice maps to
            // one copy; a null or empty VETA leaves dest.VETA as it was.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
        

            

            ctx.AfterCopy(this, dest);

            return dest;
        }

        public object Clone()
        {
            // A fresh context is used, so the clone shares no mapping state with other copies.
            return CopyTo(new lozdsec(), new MappingContext());
        }

     /// <summary>
     /// Copies only the nine attribute values, by assignment; VETA is left to CopyTo.
     /// </summary>
     public lozdsec CopyToAtomic(lozdsec dest)
     {
         dest.dat_gen = dat_gen;
         dest.cas_gen = cas_gen;
         dest.ver_nclp = ver_nclp;
         dest.ver_ds = ver_ds;
         dest.uzivatel = uzivatel;
         dest.cis_klic = cis_klic;
         dest.e_vsid = e_vsid;
         dest.e_vsname = e_vsname;
         dest.e_vsverid = e_vsverid;
     
         return dest;
     }
     

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null)
            ctx = new MappingContextBase();
            if(_n == null)
            _n = new Node() {Name = "lozdsec"};
            Node exist;
            // When this object already has a node in ctx, its children are added to _n instead of
            // building the subtree again.
            if (ctx.TryGetNode(this, out exist))
            {
                _n.AddChildrenFromTypeNode(exist);
                return _n;
            }

            return base.ToNode(_n, ctx);
        }

    }
}
