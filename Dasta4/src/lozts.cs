/*
 * Reads and writes the lozts XML element, and copies and maps its instances.
 * Deserialize(XmlReaderEx) checks the element name and its attributes and records each problem on
 * the reader with AddException instead of stopping. It then reads the known attributes and
 * collects the consecutive VETA children into a BindingList. The stream, string and file overloads
 * all pass through Deserialize(Stream), which checks that the whole input was read and then calls
 * ThrowExceptionsIfAny, so problems are reported together at the end. CopyTo copies attribute
 * values through CopyToAtomic and VETA items through the MappingContext, and ToNode reuses a node
 * the context already holds before falling back to the base mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4
{
    #region DATA CONTRACT TYPE
    [DataContract(Name = @"lozts", Namespace = @"")]
    [obvaRel.Util.Field(NodeUri = "lozts", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class lozts : _loztsType, INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lozts>
    {
		public override void Serialize(XmlWriter xw) { base.Serialize(xw); }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // Writes an unnamespaced lozts element around the content that Serialize produces, and
            // Serialize itself defers entirely to the base type.
            xw.WriteStartElement(@"lozts", @"");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static new lozts Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // A mismatched element is only recorded, and parsing carries on from the current node.
            if(!CanDeserialize(xr, @"lozts", @"")) xr.AddException(new UnexpectedNodeException("':lozts'", xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 526});
            if (xr.MoveToFirstAttribute())
            {
                // Keys are the namespace URI, then ":", then the local name. These attributes have
                // an empty namespace, so dat_gen is checked as ":dat_gen".
                var allowedAttributes = new HashSet<string>
                    {
                         ":dat_gen"
                        ,":cas_gen"
                        ,":ver_nclp"
                        ,":ver_ds"
                        ,":uzivatel"
                        ,":cis_klic"
                        ,":e_vsid"
                        ,":e_vsname"
                        ,":e_vsverid"
                    };
                do
                {
                    // Namespace declarations and xsi attributes are skipped, and any other
                    // attribute not in the set is recorded as unexpected without stopping the
                    // loop.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) { xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 526});}
                } while (xr.MoveToNextAttribute());
            }
            var _n = new lozts();
            // Each known attribute is optional. When it is present, its text is parsed inside
            // xr.Try, tagged with its own schema line number.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => _n.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => _n.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => _n.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => _n.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => _n.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => _n.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => _n.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => _n.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => _n.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            // Returns from the attributes to the element, so that IsEmptyElement and Depth refer
            // to lozts itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is kept so that, on unexpected content, the loop below reads
                // forward until the reader is back at this depth, which is the closing tag.
                var d = xr.Depth;
                xr.ObjectParsingStart(_n);
                // Moves onto the first child. The loop then takes VETA elements while they come
                // next and stops at the first node of any other kind.
                xr.Read();
                var tmpVETA = new System.ComponentModel.BindingList<loztsVetaType>();
                while (loztsVetaType.CanDeserialize(xr, @"VETA", @""))
                {
                    tmpVETA.Add(loztsVetaType.Deserialize(xr));
                }
                // VETA is assigned even when no children matched, so a non-empty element without
                // VETA gets an empty list rather than null.
                _n.VETA = tmpVETA;
                if(xr.NodeType != XmlNodeType.EndElement) { 
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 526});
                    while(xr.Read() && (xr.Depth != d));
                }
            }
            else xr.ObjectParsingStart(_n);
            // Consumes the end tag, or the empty element itself, so the caller's reader is left
            // just after lozts.
            xr.Read();
            xr.ObjectParsingEnd(_n);
            return _n;
        }

        public static lozts Deserialize(System.IO.Stream sr, string path = null)
        {
            using(var xr = XmlReaderEx.Create(sr, null, path))
            {
                lozts _n = null;
                try
                {
                    _n = Deserialize(xr);
                    // Content left after the root element, such as a second root element, is
                    // recorded as not fully parsed.
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Thrown exceptions join the recorded ones, so ThrowExceptionsIfAny reports
                    // both kinds together before _n is returned.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return _n;
            }
        }

        public static new lozts Deserialize(string s)
        {
            // The string is encoded as UTF-8 before being parsed as a stream.
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }

        public static lozts DeserializeFromFile(string path)
        {
            using(var sr = System.IO.File.OpenRead(path))
            {
                return Deserialize(sr, null);
            }
        }

        public static async Task<lozts> DeserializeFromFileAsync(string path)
        {
            // The file is copied into memory asynchronously and then parsed synchronously from
            // position zero.
            using(var sr1 = new System.IO.MemoryStream())
            {
                using(var sr = System.IO.File.OpenRead(path))
                {
                    await sr.CopyToAsync(sr1);
                }
                sr1.Position = 0;
                return Deserialize(sr1);
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Tests only the current node and does not move the reader.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        #region IActions
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
        {
            // Casts the untyped version, so an argument that is not a lozts throws
            // InvalidCastException.
            return GetActions(ctx, (lozts) newVersion);
        }

        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, lozts newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

		#endregion

        [System.Xml.Serialization.XmlIgnore]
        [DataMember(Name = @"__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = @"__Parent")]
        [obvaRel.Util.Field(NodeUri = "lozts:__Parent", Optional = false, Required = true)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public Object __Parent { get; set; }

        public lozts CopyTo(lozts dest, MappingContext ctx)
        {
            //requires context
            if(!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            
            // Each item is copied into the instance the context returns for it, so an item reached
            // twice maps to one destination. A null or empty list leaves dest.VETA unchanged.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<loztsVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest); return dest;
        }

        public Object Clone()
        {
            // Each clone uses a fresh context, so no instances are shared with earlier copies.
            return this.CopyTo(new lozts(), new MappingContext());
        }

        /// <summary>
        /// Copies only the attribute values and leaves VETA to CopyTo.
        /// </summary>
        public lozts CopyToAtomic(lozts dest)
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
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node{Name = "lozts"};
            // If this object is already mapped, that node's children are added to _n instead of
            // mapping this object again.
            if(ctx.TryGetNode(this, out var o)){ _n.AddChildrenFromTypeNode(o); return _n; } else
            return base.ToNode(_n, ctx);
        }
    }
    #endregion
}
