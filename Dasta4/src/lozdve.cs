/*
 * Reads and writes the "lozdve" XML element, which holds a run of VETA records plus nine
 * attributes, and also copies it or maps it to a tree node. Deserialize(XmlReaderEx) checks the
 * element name and its attribute set, fills the attributes, then reads the VETA children that
 * follow in a row. The Stream, string and file overloads wrap it, check that the whole input was
 * used, and raise the errors collected on the reader at the end. Problems are recorded with
 * AddException rather than thrown at once, so one pass can report several of them. CopyTo and
 * Clone copy through a MappingContext that copies each destination only once.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4
{
    
    
    /// <summary>
    ///Seznam ve vlastnictví.
    ///Proměnná lozdve_* má vazbu na vytvořený XML prvek "lozdve".
    ///</summary>
    [Field(NodeUri="lozdve", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContractAttribute(Name="lozdve", Namespace="")]
    public class lozdve : _lozdveType, INativeSerializable, IValidatable, IVersioned<lozdve>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        #region Serializace
        
        /// <summary>
        /// Adds nothing of its own; the enclosing element tag is written by SerializeAsElement.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // The element is opened in the empty namespace first so that whatever Serialize writes
            // ends up inside it.
            xw.WriteStartElement("lozdve", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        #endregion
        
        #region DeserializaceLoad
        
        public static lozdve Deserialize(XmlReaderEx xr)
        {
            // A wrong node is only recorded; parsing still goes on and an object is still
            // returned.
            if(!CanDeserialize(xr, "lozdve", ""))
            {
                xr.AddException(new UnexpectedNodeException("':lozdve'", xr) { XsdPath= "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 508 });
            }
            //zpracování atributů
            if(xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name, so an unprefixed attribute such as
                // dat_gen is matched as ":dat_gen"; an attribute foo gives ":foo", which is not in
                // the set and is recorded.
                var allowedAttributes = new HashSet<string>() { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
                do
                {
                    // Namespace declarations and xsi attributes are let through without being in
                    // the set.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 508 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            var obj = new lozdve();
            // Each attribute that is present is read inside xr.Try along with its schema location;
            // an absent attribute leaves the field as it was.
            if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => obj.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => obj.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => obj.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => obj.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => obj.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => obj.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => obj.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => obj.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => obj.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            
            // Returns from the attribute to the element node, so IsEmptyElement and Depth describe
            // lozdve itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                // Depth of the lozdve start tag, used below to skip forward to its end tag.
                var initialDepth = xr.Depth;
                //pokud je element prázdný, tak se tady přeskakuje načítání dětí, proto je to uvnitř podmínky a else větev je ta před načítáním dětí
                xr.ObjectParsingStart(obj);
                // Moves onto the first child node.
                xr.Read();
                //zpracování dětí
                var list_VETA = new BindingList<lozdveVetaType>();
                // Only a leading, unbroken run of VETA elements is collected; each call moves the
                // reader past one VETA. With no VETA children an empty list is still assigned.
                while(lozdveVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    list_VETA.Add(lozdveVetaType.Deserialize(xr));
                }
                obj.VETA = list_VETA;
                
                
                // Any node other than the closing tag after the VETA run is recorded, and the
                // reader skips ahead until it is back at the starting depth, which is the end tag.
                if(xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 508 });
                    while(xr.Read() && xr.Depth != initialDepth) { };
                }
            }
            else
            {
                // For <lozdve/> there are no children to read and VETA is not assigned here.
                xr.ObjectParsingStart(obj);
            }
            
            // Steps past the end tag or the empty element, leaving the reader on whatever follows
            // lozdve.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        
        public static lozdve Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                lozdve obj = null;
                try
                {
                    obj = Deserialize(xr);
                    // Content left after the root element is recorded as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                // Errors recorded during parsing, including any exception caught above, are
                // handled together here before obj is returned.
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }

        public static lozdve Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes, and those bytes are what the parser reads.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static lozdve DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        public static async System.Threading.Tasks.Task<lozdve> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    // Only the file read is asynchronous; parsing the buffered copy runs
                    // synchronously.
                    await fs.CopyToAsync(ms);
                }
                // Rewinds the buffer after copying, otherwise the parser would start at its end.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        } 
        #endregion

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only an element node with that exact name and namespace matches; text, end tags or
            // other names return false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        #region IProcessActions
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws if newVersion is some other type; null passes through as null.
            return GetActions(ctx, (lozdve)newVersion);
        }
        
        public new List<DocumentAction> GetActions(ActionsContext ctx, lozdve newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        #endregion
            

        #region IMapParent
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="lozdve:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [NotMapped]
        public object __Parent { get; set; }
        #endregion

        #region Copy
        /// <summary>
        /// Macro, které vzniklo převodem objektu do csharp kódu pomocí ObjectToCSharpCode.
        /// </summary>
        public lozdve CopyTo(lozdve dest, MappingContext ctx)
        {
            // If dest was already copied into in this context, it is returned unchanged; this
            // stops repeated work and endless recursion when objects are shared or form a cycle.
            if(!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);

                    // A null or empty VETA leaves dest.VETA untouched; otherwise each item gets
                    // its destination from ctx.GetInstance before being copied.
                    if(VETA != null && VETA.Any())
            dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lozdveVetaType>(o), ctx)).ToBindingList();

            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Vytvoří a vrátí klon mě (=celá hierarchie objektů pod a včetně mne bude zkopírována)
        /// </summary>
        public object Clone()
        {
            // A new context, so no destinations from earlier copies are reused.
            return CopyTo(new lozdve(), new MappingContext());
        }
        /// <summary>
        /// Macro, které vzniklo převodem objektu do csharp kódu pomocí ObjectToCSharpCode. Kopíruje pouze atributy a elementy,
        /// které mají nasatven atribut VisualClass.Atomic = true. U položek collection je prázdná metoda.
        /// </summary>
        public lozdve CopyToAtomic(lozdve dest)
        {
            // Only the nine scalar attributes are copied; the VETA list is handled by CopyTo.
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
        #endregion

        #region ITree
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without arguments, a fresh context and a node named "lozdve" are used.
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node() { Name = "lozdve" };
            Node n;
            // If the context already holds a node for this object, that node's children are added
            // to _n instead of building them again through the base type.
            if(ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        #endregion     
    }
}
