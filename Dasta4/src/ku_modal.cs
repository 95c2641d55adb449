/*
 * Reads and writes the ku_modal XML element, made of nine attributes and a repeated VETA child
 * list, and copies, clones and maps instances into a Node tree. The file, string and async
 * overloads all feed the Stream overload. That overload creates an XmlReaderEx, runs the
 * reader-level Deserialize and throws the collected errors only at the end. During parsing,
 * problems are recorded on the reader with AddException instead of being thrown, so reading
 * carries on past unknown attributes or stray nodes. Writing wraps the base class output in a
 * ku_modal element, and CopyTo threads a MappingContext through the copy of the VETA children.
 */
using System;
#pragma warning disable CS0219 // the variable is assigned but its value is never used
namespace Dasta4
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    using Date = obvaRel.Xsd.AtomicTypes.Date;
    using Time = obvaRel.Xsd.AtomicTypes.Time;

    [DataContract(Name="ku_modal", Namespace="")]
    [Field(NodeUri="ku_modal", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class ku_modal : _ku_modalType, INativeSerializable, IValidatable, obvaRel.Xsd.IVersioned<ku_modal>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {
        
        public override void
        Serialize(
            System.Xml.XmlWriter xw
            )
        {
            base.Serialize(xw);
        }			
        
        public override void
        SerializeAsElement(
            System.Xml.XmlWriter xw
            )
        {
            // The start tag must be written before Serialize so that the attributes and children
            // written by the base class land inside this element.
            xw.WriteStartElement("ku_modal", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static ku_modal
        Deserialize(
            obvaRel.Xsd.XmlReaderEx xr
            )
        {
            // A name mismatch is only recorded, and the method still goes on to build an object
            // from the current node.
            if(!CanDeserialize(xr, "ku_modal", ""))
                xr.AddException(new UnexpectedNodeException("':ku_modal'", xr) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 229});
            if(xr.MoveToFirstAttribute())
            {
                // Keys are the namespace, a colon and the local name; these attributes have an
                // empty namespace, so dat_gen is checked as ":dat_gen".
                var validAttributes = new System.Collections.Generic.HashSet<string> {
                    ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
                do
                {
                    // Namespace declarations and xsi attributes are passed over, and any other
                    // unlisted attribute adds one error while the loop keeps checking the rest.
                    if (
                        (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                        && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                        && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        
                        xr.AddException(new UnexpectedAttributeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 229});
                }
                while(xr.MoveToNextAttribute());
            }

            ku_modal o = new ku_modal();
            
            // Each attribute present is read inside xr.Try together with the schema path and line
            // number; absent attributes leave the property at its default.
            if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => /*1:.dat_gen*/ o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => /*1:.cas_gen*/ o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => /*1:.ver_nclp*/ o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => /*1:.ver_ds*/ o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => /*1:.uzivatel*/ o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => /*1:.cis_klic*/ o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => /*1:.e_vsid*/ o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => /*1:.e_vsname*/ o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => /*1:.e_vsverid*/ o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns from the attribute nodes to the element itself, so that IsEmptyElement and
            // Depth below describe ku_modal and not its last attribute.
            xr.MoveToElement();

            if(!xr.IsEmptyElement)
            {
                // The element's depth is kept so that recovery below can skip forward to this
                // element's own end tag.
                int __curDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps past the start tag onto the first child node.
                xr.Read();

                /*4:VETA*/ 
                var list79 = new System.ComponentModel.BindingList<ku_modalVetaType>();
                // Collects consecutive VETA elements and stops at the first node that is not a
                // VETA element start.
                while(ku_modalVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    list79.Add(ku_modalVetaType.Deserialize(xr));
                }

                // With no VETA children this still assigns an empty list, not null.
                o.VETA = list79;
                /* END OF 4:VETA*/ 
                
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    // Anything other than the end tag after the VETA run is recorded once, and the
                    // loop then reads until the depth equals the stored depth again, which is the
                    // closing tag of ku_modal.
                    xr.AddException(new UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 229});
                    while(xr.Read() && __curDepth != xr.Depth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Consumes the end tag, or the empty element, so that the caller's reader sits on the
            // node after ku_modal.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static ku_modal
        Deserialize(
            System.IO.Stream sr,
            string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                ku_modal o = null;
                try
                {
                    o = Deserialize(xr);
                    // After the root element the reader must be at the end of input; any trailing
                    // content is recorded as not fully parsed.
                    if(!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed." , xr));
                }
                catch(Exception ex) { xr.AddException(ex); }
                    
                // Errors collected during the parse, including one caught above, are passed here
                // before o is returned.
                xr.ThrowExceptionsIfAny();
                return o;															
            }
        }
        
        public static ku_modal
        Deserialize(
            string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the Stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static ku_modal
        DeserializeFromFile(
            string path)
        {
            using (var x = System.IO.File.OpenRead(path))
            {
                return Deserialize(x, null);
            }
        }

        public static async
        System.Threading.Tasks.Task<ku_modal>
        DeserializeFromFileAsync(
            string path)
        {
            // The whole file is copied into memory asynchronously and then parsed synchronously.
            using (var s = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(s);
                // Rewinds the buffer after the copy; without it the reader would start at the end
                // of the stream and find no content.
                s.Position = 0;

                return Deserialize(s);
            }	
        }


        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Matches only element start nodes whose namespace and local name are both exactly
            // equal.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            // A non-null argument of another type makes this cast throw InvalidCastException.
            return GetActions(ctx, (ku_modal)newVersion);
        }

        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_modal newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        [XmlIgnore]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "ku_modal:__Parent")]
        [NotMapped]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        public new object __Parent {
            get;
            set; 
        }

        /// <summary>
        /// Copies this instance to another instance of this class.
        /// </summary>
        public
        ku_modal
        CopyTo(
            ku_modal dest, MappingContext ctx
            )
        {
            // Add returns false when dest was already visited in this context, and returning at
            // once then stops repeated copying and cycles.
            if (!ctx.DestInstances.Add(dest)) return dest;

            CopyToAtomic(dest);
            // VETA is replaced only when the source list is non-null and non-empty; otherwise dest
            // keeps whatever VETA it had, and each item's target comes from ctx.GetInstance.
            if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<ku_modalVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new
        object
        Clone()
        {
            // Each clone gets a new MappingContext, so no visited instances are shared between
            // clone calls.
            return CopyTo(new ku_modal(), new MappingContext());
        }
        
        /// <summary>
        /// Copies atomic fields of this instance to another instance of this class.
        /// </summary>
        public
        new
        ku_modal
        CopyToAtomic(
            ku_modal dest
            )
        {
            // Only the nine attribute values are assigned here; VETA is left to CopyTo.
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


        public
        override
        Node ToNode(
            Node _n = null,
            INodeMap ctx = null
        )
        {
            // Both arguments are optional; missing ones are replaced by a new context and a node
            // named ku_modal.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name = "ku_modal" };
            Node tn;
            // If the context already holds a node for this instance, its children are added to _n
            // and the base mapping is skipped.
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }


}
#pragma warning restore CS0219
