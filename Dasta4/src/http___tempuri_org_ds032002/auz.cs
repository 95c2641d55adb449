/*
 * Reads and writes the "auz" element of the ds032002 namespace, using the same pattern as au;
 * au.Deserialize collects these in a loop. Deserialize(XmlReaderEx) checks eighteen allowed string
 * attributes and fills each one that is present. It then reads two optional children in order: a
 * dat_du element and a pozn text element. Errors are recorded on the reader, and the stream and
 * file overloads throw them together at the end. CopyTo copies the strings directly and
 * deep-copies dat_du through a shared MappingContext.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
    [Field(NodeUri = "http://tempuri.org/ds032002:auz", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class auz: _auzType, INativeSerializable, IValidatable
    {
        public override void Serialize(System.Xml.XmlWriter xw)
            => base.Serialize(xw);

        /// <summary>
        /// The element name and namespace here must match the ones that CanDeserialize checks for,
        /// or output written by this class could not be read back.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("auz", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static  auz Deserialize(XmlReaderEx xr)
        {
            // A wrong element is recorded but not skipped; its attributes and children are still
            // read as if it were auz.
            if (! CanDeserialize(xr, "auz", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException(@"'http://tempuri.org/ds032002:auz'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1264});
            if (xr.MoveToFirstAttribute())
            {
                // Every attribute read below must also be listed here, or it would be reported as
                // unexpected even though it is parsed; keys have the form ":name" because the
                // attributes are unqualified.
                var attributes = new HashSet<string>{":indikace",":doklad",":polozka",":diag",":kod_vykonu",":lok_zubu",":mnozstvi",":cena",":kod_lab",":sr_cito",":sr_kod_lek",":sr_mnozstvi",":sr_cena",":sr_nahrady",":cetnost",":icp",":odb",":sr_lokalizace"};
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1264});
                } while (xr.MoveToNextAttribute());
            }
            var o = new auz();
            // Each attribute is optional and kept as the raw string, with no conversion; an absent
            // attribute leaves its property at its default.
            if (xr.MoveToAttribute("indikace", "")) xr.Try(() => o.indikace = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1270);
            if (xr.MoveToAttribute("doklad", "")) xr.Try(() => o.doklad = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1281);
            if (xr.MoveToAttribute("polozka", "")) xr.Try(() => o.polozka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1282);
            if (xr.MoveToAttribute("diag", "")) xr.Try(() => o.diag = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1293);
            if (xr.MoveToAttribute("kod_vykonu", "")) xr.Try(() => o.kod_vykonu = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1294);
            if (xr.MoveToAttribute("lok_zubu", "")) xr.Try(() => o.lok_zubu = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1295);
            if (xr.MoveToAttribute("mnozstvi", "")) xr.Try(() => o.mnozstvi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1296);
            if (xr.MoveToAttribute("cena", "")) xr.Try(() => o.cena = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1297);
            if (xr.MoveToAttribute("kod_lab", "")) xr.Try(() => o.kod_lab = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1298);
            if (xr.MoveToAttribute("sr_cito", "")) xr.Try(() => o.sr_cito = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1299);
            if (xr.MoveToAttribute("sr_kod_lek", "")) xr.Try(() => o.sr_kod_lek = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1300);
            if (xr.MoveToAttribute("sr_mnozstvi", "")) xr.Try(() => o.sr_mnozstvi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1301);
            if (xr.MoveToAttribute("sr_cena", "")) xr.Try(() => o.sr_cena = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1302);
            if (xr.MoveToAttribute("sr_nahrady", "")) xr.Try(() => o.sr_nahrady = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1303);
            if (xr.MoveToAttribute("cetnost", "")) xr.Try(() => o.cetnost = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1304);
            if (xr.MoveToAttribute("icp", "")) xr.Try(() => o.icp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1305);
            if (xr.MoveToAttribute("odb", "")) xr.Try(() => o.odb = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1306);
            if (xr.MoveToAttribute("sr_lokalizace", "")) xr.Try(() => o.sr_lokalizace = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1307);
            // Returns the reader from the last attribute visited to the element, which the
            // IsEmptyElement and Depth checks need.
            xr.MoveToElement();
            if (! xr.IsEmptyElement)
            {
                var __i = xr.Depth;
                // ObjectParsingStart and ObjectParsingEnd bracket the object on both the empty and
                // non-empty paths.
                xr.ObjectParsingStart(o);
                xr.Read();
                // dat_du is tested first, so it must come before pozn in the input.
                if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) o.dat_du = dat_du.Deserialize(xr);
                // pozn is read as element text only when xr.SkipNill() returns false;
                // ReadElementContentAsString also moves the reader past the pozn element.
                if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);
                // For example, in <auz><pozn>x</pozn><dat_du/></auz> the dat_du test fails at
                // pozn, pozn is read, and the reader then stops on dat_du instead of an end tag.
                // It is reported and skipped, because reading stops at the first node back at
                // depth __i, the auz end tag.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1264});
                    while (xr.Read() && xr.Depth != __i);
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes auz's end tag so that au's loop sees the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /** Reads an object from stream. */
        public static  auz Deserialize(Stream sr, string path = null)
        {
            // Returns null only if parsing threw; in that case ThrowExceptionsIfAny throws first,
            // because the caught exception was added.
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                auz o = null;
                try {
                    o = Deserialize(xr);
                    // EOF must be reached after the root element; any following content is
                    // reported.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /** Reads an object from string. */
        public static auz Deserialize(string s)
            => Deserialize(new MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));

        public static auz DeserializeFromFile(string path)
        {
            using (var r = System.IO.File.OpenRead(path))
                return Deserialize(r);
        }

        /// <summary>
        /// Reading the file fully before parsing keeps the file open only during the asynchronous
        /// copy.
        /// </summary>
        public static async Task<auz> DeserializeFromFileAsync(string path)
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
            // Also used by au to decide when its loop over auz children ends.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:auz:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public System.Object __Parent { get; set; }



        public auz CopyTo(auz dest, MappingContext ctx)
        {
            // The same destination reached twice through the context is copied only once.
            if(! ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // dat_du goes through ctx.GetInstance, so one source dat_du shared by several objects
            // maps to a single destination.
            if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance(this.dat_du), ctx); else dest.dat_du = null;
            ctx.AfterCopy(this, dest); return dest; 
        }

        public System.Object Clone()
        {
            // A fresh MappingContext means nothing from earlier copies is reused.
            return CopyTo(new auz(), new MappingContext());
        }

        public auz CopyToAtomic(auz dest)
        {
            // pozn is copied here along with the attributes because it is a plain string, not a
            // child object.
            dest.pozn = this.pozn; dest.indikace = this.indikace; dest.doklad = this.doklad; dest.polozka = this.polozka; dest.diag = this.diag; dest.kod_vykonu = this.kod_vykonu; dest.lok_zubu = this.lok_zubu; dest.mnozstvi = this.mnozstvi; dest.cena = this.cena; dest.kod_lab = this.kod_lab; dest.sr_cito = this.sr_cito; dest.sr_kod_lek = this.sr_kod_lek; dest.sr_mnozstvi = this.sr_mnozstvi; dest.sr_cena = this.sr_cena; dest.sr_nahrady = this.sr_nahrady; dest.cetnost = this.cetnost; dest.icp = this.icp; dest.odb = this.odb; dest.sr_lokalizace = this.sr_lokalizace; return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // With no context given, a new MappingContextBase is used, so no node can be
            // registered yet and the base mapping is always used.
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node { Name = "auz" };
            Node _registered;
            if(ctx.TryGetNode(this, out _registered))
            {
                _n.AddChildrenFromTypeNode(_registered);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        
    }
    
}
