#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [FieldAttribute(NodeUri="z_abalko", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="z_abalko", Namespace="")]
    public class z_abalko : _z_abalkoType, INativeSerializable, IValidatable, IVersioned<z_abalko>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        private object __Parent_;
        
        /// <summary>
        /// Serializes the instance to Xml writer (see IXmlSerializable).
        /// </summary>
        /// <param name="xw">XmlWriter to which serialize</param>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("z_abalko", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Initializes an instance of the z_abalko class by deserializing it from XmlReaderEx. 
        /// </summary>
        /// <param name="xr">XmlReaderEx to be deserialized from</param>
        /// <returns>A new instance of z_abalko class represented by the serialized form.</returns>
        public static z_abalko Deserialize(XmlReaderEx xr)
        {
            // A wrong element name is recorded rather than thrown, and parsing goes on so that
            // later errors are collected as well.
            if (!CanDeserialize(xr, "z_abalko", ""))
                xr.AddException(new UnexpectedNodeException("':z_abalko'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 751 });
            
            if (xr.MoveToFirstAttribute()) {
                // Keys are "namespace:localName"; these attributes have no namespace, so each key
                // starts with the colon.
                var expectedAttrs = new System.Collections.Generic.HashSet<string>() {":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
                do {
                    // Namespace declarations and xsi attributes, such as a schema location, are
                    // allowed on any element and are not reported.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
                        !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 751 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            
            var o = new z_abalko();       
            
            // Each attribute parse runs inside Try, so a bad value is recorded against its schema
            // line and leaves that property unset instead of ending the whole parse.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>
                o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>
                o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString())
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>
                o.ver_nclp = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>
                o.ver_ds = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>
                o.uzivatel = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>
                o.cis_klic = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>
                o.e_vsid = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>
                o.e_vsname = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>
                o.e_vsverid = xr.ReadContentAsString()
            , "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            
            
            // parsing member nodes
            xr.MoveToElement();
            // An empty element has no member nodes, so only the parsing-start hook runs and no
            // VETA list is assigned.
            if (!xr.IsEmptyElement) {
                var originalDepth = xr.Depth;
                // The parsing-start hook runs before the reader moves into the children, so it
                // sees the element while the reader is still on it.
                xr.ObjectParsingStart(o);
                
                xr.Read();
                {
                    var list = new BindingList<z_abalkoVetaType>();
                    // Only consecutive VETA elements are read; the list is assigned even when
                    // empty, so a non-empty element always ends up with a non-null VETA.
                    while (z_abalkoVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        list.Add(z_abalkoVetaType.Deserialize(xr));
                    }
                    o.VETA = list;
                }
                // After the VETA loop the reader must sit on this element's end tag; anything else
                // is recorded, then skipped by reading until the depth returns to the element's
                // own depth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 751 });
                    while (xr.Read() && xr.Depth != originalDepth);
                }
            } else {
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element itself, so the caller's reader is left on
            // the following sibling.
            xr.Read();
            
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Deserializes the specified XML stream.
        /// </summary>
        /// <param name="sr">Input XML stream</param>
        /// <param name="path">Optional path to file for displaying in error message</param>
        /// <returns>A new instance of z_abalko represented by the XML stream.</returns>
        public static z_abalko Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                z_abalko result = null;
                try {
                    result = Deserialize(xr);
                    // A reader not at EOF means content followed the root element; this is
                    // recorded like any other error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    // Any exception is folded into the collected errors, so callers get every
                    // error in a single throw rather than only the first.
                    xr.AddException(e);
                }
                // Throws when any error was collected, so a partially parsed result is never
                // returned.
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        
        /// <summary>
        /// Deserializes the specified XML string.
        /// </summary>
        /// <param name="s">Input XML string</param>
        /// <returns>A new instance of z_abalko represented by the XML string.</returns>
        public static z_abalko Deserialize(string s)
        {
            // The string is encoded as UTF-8, so an XML declaration naming another encoding can
            // disagree with the actual bytes.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// Loads and deserializes an instance of z_abalko from file at 'path'.
        /// </summary>
        /// <param name="path">Path to input XML file</param>
        /// <returns>A new instance of z_abalko deserialized from input XML file.</returns>
        public static z_abalko DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path)) 
                return Deserialize(fs, null);
        }
        
        /// <summary>
        /// Asynchronously loads and deserializes an instance of z_abalko from file at 'path'.
        /// </summary>
        /// <param name="path">Path to input XML file</param>
        public static async System.Threading.Tasks.Task<z_abalko> DeserializeFromFileAsync(string path)
        {
            using (var sr = new System.IO.MemoryStream()) {
                // The file is read fully into memory asynchronously, and the parse itself then
                // runs synchronously on the buffer.
                using (System.IO.Stream fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(sr);
                sr.Position = 0;
                return Deserialize(sr);
            }
        }
        
        /// <summary>
        /// Checks if XmlReaderEx can deserialize element of given name and namespace.
        /// </summary>
        /// <param name="xr">XmlReaderEx to be tested</param>
        /// <param name="localName">Local (unprefixed) name of the element</param>
        /// <param name="ns">Element's target namespace</param>
        /// <returns>A boolean value indicating if the XmlReaderEx is positioned on an element, which can be deserialized by this object.</returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) 
        {
            // The node type check stops an end tag or text node with a matching name from being
            // taken as the start of this element.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// Compares current version to a new one and produces a list of actions that need to be performed to sync data in DB,
        /// most notably <c>Insert</c>, <c>Update</c> and <c>Delete</c>. 
        /// </summary>
        /// <param name="ctx">Context of the operation.</param>
        /// <param name="newVersion">The new <c>z_abalko</c> object to compare this object to.</param>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(
            ActionsContext ctx, 
            object newVersion
        ) {
            // Throws InvalidCastException when newVersion is not a z_abalko; a null value passes
            // through.
            return this.GetActions(ctx, (z_abalko)newVersion);
        }
        /// <summary>
        /// Compares current version to a new one and produces a list of actions that need to be performed to sync data in DB,
        /// most notably <c>Insert</c>, <c>Update</c> and <c>Delete</c>. 
        /// </summary>
        /// <param name="ctx">Context of the operation.</param>
        /// <param name="newVersion">The new <c>z_abalko</c> object to compare this object to.</param>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(
            ActionsContext ctx, 
            z_abalko newVersion
        ) {
            return base.GetActions(ctx, newVersion);
        }
        
        /// <summary>
        /// XmlIgnore keeps the back-reference out of XmlSerializer output, and NotMapped keeps it
        /// out of the database mapping.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [FieldAttribute(Required=true, Optional=false, NodeUri="z_abalko:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [NotMapped()]
        public object __Parent
        {
            get
            {
                return this.__Parent_;
            }
            set
            {
                this.__Parent_ = value;
            }
        }
        
        public z_abalko CopyTo(z_abalko dest, MappingContext ctx) {
            // The context's instance set guards against cycles and shared references: a
            // destination already seen is returned as is, without copying into it again.
            if (!ctx.DestInstances.Add(dest))  return dest;
            CopyToAtomic(dest);
            // VETA is copied only when it holds items; a null or empty source list leaves the
            // destination's list untouched. Each item gets its destination from the context, so an
            // item reached twice maps to one copy.
            if (this.VETA != null && this.VETA.Any()) dest.VETA = LinqUtil.ToBindingList(this.VETA.Select((o)=>o.CopyTo(ctx.GetInstance<z_abalkoVetaType>(o), ctx)));
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh MappingContext makes a deep copy whose shared references are not linked to any
        /// earlier copy.
        /// </summary>
        public object Clone() { return this.CopyTo(new z_abalko(), new MappingContext()); }
        
        /// <summary>
        /// Copies only the attribute values. The VETA list is neither copied nor cleared here.
        /// </summary>
        public z_abalko CopyToAtomic(z_abalko dest) {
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
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
            // Missing arguments default to a new context and a node named after the element, so a
            // standalone call still builds a full tree.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "z_abalko" };
            // A node already registered in the context is reused by pulling in its children, so
            // repeated or cyclic references do not build the subtree twice.
            if (ctx.TryGetNode(this, out obvaRel.Xsd.Node t)) {
                _n.AddChildrenFromTypeNode(t);
                return _n;
            }
            else
                return base.ToNode(_n, ctx);
        }
    }
}
