/*
 * Reads and writes the "au" element of the ds032002 namespace on top of the serialization
 * inherited from _auType. Deserialize(XmlReaderEx) does the parsing. It checks the element and its
 * attributes, fills three string attributes, then reads child elements in a fixed order: any
 * number of auz, an optional choice, then an optional vykon_drg_sk. Problems are recorded on the
 * reader instead of being thrown. The stream, string and file overloads all feed that method and
 * throw the collected errors only at the end. CopyTo builds a deep copy through a MappingContext
 * that tracks visited destinations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading.Tasks;
using System.IO;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
    [Field(NodeUri = "http://tempuri.org/ds032002:au", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class au: _auType, INativeSerializable, IValidatable
    {
        public override void Serialize(System.Xml.XmlWriter xw)
            => base.Serialize(xw);

        /// <summary>
        /// Serialize runs between the start and end tags, so whatever it writes ends up inside the
        /// au element.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("au", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static  au Deserialize(XmlReaderEx xr)
        {
            // A mismatch is only recorded, and parsing carries on from the current node.
            if (! CanDeserialize(xr, "au", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException(@"'http://tempuri.org/ds032002:au'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1328});
            if (xr.MoveToFirstAttribute())
            {
                // Keys are built as namespace + ":" + local name, so unqualified attributes appear
                // as ":id"; an attribute named id in any other namespace fails the lookup and is
                // reported.
                var attributes = new HashSet<string>{":dat_ab",":stav",":id"};
                do {
                    // Namespace declarations and xsi attributes are allowed on any element and are
                    // not checked.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1328});
                } while (xr.MoveToNextAttribute());
            }
            var o = new au();
            // Attributes are looked up with an empty namespace and read as plain strings; each
            // read runs inside xr.Try along with schema position details.
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1338);
            if (xr.MoveToAttribute("stav", "")) xr.Try(() => o.stav = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1339);
            if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1348);
            // Moves back from the attributes to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (! xr.IsEmptyElement)
            {
                // The element's depth is saved so that error recovery can skip forward to its end
                // tag.
                var __i = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // The list is assigned even when no auz children follow, so a non-empty au gets an
                // empty list rather than null; an empty <au/> leaves auz untouched.
                var xs1 = new System.ComponentModel.BindingList<auz>();
                while (global::Dasta4.http___tempuri_org_ds032002.auz.CanDeserialize(xr, "auz", "http://tempuri.org/ds032002"))
                {
                    xs1.Add(global::Dasta4.http___tempuri_org_ds032002.auz.Deserialize(xr));
                }
                o.auz = xs1;
                // The choice is tested with null name and namespace, which leaves the choice type
                // to decide which element it accepts.
                if (_auType.__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = _auType.__choiceType_0.Deserialize(xr);
                if (vykon_drg_sk.CanDeserialize(xr, "vykon_drg_sk", "http://tempuri.org/ds032002")) o.vykon_drg_sk = vykon_drg_sk.Deserialize(xr);
                // Children must come in the order above. For example, in
                // <au><vykon_drg_sk/><auz/></au> the auz element arrives too late, so it is
                // reported and the loop reads until the depth returns to __i, which is au's end
                // tag.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1328});
                    while (xr.Read() && xr.Depth != __i);
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element, so the caller's reader sits on the next
            // node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /** Reads an object from stream. */
        public static  au Deserialize(Stream sr, string path = null)
        {
            // Exceptions thrown while parsing and trailing content are gathered on the reader and
            // thrown together by ThrowExceptionsIfAny.
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                au o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /** Reads an object from string. */
        public static au Deserialize(string s)
            => Deserialize(new MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));

        public static au DeserializeFromFile(string path)
        {
            using (var r = System.IO.File.OpenRead(path))
                return Deserialize(r);
        }

        /// <summary>
        /// The whole file is copied into memory asynchronously, then parsed synchronously; Position
        /// is reset because the copy leaves the buffer at its end.
        /// </summary>
        public static async Task<au> DeserializeFromFileAsync(string path)
        {
            using (var w = new MemoryStream())
            {
                using (var r = System.IO.File.OpenRead(path))
                    await r.CopyToAsync(w);
                w.Position = 0;
                return Deserialize(w);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Also requires an Element node, so an end tag with the same name does not match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:au:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public System.Object __Parent { get; set; }



        public au CopyTo(au dest, MappingContext ctx)
        {
            // Add returns false when dest was already visited, which stops cycles and repeated
            // copying of shared objects.
            if(! ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // The list is replaced only when the source has items; a null or empty source leaves
            // dest.auz as it was, while the two single children below are set to null.
            if (this.auz != null && this.auz.Any()) dest.auz = this.auz.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
            if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance(_choice_0), ctx); else dest._choice_0 = null;
            if (this.vykon_drg_sk != null) dest.vykon_drg_sk = this.vykon_drg_sk.CopyTo(ctx.GetInstance(this.vykon_drg_sk), ctx); else dest.vykon_drg_sk = null;
            ctx.AfterCopy(this, dest); return dest; 
        }

        public System.Object Clone()
        {
            return CopyTo(new au(), new MappingContext());
        }

        public au CopyToAtomic(au dest)
        {
            // Copies only the three attribute strings; child objects are deep-copied by CopyTo.
            dest.dat_ab = this.dat_ab; dest.stav = this.stav; dest.id = this.id; return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node { Name = "au" };
            Node _registered;
            // An instance already registered in ctx reuses that node's children instead of being
            // mapped again.
            if(ctx.TryGetNode(this, out _registered))
            {
                _n.AddChildrenFromTypeNode(_registered);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        
        public au(): base() {
        }
    }
    
}
