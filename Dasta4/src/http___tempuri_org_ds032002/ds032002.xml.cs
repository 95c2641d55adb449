#pragma warning disable 1591

namespace Dasta4.http___tempuri_org_ds032002
{
    using System;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Text;
    using System.Collections.Generic;
    using System.Xml;
    using System.IO;
    using System.Xml.Schema;
    using System.Threading.Tasks;
    using obvaRel.Xsd;
    

    [obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:prepocet", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public  class prepocet : _prepocetType , obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable{
    
        public override void Serialize(XmlWriter xw)
        {
            
            base.Serialize(xw);
        }
    
        public override void SerializeAsElement(XmlWriter xw)
        {
            // Serialize only writes the content, so it has to be called between WriteStartElement
            // and WriteEndElement to land inside the wrapper element.
            xw.WriteStartElement("prepocet", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
    
        
        /// <summary>
        /// The reader is expected to sit on a prepocet start element; if it does not, the mismatch
        /// is only recorded and parsing continues from the current node. On return the reader has
        /// moved past this element.
        /// </summary>
        public static prepocet Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (!(CanDeserialize(xr, "prepocet", "http://tempuri.org/ds032002")))
            {
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:prepocet'", xr){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2647 });
            }
            if(xr.MoveToFirstAttribute())
            {
            // Keys are the namespace URI, a colon and the local name, so an unqualified attribute
            // like prepfak becomes ":prepfak" and matches, while the same name in namespace urn:a
            // becomes "urn:a:prepfak" and is reported as unexpected.
            var nses = new HashSet<string>(){":hodnota_lok",":jednotka_lclp",":prepfak",":typpol_fh_lclp"};
                do
                {
                    // Namespace declarations and xsi attributes such as xsi:type are always
                    // accepted.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !nses.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2647 });
                } while (xr.MoveToNextAttribute());
            }
            var o = new prepocet();
            // Each known attribute is read as a raw string, with no type conversion; the read runs
            // inside xr.Try together with the schema location of its declaration.
            if (xr.MoveToAttribute("hodnota_lok", ""))
                xr.Try(() => o.hodnota_lok = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2652);
            
            if (xr.MoveToAttribute("jednotka_lclp", ""))
                xr.Try(() => o.jednotka_lclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2653);
            
            if (xr.MoveToAttribute("prepfak", ""))
                xr.Try(() => o.prepfak = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2654);
            
            if (xr.MoveToAttribute("typpol_fh_lclp", ""))
                xr.Try(() => o.typpol_fh_lclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2655);
            
            // This returns the reader from the attribute list to the element, so IsEmptyElement
            // and Depth describe the element itself.
            xr.MoveToElement();
            // A self-closing element has no children or end tag, so the else branch skips the
            // child scan but still calls ObjectParsingStart, keeping it paired with
            // ObjectParsingEnd.
            if (!xr.IsEmptyElement)
            {
                // The element's depth is stored so that leftover content can be skipped until the
                // reader is back at this level, which is the end tag.
                var __currentDeph = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read(); // Move to first child of element
                
                // skala_lok is optional and read at most once; its own Deserialize leaves the
                // reader on the node after it.
                if (skala_lok.CanDeserialize(xr, "skala_lok", "http://tempuri.org/ds032002")) 
                    o.skala_lok = skala_lok.Deserialize(xr);
                
                // Any node other than the end tag, for example a second skala_lok or an unknown
                // child, is reported once, and everything up to the closing tag is skipped.
                if(xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2647 });
                    while(xr.Read() && xr.Depth != __currentDeph){}
                }
            } else xr.ObjectParsingStart(o);
            // This steps past the end tag, or past the self-closing element, so the caller sees
            // the next sibling.
            xr.Read(); // Move to end of or next element
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses one root element from a stream. Trailing content after the root is reported as
        /// not fully parsed. If Deserialize(xr) throws, o stays null and the exception joins the
        /// reader's list instead of propagating directly.
        /// </summary>
        public static prepocet Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                prepocet o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exception)
                {
                    xr.AddException(exception);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static prepocet Deserialize(string s)
        {
            // The text is turned into UTF-8 bytes before being parsed through the Stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }
        
        public static prepocet DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
            {
                return Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// The whole file is copied into memory asynchronously, but parsing is then done
        /// synchronously from that buffer, so memory use grows with file size.
        /// </summary>
        public static async System.Threading.Tasks.Task<prepocet> DeserializeFromFileAsync(string path)
        {
            using(var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                // The position is rewound because CopyToAsync leaves the stream at its end.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        /// <summary>
        /// All three checks must pass, so an attribute or text node with a matching name still
        /// fails.
        /// </summary>
        public static  bool CanDeserialize(XmlReaderEx xr, string localName, string ns) 
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
    
        /// <summary>
        /// This back-reference is excluded from XML and persistence; nothing in this class assigns
        /// it, including Deserialize and CopyTo.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:prepocet:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent
        {
            get{
            return this._parent;}
            set{
            this._parent = value;}
        }
    
        
        private object _parent;
        
        /// <summary>
        /// DestInstances acts as a visited set: if dest was already added, it is returned
        /// untouched, which stops repeated or cyclic copies within one context.
        /// </summary>
        public prepocet CopyTo(prepocet dest, MappingContext ctx)
        {
            if (!(ctx.DestInstances.Add(dest))) return dest;
            this.CopyToAtomic(dest);
            // ctx.GetInstance supplies the destination for the source child, so a child shared by
            // several parents stays shared in the copy; a null source child clears the
            // destination's child.
            if (this.skala_lok != null) 
                dest.skala_lok = this.skala_lok.CopyTo(ctx.GetInstance(this.skala_lok), ctx);
            else
                dest.skala_lok = null;
            // AfterCopy runs only after the child has been copied, so the hook sees a complete
            // destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh MappingContext makes the clone independent of any earlier copy, and skala_lok is
        /// copied too.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new prepocet(), new MappingContext());
        }
        
        /// <summary>
        /// Only the four attributes are copied; the skala_lok child and the visited set are left
        /// alone.
        /// </summary>
        public prepocet CopyToAtomic(prepocet dest)
        {
            dest.hodnota_lok = this.hodnota_lok;
            dest.jednotka_lclp = this.jednotka_lclp;
            dest.prepfak = this.prepfak;
            dest.typpol_fh_lclp = this.typpol_fh_lclp;
            return dest;
        }
        
        /// <summary>
        /// Creates a context and a root node named after the element when none are passed. If the
        /// context already holds a node for this instance, its children are reused instead of being
        /// built again; otherwise the base type builds them.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() {Name = "prepocet"};
            obvaRel.Xsd.Node tn;
            if (ctx.TryGetNode(this, out tn))
            {
                 _n.AddChildrenFromTypeNode(tn);
                 return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }

    [obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:skala_lok", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public  class skala_lok : _skala_lokType , obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable{
    
        public override void Serialize(XmlWriter xw)
        {
            
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("skala_lok", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        
        /// <summary>
        /// Follows the same steps as prepocet.Deserialize, with seven allowed attributes and string
        /// child elements in place of a nested object.
        /// </summary>
        public static skala_lok Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (!(CanDeserialize(xr, "skala_lok", "http://tempuri.org/ds032002")))
            {
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:skala_lok'", xr){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2658 });
            }
            if(xr.MoveToFirstAttribute())
            {
            var nses = new HashSet<string>(){":formrm",":typ",":atribut",":udalost",":algoritmus",":s_hodn_o",":t_hodn_o"};
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !nses.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2658 });
                } while (xr.MoveToNextAttribute());
            }
            var o = new skala_lok();
            if (xr.MoveToAttribute("formrm", ""))
                xr.Try(() => o.formrm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2671);
            
            if (xr.MoveToAttribute("typ", ""))
                xr.Try(() => o.typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2672);
            
            if (xr.MoveToAttribute("atribut", ""))
                xr.Try(() => o.atribut = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2682);
            
            if (xr.MoveToAttribute("udalost", ""))
                xr.Try(() => o.udalost = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2683);
            
            if (xr.MoveToAttribute("algoritmus", ""))
                xr.Try(() => o.algoritmus = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2684);
            
            if (xr.MoveToAttribute("s_hodn_o", ""))
                xr.Try(() => o.s_hodn_o = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2685);
            
            if (xr.MoveToAttribute("t_hodn_o", ""))
                xr.Try(() => o.t_hodn_o = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2700);
            
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var __currentDeph = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read(); // Move to first child of element
                
                // Children are matched in a fixed order, s1 to s8 and then interpret_g_z, each
                // optional. When SkipNill returns true, the property is left unset. Out of order
                // input is caught later: for s2 followed by s1, the s1 check fails, s2 is read, s1
                // then matches no later check, and it is reported as unexpected below.
                if(xr.IsElement("s1", "http://tempuri.org/ds032002") && !xr.SkipNill())
                    xr.Try(() => o.s1 = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2600);

                if(xr.IsElement("s2", "http://tempuri.org/ds032002") && !xr.SkipNill())
                    xr.Try(() => o.s2 = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2601);

                if(xr.IsElement("s3", "http://tempuri.org/ds032002") && !xr.SkipNill())
                    xr.Try(() => o.s3 = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2602);

                if(xr.IsElement("s4", "http://tempuri.org/ds032002") && !xr.SkipNill())
                    xr.Try(() => o.s4 = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2603);

                if(xr.IsElement("s5", "http://tempuri.org/ds032002") && !xr.SkipNill())
                    xr.Try(() => o.s5 = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2604);

                if(xr.IsElement("s6", "http://tempuri.org/ds032002") && !xr.SkipNill())
                    xr.Try(() => o.s6 = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2605);

                if(xr.IsElement("s7", "http://tempuri.org/ds032002") && !xr.SkipNill())
                    xr.Try(() => o.s7 = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2606);

                if(xr.IsElement("s8", "http://tempuri.org/ds032002") && !xr.SkipNill())
                    xr.Try(() => o.s8 = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2607);

                if(xr.IsElement("interpret_g_z", "http://tempuri.org/ds032002") && !xr.SkipNill())
                    xr.Try(() => o.interpret_g_z = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2967);

                // Anything left before the end tag, such as an out of order or repeated child, is
                // reported once and skipped up to the element's own depth.
                if(xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr){ XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2658 });
                    while(xr.Read() && xr.Depth != __currentDeph){}
                }
            } else xr.ObjectParsingStart(o);

            xr.Read(); // Move to end of or next element
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static skala_lok Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                skala_lok o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exception)
                {
                    xr.AddException(exception);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static skala_lok Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }
        
        public static skala_lok DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
            {
                return Deserialize(sr, null);
            }
        }
        
