/*
 * Converts the nclpavis XML element, in the empty namespace, to and from an object whose
 * attributes and VETA list of nclpavisVetaType entries come from the base type. Serialization
 * opens the element and lets the base type write its body. Stream, string and file input all reach
 * the reader-level Deserialize, which records errors on the XmlReaderEx and keeps going. The
 * stream overload raises the collected errors once parsing ends. ToNode maps the object into a
 * Node tree through a shared mapping context.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Dasta4.Nclp
{
    [DataContract(Name = "nclpavis", Namespace = "")] [Field(NodeUri = "nclpavis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")] public class nclpavis : _nclpavisType, INativeSerializable, IValidatable, IVersioned<nclpavis>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw)
        {
            // Serialize writes no tag of its own, so the element tag is added here around it.
            xw.WriteStartElement("nclpavis", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static new nclpavis Deserialize(XmlReaderEx xr)
        {
            // A mismatch is recorded but does not stop parsing; an object is still built from the
            // current node.
            if (!CanDeserialize(xr, "nclpavis", ""))
                xr.AddException(new UnexpectedNodeException("':nclpavis'", xr)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 13 });
            
            var o = new nclpavis();
            
            // Each attribute present is converted inside xr.Try with its schema path and line. A
            // missing attribute keeps its default value.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
            // After the attributes, the reader is moved back to the element. An empty element gets
            // no VETA assignment, so the property keeps whatever the base type starts with.
            xr.MoveToElement(); if (xr.IsEmptyElement) { xr.ObjectParsingStart(o); } else
            {
                // Remembering this depth lets the skip loop stop on the element's matching end
                // tag.
                int outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);                xr.Read();
                var veta = new BindingList<nclpavisVetaType>();
                // Reading stops at the first node that is not a VETA start element, so VETA
                // entries after an unknown child are not collected.
                while (nclpavisVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    veta.Add(nclpavisVetaType.Deserialize(xr));
                }
                o.VETA = veta;
                
                // Remaining unknown children are read past until the depth is back to outerDepth,
                // at this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) { while (xr.Read() && xr.Depth != outerDepth) { } }
            }
            // Steps past the end tag or the empty element, leaving the reader on the next node for
            // the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            
            return o;
        }
        
        public static nclpavis Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                nclpavis result = null;
                
                try
                {
                    result = Deserialize(xr);
                    
                    // Not being at EOF after the root means trailing content, recorded as
                    // NotFullyParsedException.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exc)
                {
                    // An exception thrown while parsing is added to the recorded errors, so it
                    // surfaces through ThrowExceptionsIfAny with them.
                    xr.AddException(exc);
                }
                
                xr.ThrowExceptionsIfAny();
                
                return result;
            }
        }
        
        public static nclpavis Deserialize(string s)
        {
            // Parses the string's UTF-8 bytes with a null path.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static nclpavis DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
            {
                // Passes a null path, so the file name does not reach the reader.
                return Deserialize(fs, null);
            }
        }
        
        public static async System.Threading.Tasks.Task<nclpavis> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the position at the end, so without this rewind the
                    // parser would see an empty stream; parsing itself runs synchronously.
                    ms.Position = 0;
                    return nclpavis.Deserialize(ms);
                }
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Requiring an element node keeps end tags with the same name from matching.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// The cast throws InvalidCastException when newVersion is not an nclpavis.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nclpavis)newVersion); }

        new public List<DocumentAction> GetActions(ActionsContext ctx, nclpavis newVersion) { return base.GetActions(ctx, (_nclpavisType)newVersion) ; }

        /// <summary>
        /// referuje na nadřazený objekt v rámci XML stromu
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlElement(ElementName = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "nclpavis:__Parent")]
        [DataMember(Name="__Parent")] public object __Parent { get; set; }
    
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without arguments, a new context and a node named after the element are created.
            if (ctx == null) ctx = new MappingContextBase() { };
            if (_n == null) _n = new Node() { Name = "nclpavis" };
            
            Node existingNode;
            // An instance already mapped in the context is not mapped again; the children of its
            // recorded node are copied into _n instead.
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            
            return base.ToNode(_n, ctx);
        }
    }
}
