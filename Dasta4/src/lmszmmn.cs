/*
 * Reads, writes and copies the lmszmmn XML element, which has nine attributes and a list of VETA
 * child records. Deserialize checks the element name and its attribute set, reads the attributes,
 * then collects the VETA children into a BindingList. Problems are recorded on the reader rather
 * than thrown, and the Stream overload throws them together at the end. CopyTo and Clone copy the
 * attributes and deep-copy VETA through a MappingContext that stops at any destination it has
 * already visited. ToNode reuses a node the context already holds for this instance.
 */
namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    
    #region lmszmmn
    [Field(NodeUri = "lmszmmn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataContract(Name="lmszmmn", Namespace="")]
    public class lmszmmn : _lmszmmnType, INativeSerializable, IValidatable, IVersioned<lmszmmn>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing store for __Parent; nothing in this class assigns it, and CopyTo does not carry
        /// it over to the copy.
        /// </summary>
        private object _parent;
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("lmszmmn", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static lmszmmn Deserialize(XmlReaderEx xr)
        {
            lmszmmn o = null;
            // A name mismatch is only recorded; parsing continues and builds an object from
            // whatever element the reader is on.
            if (!CanDeserialize(xr, "lmszmmn", "")) xr.AddException(new UnexpectedNodeException("':lmszmmn'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 328 });
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace, colon, local name, so an unprefixed attribute such as
                // dat_gen is matched as ":dat_gen"; xmlns declarations and xsi attributes are
                // skipped by the test below.
                HashSet<string> allowedAttrs = new HashSet<string> {":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 328 });
                }
                while (xr.MoveToNextAttribute());
            }
            
            o = new lmszmmn();
            // An absent attribute leaves its property at the default; each present one is parsed
            // inside xr.Try together with its schema location.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>{o.dat_gen = Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>{o.cas_gen = Time.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>{o.ver_nclp = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>{o.ver_ds = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>{o.uzivatel = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>{o.cis_klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>{o.e_vsid = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>{o.e_vsname = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>{o.e_vsverid = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Moves back from the attributes to the element so IsEmptyElement and Read act on the
            // element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Remembered depth of this element, used to skip ahead to its matching end tag.
                int __d1 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<lmszmmnVetaType> __g1 = new BindingList<lmszmmnVetaType>();
                // Only VETA elements that come one after another at the start are taken; any other
                // node ends the loop.
                while (lmszmmnVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    __g1.Add(lmszmmnVetaType.Deserialize(xr));
                }
                // With content present, VETA is always assigned, possibly as an empty list; the
                // empty-element branch never assigns it.
                o.VETA = __g1;
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    // Any leftover content is reported, then skipped until the reader is back at
                    // this element's depth, on its end tag.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 328 });
                    while (xr.Read() && xr.Depth != __d1) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes either the end tag or the self-closing element, leaving the reader on the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static lmszmmn Deserialize(Stream sr, String path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                lmszmmn ret = null;
                try {
                    ret = Deserialize(xr);
                    // Content left after the root element, for example a second root, is reported
                    // as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    xr.AddException(e);
                }
                // Every recorded problem, including one caught above, is thrown here; ret is
                // returned only when none were recorded.
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
        
        public static lmszmmn Deserialize(String s)
        {
            // The string is encoded as UTF-8 before it is parsed.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static lmszmmn DeserializeFromFile(String path)
        {
            using (var sr = File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous; the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<lmszmmn> DeserializeFromFileAsync(String path)
        {
            using (var sr = new MemoryStream())
            {
                using (var r = File.OpenRead(path))
                {
                    await r.CopyToAsync(sr);
                }
                sr.Position = 0;
                return Deserialize(sr);
            }
        }
        
        public static Boolean CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
        {
            // The cast throws InvalidCastException when newVersion is a non-null object of another
            // type.
            return this.GetActions(ctx, (lmszmmn)newVersion);
        }
        
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lmszmmn newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        ///<summary>
        ///This node is to be used in XPaths.
        ///</summary>
        [XmlElement(ElementName="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="lmszmmn:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent
        {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        public lmszmmn CopyTo(lmszmmn dest, MappingContext ctx)
        {
            // Add returns false for a destination already visited, so shared or cyclic references
            // are copied once and the existing dest is returned.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // A null or empty source list leaves dest.VETA untouched; ctx.GetInstance provides the
            // destination object for each source item.
            if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lmszmmnVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public Object Clone()
        {
            // Each clone uses a new context, so no visited state is shared between clones.
            return this.CopyTo(new lmszmmn(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the nine attribute values by assignment; VETA is not touched here.
        /// </summary>
        public lmszmmn CopyToAtomic(lmszmmn dest)
        {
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
        
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name = "lmszmmn"};
            Node typ;
            // When the context already maps this instance, its node's children are attached to _n
            // rather than built again.
            if (ctx.TryGetNode(this, out typ)) {
                _n.AddChildrenFromTypeNode(typ);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
    #endregion
}