        public static async System.Threading.Tasks.Task<skala_lok> DeserializeFromFileAsync(string path)
        {
            using(var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        public static  bool CanDeserialize(XmlReaderEx xr, string localName, string ns) 
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:skala_lok:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent
        {
            get{
            return this.__parent;}
            set{
            this.__parent = value;}
        }

        
        private object __parent;
        
        /// <summary>
        /// skala_lok has no object children, so copying is the visited set check, the flat copy and
        /// the AfterCopy hook.
        /// </summary>
        public skala_lok CopyTo(skala_lok dest, MappingContext ctx)
        {
            if (!(ctx.DestInstances.Add(dest))) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            return this.CopyTo(new skala_lok(), new MappingContext());
        }
        
        /// <summary>
        /// All sixteen values are copied, both child element text and attributes; being strings,
        /// they can be shared between source and destination.
        /// </summary>
        public skala_lok CopyToAtomic(skala_lok dest)
        {
            dest.s1 = this.s1;
            dest.s2 = this.s2;
            dest.s3 = this.s3;
            dest.s4 = this.s4;
            dest.s5 = this.s5;
            dest.s6 = this.s6;
            dest.s7 = this.s7;
            dest.s8 = this.s8;
            dest.interpret_g_z = this.interpret_g_z;
            dest.formrm = this.formrm;
            dest.typ = this.typ;
            dest.atribut = this.atribut;
            dest.udalost = this.udalost;
            dest.algoritmus = this.algoritmus;
            dest.s_hodn_o = this.s_hodn_o;
            dest.t_hodn_o = this.t_hodn_o;
            return dest;
        }
        
        /// <summary>
        /// Works like prepocet.ToNode: a node already mapped in the context is reused, and
        /// otherwise the base type builds it.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() {Name = "skala_lok"};
            obvaRel.Xsd.Node tn;
            if (ctx.TryGetNode(this, out tn))
            {
                 _n.AddChildrenFromTypeNode(tn);
                 return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }

}

#pragma warning restore 1591
