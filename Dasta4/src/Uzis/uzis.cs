/*
 * Two classes read and write one XML element each, ciselnikOdbornostVZP and ciselnikOddeleni, both
 * in the empty namespace, through the obvaRel XmlReaderEx and Node framework. Their
 * Deserialize(XmlReaderEx) reads the optional attributes into the inherited fields, then reads a
 * run of VETA child elements into a BindingList. Problems are recorded on the reader rather than
 * thrown straight away. The stream, string and file overloads all funnel into the stream overload,
 * which raises the recorded errors in one call. Serialization, action diffing and most of the node
 * mapping are handed to the base types.
 */
namespace Dasta4.Uzis
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using obvaRel.Util;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.IO;
    /// <summary>
    /// Root element class for ciselnikOdbornostVZP; the attributes tie it to the schema file so
    /// reported errors can point back to it.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ciselnikOdbornostVZP", Namespace="")]
    [Field(NodeUri="ciselnikOdbornostVZP", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class ciselnikOdbornostVZP : _ciselnikOdbornostVZPType, INativeSerializable, IValidatable, IVersioned<ciselnikOdbornostVZP>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            // The attributes and VETA content are written by the base type; this override adds
            // nothing.
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Writes the start tag itself, because Serialize only emits the attributes and
            // content.
            xw.WriteStartElement("ciselnikOdbornostVZP","");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static ciselnikOdbornostVZP Deserialize(XmlReaderEx xr)
        {
            // A mismatched node is recorded, not thrown, and parsing goes on from the current
            // node, so a caller still gets an object and sees the error later.
            if(!CanDeserialize(xr,"ciselnikOdbornostVZP","")) xr.AddException(new UnexpectedNodeException("':ciselnikOdbornostVZP'",xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1069 });
            var ret = new ciselnikOdbornostVZP();
            // Each attribute is optional: a missing one leaves its field at the default. A value
            // that fails to parse is passed to xr.Try together with the schema line, so later
            // attributes are still read.
            if (xr.MoveToAttribute("dat_gen","")) xr.Try(() => ret.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute("cas_gen","")) xr.Try(() => ret.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp","")) xr.Try(() => ret.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds","")) xr.Try(() => ret.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel","")) xr.Try(() => ret.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic","")) xr.Try(() => ret.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze","")) xr.Try(() => ret.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka","")) xr.Try(() => ret.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od","")) xr.Try(() => ret.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev","")) xr.Try(() => ret.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis","")) xr.Try(() => ret.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng","")) xr.Try(() => ret.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute("spravce","")) xr.Try(() => ret.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            // Returns the reader from the last attribute visited to the element, so that
            // IsEmptyElement and Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var d_1 = xr.Depth;
                // ObjectParsingStart is called in both branches before any child is read, so it
                // always pairs with the ObjectParsingEnd call after the final Read.
                xr.ObjectParsingStart(ret);
                xr.Read();
                // VETA gets a list, possibly empty, only when the element has content. For a
                // self-closing element VETA keeps whatever the constructor set.
                var lst_VETA_2 = new System.ComponentModel.BindingList<ciselnikOdbornostVZPVetaType>();
                // Stops at the first node that is not a VETA element. Each item Deserialize must
                // leave the reader past its own element, or this loop would not advance.
                while (ciselnikOdbornostVZPVetaType.CanDeserialize(xr,"VETA",""))
                {
                    lst_VETA_2.Add(ciselnikOdbornostVZPVetaType.Deserialize(xr));
                }
                ret.VETA = lst_VETA_2;
                // When the loop stopped on something other than the end tag, the rest of the
                // content is skipped. For example, in
                // <ciselnikOdbornostVZP><VETA/><X/></ciselnikOdbornostVZP> one VETA is read, then
                // X is skipped until depth returns to d_1 at the end tag.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d_1) {}
            }
            else xr.ObjectParsingStart(ret);
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(ret);
            return ret;
        }

        public static ciselnikOdbornostVZP Deserialize(System.IO.Stream sr, string path = null)
        {
            // The reader is disposed when parsing finishes, whether it succeeded or failed.
            using(var xr = XmlReaderEx.Create(sr, null, path))
            {
                ciselnikOdbornostVZP ret = null;
                try
                {
                    ret = Deserialize(xr);
                    // Content after the root element leaves EOF false, and this is recorded as an
                    // incomplete parse.
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
                }
                catch(Exception ex)
                {
                    // An exception thrown by parsing joins the recorded ones. In that case ret
                    // stays null, but ThrowExceptionsIfAny gets every recorded error at once.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
        
        public static ciselnikOdbornostVZP Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and given no path.
            return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
        }
        
        public static ciselnikOdbornostVZP DeserializeFromFile(string path)
        {
            using(var sr = File.OpenRead(path))
            {
                // The file stream is closed after parsing, even if Deserialize throws.
                return Deserialize(sr, null);
            }
        }
        
        public static async Task<ciselnikOdbornostVZP> DeserializeFromFileAsync(string path)
        {
            using(var ms = new MemoryStream())
            {
                using(var sr = File.OpenRead(path))
                {
                    // The whole file is copied into memory asynchronously. Parsing then runs
                    // synchronously from the buffer.
                    await sr.CopyToAsync(ms);
                }
                // Rewinds the buffer, which the copy left at its end; without this the reader
                // would see an empty stream.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three must match. An ns of "" matches only elements with no namespace, and
            // attribute or text nodes never match.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
        
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A newVersion of another type throws InvalidCastException here. A null newVersion
            // casts to null and is passed on.
            return GetActions(ctx, (ciselnikOdbornostVZP)newVersion);
        }
        
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikOdbornostVZP newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        
        /// <summary>
        /// Back-reference to the containing object. It is excluded from XmlSerializer output by
        /// XmlIgnore but is exposed to data-contract serialization as __Parent.
        /// </summary>
        object _parent;
        [XmlIgnore]
        [DataMemberAttribute(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.Field(NodeUri="ciselnikOdbornostVZP:__Parent", Required=true, Optional=false)]
        public object __Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            // A fresh mapping context is used when none is supplied, so a top-level call starts
            // with no known nodes.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node { Name = "ciselnikOdbornostVZP" };
            Node existing;
            // When the context already holds a node for this instance, its children are copied
            // into _n instead of mapping the object again.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Name="ciselnikOddeleni", Namespace="")]
    [Field(NodeUri="ciselnikOddeleni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class ciselnikOddeleni : _ciselnikOddeleniType, INativeSerializable, IValidatable, IVersioned<ciselnikOddeleni>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ciselnikOddeleni","");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static ciselnikOddeleni Deserialize(XmlReaderEx xr)
        {
            // Mismatches are recorded and parsing continues, as in the first class.
            if(!CanDeserialize(xr,"ciselnikOddeleni","")) xr.AddException(new UnexpectedNodeException("':ciselnikOddeleni'",xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1077 });
            var ret = new ciselnikOddeleni();
            if (xr.MoveToAttribute("dat_gen","")) xr.Try(() => ret.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute("cas_gen","")) xr.Try(() => ret.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp","")) xr.Try(() => ret.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds","")) xr.Try(() => ret.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel","")) xr.Try(() => ret.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic","")) xr.Try(() => ret.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze","")) xr.Try(() => ret.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka","")) xr.Try(() => ret.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od","")) xr.Try(() => ret.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev","")) xr.Try(() => ret.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis","")) xr.Try(() => ret.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng","")) xr.Try(() => ret.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            // Same optional attribute set and schema lines as the first class. Only the field
            // owner differs.
            if (xr.MoveToAttribute("spravce","")) xr.Try(() => ret.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var d_1 = xr.Depth;
                xr.ObjectParsingStart(ret);
                xr.Read();
                var lst_VETA_2 = new System.ComponentModel.BindingList<ciselnikOddeleniVetaType>();
                // Reads VETA items until a non-VETA node appears, then the depth skip below
                // consumes the rest.
                while (ciselnikOddeleniVetaType.CanDeserialize(xr,"VETA",""))
                {
                    lst_VETA_2.Add(ciselnikOddeleniVetaType.Deserialize(xr));
                }
                ret.VETA = lst_VETA_2;
                // Uses d_1 to skip unread content up to this element's own end tag.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d_1) {}
            }
            else xr.ObjectParsingStart(ret);
            xr.Read();
            xr.ObjectParsingEnd(ret);
            return ret;
        }

        public static ciselnikOddeleni Deserialize(System.IO.Stream sr, string path = null)
        {
            using(var xr = XmlReaderEx.Create(sr, null, path))
            {
                ciselnikOddeleni ret = null;
                try
                {
                    ret = Deserialize(xr);
                    // Trailing content after the root is recorded as an incomplete parse.
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
                }
                catch(Exception ex)
                {
                    xr.AddException(ex);
                }
                // Raises all errors gathered while reading ciselnikOddeleni together.
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
        
        public static ciselnikOddeleni Deserialize(string s)
        {
            return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
        }
        
        public static ciselnikOddeleni DeserializeFromFile(string path)
        {
            using(var sr = File.OpenRead(path))
            {
                return Deserialize(sr, null);
            }
        }
        
        public static async Task<ciselnikOddeleni> DeserializeFromFileAsync(string path)
        {
            using(var ms = new MemoryStream())
            {
                using(var sr = File.OpenRead(path))
                {
                    // Buffers the whole file before the synchronous parse, so memory use grows
                    // with file size.
                    await sr.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
        
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Throws InvalidCastException when newVersion is not a ciselnikOddeleni.
            return GetActions(ctx, (ciselnikOddeleni)newVersion);
        }
        
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ciselnikOddeleni newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        
        object _parent;
        [XmlIgnore]
        [DataMemberAttribute(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.Field(NodeUri="ciselnikOddeleni:__Parent", Required=true, Optional=false)]
        public object __Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node { Name = "ciselnikOddeleni" };
            Node existing;
            // An instance already in the context reuses that node's children rather than being
            // mapped again by the base type.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
