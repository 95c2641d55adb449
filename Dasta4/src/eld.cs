/*
 * Binds the root DASTA element "eld" (nine attributes and a list of VETA records) to and from XML,
 * copies it, and converts it to a generic node tree. Deserialization reads through XmlReaderEx and
 * records problems with AddException rather than stopping at the first one. The Stream overload
 * reports everything through ThrowExceptionsIfAny, and the string, file and async file entry
 * points all end up there. CopyTo copies the attributes through CopyToAtomic and then the VETA
 * records, using a MappingContext so each destination object is filled only once.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Dasta4
{
    [DataContract(Name="eld", Namespace="")]
    [Field(NodeUri="eld", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class eld : _eldType, INativeSerializable
    {
        #region Serialization
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Writes the eld start tag, lets Serialize (which adds nothing to the base type) write the
        /// content, then closes the tag.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"eld", @"");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static eld Deserialize(XmlReaderEx xr)
        {
            // A wrong node is only recorded, and parsing still goes on to read attributes from
            // whatever node the reader is on.
            if (!eld.CanDeserialize(xr, @"eld", @""))
            {
                xr.AddException(new UnexpectedNodeException(@"':eld'", xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 94});
            }

            // Keys are namespace URI plus ":" plus local name, so an unqualified attribute such as
            // dat_gen, whose namespace is empty, matches ":dat_gen".
            var expectedAttributes = new HashSet<String>
                                         {
                                             ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"
                                         };

            // Check for unexpected attributes.
            if (xr.MoveToFirstAttribute())
            {
                do
                {
                    // Namespace declarations and xsi attributes are allowed. Each other unknown
                    // attribute adds one exception, and the scan continues.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
                        !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 94});
                    }
                } while (xr.MoveToNextAttribute());
            }

            var result = new eld();

            // Only dat_gen and cas_gen are parsed, as Date and Time. The rest are stored as raw
            // strings, and an absent attribute leaves its property untouched.
            if (xr.MoveToAttribute(@"dat_gen", @"")) xr.Try(() => result.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute(@"cas_gen", @"")) xr.Try(() => result.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute(@"ver_nclp", @"")) xr.Try(() => result.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute(@"ver_ds", @"")) xr.Try(() => result.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute(@"uzivatel", @"")) xr.Try(() => result.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute(@"cis_klic", @"")) xr.Try(() => result.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute(@"e_vsid", @"")) xr.Try(() => result.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute(@"e_vsname", @"")) xr.Try(() => result.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute(@"e_vsverid", @"")) xr.Try(() => result.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);

            // Returns the reader from the attributes to the element, so IsEmptyElement and Depth
            // describe eld itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                // Records the depth of the eld start tag so the recovery loop below can skip ahead
                // to the matching end tag.
                int nodeDepth = xr.Depth;
                xr.ObjectParsingStart(result);
                xr.Read();
                {
                    // When eld has content, VETA always gets a list, which is empty if there are
                    // no VETA children. For <eld/> it is not assigned at all.
                    var list = new System.ComponentModel.BindingList<Dasta4.eldVetaType>();
                    // Stops at the first node that is not a no-namespace VETA element. Ending the
                    // loop depends on eldVetaType.Deserialize moving the reader past each record.
                    while (eldVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        list.Add(eldVetaType.Deserialize(xr));
                    }
                    result.VETA = list;
                }
                // Anything left other than the end tag, such as an unknown child, is reported. The
                // reader then skips forward until it is back at eld's depth.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 94});
                    while (xr.Read() && xr.Depth != nodeDepth);
                }
            }
            else
            {
                // An empty element still gets ObjectParsingStart, so every start is paired with
                // the ObjectParsingEnd below.
                xr.ObjectParsingStart(result);
            }

            // Steps past the end tag or empty element, leaving the caller's reader on the node
            // that follows eld.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }

        public static eld Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                eld result = null;
                try
                {
                    result = Deserialize(xr);
                    // Once the root has been read the reader should be at end of file. Any
                    // trailing content is reported as an incomplete parse.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Exceptions thrown mid-parse join the collected ones, so ThrowExceptionsIfAny
                    // reports them all in one place.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();

                return result;
            }
        }
        
        public static eld Deserialize(string s)
        {
            // The text is encoded as UTF-8 bytes and parsed through the Stream overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static eld DeserializeFromFile(String path)
        {
            using(var fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async Task<eld> DeserializeFromFileAsync(String path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                // Reads the whole file into memory asynchronously and then parses it
                // synchronously. The position is reset because CopyToAsync leaves the stream at
                // its end.
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return eld.Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only element nodes match, and the namespace is compared exactly, so "" means no
            // namespace.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        #region Other
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException for a non-null object of another type, while
            // null passes through.
            return GetActions(ctx, (eld) newVersion);
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, eld newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        #endregion

        /// <summary>
        /// A back-reference to an owning object, kept in _parent with no checks. NotMapped keeps it
        /// out of entity mapping.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri="eld:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }

        private object _parent;
        public new eld CopyTo(eld dest, MappingContext ctx)
        {
            // DestInstances acts as a set. A destination that is already present is returned at
            // once, which stops endless recursion on cycles and repeat copies of shared objects.
            if (!ctx.DestInstances.Add(dest)) return dest;

            this.CopyToAtomic(dest);

            // Each record is copied into the instance returned by ctx.GetInstance. A null or empty
            // source list leaves dest.VETA as it was.
            if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();

            ctx.AfterCopy(this, dest);
            return dest;
        }
        public new object Clone()
        {
            // A fresh context makes this a copy of this tree alone, with no destinations already
            // claimed.
            return this.CopyTo(new eld(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine attribute values. VETA and __Parent are not touched.
        /// </summary>
        public new eld CopyToAtomic(eld dest)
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

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Missing arguments get defaults: a new context and a node named "eld".
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "eld" };

            obvaRel.Xsd.Node node;
            // If the context already holds a node for this object, its children are attached to _n
            // instead of being rebuilt. This covers repeated or cyclic references; otherwise the
            // base type builds the node.
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
