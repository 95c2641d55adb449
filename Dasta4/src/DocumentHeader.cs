/*
 * Reads and writes the 'lozdg' XML element as a DocumentHeader object, and also copies, clones and
 * converts it to a Node tree. The reader-based Deserialize checks the element name and reports
 * unknown attributes. It then reads nine known attributes into typed properties and a run of VETA
 * children into a BindingList. The stream, string and file overloads all route into it and throw
 * whatever problems the reader collected. Parse problems are recorded on the XmlReaderEx instead
 * of being thrown at once, so a single pass can gather several of them.
 */
#pragma warning disable 1591

using System.Linq;
using obvaRel.Util;

namespace Dasta4
{
    
    
    /// <summary>
    /// XSD element ':lozdg'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="lozdg", Namespace="")]
    [global::obvaRel.Util.FieldAttribute(NodeUri="lozdg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class DocumentHeader : _lozdgType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<DocumentHeader>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
        /// <summary>
        /// Adds nothing of its own: the body comes entirely from the base type, and no element tag
        /// is written here, which is why SerializeAsElement wraps this call.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Wraps the body in a 'lozdg' start and end tag with the empty namespace, for callers that
        /// have not already opened the element.
        /// </summary>
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("lozdg", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the
        /// element. A wrong element name is only recorded, not fatal, so parsing goes on and the
        /// problem surfaces later through the reader's collected exceptions.
        /// </summary>
        public static global::Dasta4.DocumentHeader Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "lozdg", ""))
            {
                var ex = new global::obvaRel.Xsd.UnexpectedNodeException("':lozdg'", xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=454}; xr.AddException(ex);
            }
            // Visits every attribute once to flag unknown ones. Each known attribute is keyed as
            // namespace plus ':' plus local name, so these namespace-less keys start with ':'. For
            // example, an attribute foo with no namespace gives ':foo', which is not in the set,
            // so an UnexpectedAttributeException is added. Namespace declarations and xsi
            // attributes are always allowed.
            if (xr.MoveToFirstAttribute())
                for(var unparsedNamespaces = new global::System.Collections.Generic.HashSet<string>{":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};;)
                {
                    if(
                            xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                            xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                            !unparsedNamespaces.Contains(xr.NamespaceURI + ":" + xr.LocalName)
                    )
                        {var ex = new global::obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=454}; xr.AddException(ex);}
                    // The for loop has no condition, so this is its only exit: it stops once no
                    // further attribute exists.
                    if (!xr.MoveToNextAttribute())
                        break;
                }
            var o = new global::Dasta4.DocumentHeader();
            // Each known attribute is found by name and parsed inside xr.Try, so a bad value such
            // as an unparsable date is recorded, the property keeps its default, and the remaining
            // attributes still load.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns from the attributes to the element node, where IsEmptyElement is meaningful.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the element itself, used below to skip ahead to its own end tag after
                // unexpected content.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node.
                xr.Read();
                // Collects consecutive VETA children, stopping at the first node that is not a
                // VETA element. In this branch VETA is always assigned a list, which is empty when
                // there are no VETA children.
                var VETA_ = new global::System.ComponentModel.BindingList<global::Dasta4.lozdgVetaType>();
                while (global::Dasta4.lozdgVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    VETA_.Add(global::Dasta4.lozdgVetaType.Deserialize(xr));
                }
                o.VETA = VETA_;
                // Anything other than the end tag after the VETA run is reported once and then
                // skipped by reading until the reader is back at the element's depth, which is its
                // end tag.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                {
                    var ex = new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=454}; xr.AddException(ex);
                    while (xr.Read() && xr.Depth != depth)
                        ;
                }
            }
            else
            {
                // An empty element has no children, so VETA is not assigned here, but
                // ObjectParsingStart still runs to pair with the ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element itself, so the caller continues at the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Top-level entry. Content left in the stream after the element is reported as not fully
        /// parsed, and a thrown exception is added to the same list. ThrowExceptionsIfAny then runs
        /// once, so every recorded problem is raised together.
        /// </summary>
        public static global::Dasta4.DocumentHeader Deserialize(global::System.IO.Stream sr, string path = null)
        {
            using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                global::Dasta4.DocumentHeader o = null;
                try
                {
                    o = Deserialize(xr);
                    if(!xr.EOF)
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (global::System.Exception exception)
                {
                    xr.AddException(exception);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static global::Dasta4.DocumentHeader Deserialize(string s)
        {
            // Encodes the string as UTF-8 bytes and parses them through the stream overload.
            return global::Dasta4.DocumentHeader.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static global::Dasta4.DocumentHeader DeserializeFromFile(string path)
        {
            using (var stream = global::System.IO.File.OpenRead(path))
            {
                return global::Dasta4.DocumentHeader.Deserialize(stream);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<global::Dasta4.DocumentHeader> DeserializeFromFileAsync(string path)
        {
            global::Dasta4.DocumentHeader r;
            using (var ms = new global::System.IO.MemoryStream())
            {
                using (var fs = global::System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }
                // Rewinds to the start, since the copy left the position at the end of the buffer.
                ms.Position = 0;
                r = global::Dasta4.DocumentHeader.Deserialize(ms);
            }
            return r;
        }

        /// <summary>
        /// Matches only element nodes whose name and namespace both equal the given ones.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// Untyped entry: a non-null newVersion of another type throws InvalidCastException at the
        /// cast.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (global::Dasta4.DocumentHeader)newVersion);
        }
        
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::Dasta4.DocumentHeader newVersion)
        {
            // The list of actions comes entirely from the base type.
            return base.GetActions(ctx, (global::Dasta4._lozdgType)newVersion);
        }
        
        /// <summary>
        /// Back-reference to a containing object. XML serialization ignores it, and CopyTo and
        /// CopyToAtomic do not copy it.
        /// </summary>
        object _Parent;
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="lozdg:__Parent")]
        public object __Parent
        {
            get
            {
                return this._Parent;
            }
            set
            {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// If DestInstances already holds dest, it is returned untouched, which stops repeated or
        /// cyclic copying. Otherwise the attribute values are copied, and each VETA item is copied
        /// into the instance ctx supplies for it. A null or empty VETA leaves dest.VETA unchanged.
        /// </summary>
        public global::Dasta4.DocumentHeader CopyTo(global::Dasta4.DocumentHeader dest, global::obvaRel.Util.MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            if (this.VETA != null && this.VETA.Any())
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<global::Dasta4.lozdgVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh MappingContext for each call, so one clone never reuses instances from
        /// another mapping.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new global::Dasta4.DocumentHeader(), new global::obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Copies only the nine attribute values, not VETA or __Parent, so dest shares no lists
        /// with this object.
        /// </summary>
        public global::Dasta4.DocumentHeader CopyToAtomic(global::Dasta4.DocumentHeader dest)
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

        /// <summary>
        /// If ctx already maps this object to a node, that node's children are added to _n and the
        /// base is skipped, so an object reached twice is not walked again.
        /// </summary>
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new global::obvaRel.Xsd.Node { Name = "lozdg" };
            if (ctx.TryGetNode(this, out var self))
            {
                _n.AddChildrenFromTypeNode(self);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
