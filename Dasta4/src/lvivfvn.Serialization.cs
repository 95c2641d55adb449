/*
 * Reads and writes the lvivfvn XML element and copies instances of it. Deserialize(XmlReaderEx)
 * checks the element name and its attributes, parses nine attributes into a new object, and then
 * collects the consecutive VETA child elements into a BindingList. Problems are recorded on the
 * reader instead of stopping the parse, and the Stream overload throws them all at once at the
 * end; the string, file and async file overloads all go through that Stream overload.
 * Serialization wraps the base type's output in an lvivfvn element. CopyTo and Clone use a
 * MappingContext so each destination is filled only once, and ToNode reuses a node the context has
 * already recorded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using Atomic = obvaRel.Xsd.AtomicTypes;
using MyList = System.ComponentModel.BindingList<Dasta4.lvivfvnVetaType>;
using System.Runtime.Serialization;

namespace Dasta4
{
    /// <summary>
    /// Struktura pro informace o tisku sestavy
    /// </summary>

    [obvaRel.Util.Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "lvivfvn")]
    [DataContract(Name = "lvivfvn", Namespace = "")]
    public class lvivfvn : _lvivfvnType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lvivfvn>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Adds no output of its own and only emits what the base type writes, so a caller must
        /// already have an element open or use SerializeAsElement instead.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            // The start tag, the content and the end tag must come in this order; the element is
            // written in the empty namespace to match what Deserialize checks for.
            xw.WriteStartElement("lvivfvn", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Struktura pro informace o tisku sestavy
        /// </summary>
        /// <param name="xr">Instance of XmlReader</param>
        /// <returns>Deserialized obect</returns>
        public static lvivfvn Deserialize(XmlReaderEx xr)
        {
            // A wrong element name or namespace is recorded but does not abort the parse, so the
            // attributes and children are still read into a new instance.
            if (!CanDeserialize(xr, "lvivfvn", ""))
            {
                xr.AddException(new UnexpectedNodeException("':lvivfvn'", xr)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                    XsdLineNr = 553
                });
            }

            // Every attribute is visited; namespace declarations and XML Schema instance
            // attributes are skipped, and any other attribute whose key "namespace:localName" is
            // not in the set is reported. Because the expected attributes have no namespace, a key
            // looks like ":dat_gen".
            if (xr.MoveToFirstAttribute())
            {
                HashSet<string> expectedAttributes = new HashSet<string>
                {
                    ":dat_gen",
":cas_gen",
":ver_nclp",
":ver_ds",
":uzivatel",
":cis_klic",
":e_vsid",
":e_vsname",
":e_vsverid",
                };

                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 553
                        });
                    }
                } while (xr.MoveToNextAttribute());
            }

            // Each attribute that is present is parsed inside xr.Try, which records a failure
            // together with its schema location instead of throwing; an absent attribute leaves
            // its field at the default. dat_gen and cas_gen go through the Date and Time parsers,
            // and the others are kept as raw strings.
            lvivfvn o = new lvivfvn();

            // Fields without assigned prefix
          
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = Atomic.Date.Parse(xr.ReadContentAsString())
, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = Atomic.Time.Parse(xr.ReadContentAsString())
, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString()
, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);

            // Moves from the last visited attribute back to the element so that IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Saved so that after an unexpected node the reader can skip forward until it is
                // back at this element's level.
                int depth = xr.Depth;

                xr.ObjectParsingStart(o);

                // Moves past the start tag onto the first child node.
                xr.Read();

                // Field's VETA node(s) deserialization

                       MyList l_VETA = new MyList();
               // Reads only a consecutive run of VETA elements and stops at the first node that is
               // not one; with no VETA children an empty list is still assigned.
               while (lvivfvnVetaType.CanDeserialize(xr, "VETA", ""))
                   {
                       l_VETA.Add(lvivfvnVetaType.Deserialize(xr));
                   }

                   o.VETA = l_VETA;
                   
                    

                // After the VETA run the reader should sit on this element's end tag; anything
                // else is reported, and the loop reads until Depth equals the saved depth again,
                // which is this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr = 553
                    });

                    while (xr.Read() && xr.Depth != depth);
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Consumes the end tag, or the empty element itself, so the caller's reader is left on
            // the following node; ObjectParsingStart has been called in both branches, and this is
            // paired with ObjectParsingEnd.
            xr.Read();

            xr.ObjectParsingEnd(o);

            return o;
        }

        public static lvivfvn Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                lvivfvn o = null;
                try
                {
                    o = Deserialize(xr);

                    // After the root element the reader should be at the end of input; any
                    // trailing content is recorded as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Exceptions thrown while parsing join the same list as the validation
                    // problems; o stays null if Deserialize threw.
                    xr.AddException(ex);
                }
                // Throws if anything was recorded, so a partly parsed object is returned only when
                // the list is empty.
                xr.ThrowExceptionsIfAny();

                return o;
            }
        }

        public static lvivfvn Deserialize(string s)
        {
            // Encodes the string as UTF-8 bytes and parses it with no source path.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// Deserialize instance from the file.
        /// </summary>
        /// <param name="path">Path to the file to deserialize</param>
        /// <returns>Instance of deserialized object</returns>
        public static lvivfvn DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
                return Deserialize(fs, null);
        }

        /// <summary>
        /// Deserialize instance from the file.
        /// </summary>
        /// <param name="path">Path to the file to deserialize</param>
        /// <returns>Instance of deserialized object</returns>
        public static async Task<lvivfvn> DeserializeFromFileAsync(string path)
        {
            // Reads the whole file asynchronously into memory and then parses it synchronously
            // from the buffer.
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the position at the end, so it is rewound before reading.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

        /// <summary>
        /// Check the name and ns of the current node
        /// </summary>
        /// <param name="xr">Instance of XmlReader</param>
        /// <param name="localName">Local name to check</param>
        /// <param name="ns">Namespace to check</param>
        /// <returns>True if current node can be deserialized into this instance.</returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Also requires the node type to be Element, so an end tag with the same name does not
            // match.
            return xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException when newVersion is of another type.
            return GetActions(ctx, (lvivfvn)newVersion);
        }
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lvivfvn newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        
        /// <summary>
        /// Backing store for __Parent; it is not copied by CopyTo or CopyToAtomic.
        /// </summary>
        object __Parent_field;

        /// <summary>
        /// Parent object.
        ///
        /// Reference to the parent of this instance. Root instance has parent set to null.
        /// 
        /// </summary>
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [DataMember(Name="__Parent")]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "lvivfvn:__Parent")]
        public object __Parent { get { return __Parent_field; } set { __Parent_field = value; } }

    public lvivfvn CopyTo(lvivfvn dest, MappingContext ctx)
        {
            // Add returns false when dest was already filled during this copy, so a shared or
            // cyclic reference returns at once instead of being copied again.
            if (!ctx.DestInstances.Add(dest))
                return dest;

            // Copy of atomic fields

            CopyToAtomic(dest);

            // Each VETA item is copied into the instance the context supplies for it, so the same
            // source item maps to a single destination; a null or empty VETA leaves dest.VETA
            // unchanged.
            if (VETA != null && VETA.Any())
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();

            ctx.AfterCopy(this, dest);

            return dest;
        }

        public object Clone()
        {
            // A fresh context means the clone shares no destination instances with earlier copies.
            return CopyTo(new lvivfvn(), new MappingContext());
        }

        /// <summary>
        /// Deep copy to the dest instance
        /// </summary>
        /// <param name="dest">Destination instance of same type</param>
        /// <returns>
        /// Instance of dest
        /// </returns>
        public lvivfvn CopyToAtomic(lvivfvn dest)
        {
            // Only the attribute fields are assigned here; VETA and __Parent are not touched.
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

        /// <summary>
        /// Return a XML node tree representing the content of this instance.
        /// </summary>
        /// <param name="_n">Node where rules are being added</param>
        /// <returns>The node</returns>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a caller's context, a new one is created for this call only, so no earlier
            // nodes are found.
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node() { Name = "lvivfvn" };

            obvaRel.Xsd.Node n2;
            // If the context already holds a node for this instance, its children are added to _n
            // and the base type is not asked to build them again.
            if (ctx.TryGetNode(this, out n2))
            {
                _n.AddChildrenFromTypeNode(n2);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
