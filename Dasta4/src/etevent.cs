/*
 * Maps the "etevent" XML element to an object and back. SerializeAsElement wraps the base
 * serializer's output in an etevent element. The Deserialize overloads read nine known attributes
 * and any nested VETA records into a new instance, recording problems on the XmlReaderEx and
 * carrying on instead of stopping at the first. The stream, string and file overloads all funnel
 * into the XmlReaderEx overload and call ThrowExceptionsIfAny once at the end. CopyTo and Clone
 * build deep copies through a MappingContext that tracks destinations already filled, and ToNode
 * reuses a node the context already holds for this instance.
 */
#pragma warning disable CS0108, IDE1006

namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;
    using Date = obvaRel.Xsd.AtomicTypes.Date;

    [FieldAttribute(NodeUri = "etevent", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContract(Name = "etevent", Namespace = "")]
    public class etevent : _eteventType, INativeSerializable, IVersioned<etevent>, IVersioned, ICloneable
    {
        /// <summary>
        /// Backing store for __Parent; in this class it is read and written only through that
        /// property.
        /// </summary>
        object parent;
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }


        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("etevent","");
            this.Serialize(xw);
            xw.WriteEndElement();

        }

        /// <summary>
        /// Expects the reader on the etevent start tag. A wrong name is recorded but parsing
        /// continues. Attribute keys are built as namespace + ":" + local name, so an
        /// empty-namespace dat_gen becomes ":dat_gen". Any attribute outside the xmlns and xsi
        /// namespaces and not among the nine known keys is reported once.
        /// </summary>
        public static new etevent Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "etevent", ""))
            {
                xr.AddException(
                    new UnexpectedNodeException("':etevent'", xr){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 175});
            }
            if(xr.MoveToFirstAttribute())
            {
                do
                {
                    if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !(new HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" }).Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 175});
                    }
                } while (xr.MoveToNextAttribute());
            }
            var __o = new etevent();
            // Each known attribute is parsed inside xr.Try, which receives the schema path and
            // line for that attribute.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => __o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => __o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => __o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => __o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => __o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => __o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => __o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => __o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => __o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            // Returns the reader from the attributes to the element so IsEmptyElement and Read act
            // on the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Saved so the recovery loop below can skip forward to this element's end tag.
                int __initialDepth = xr.Depth;
                xr.ObjectParsingStart(__o);
                xr.Read();

                {
                    // Consumes consecutive VETA elements in the empty namespace. The list is
                    // assigned even when no VETA is found, so VETA ends up an empty list rather
                    // than null for a non-empty element.
                    var __l = new BindingList<eteventVetaType>();
                    while (eteventVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        __l.Add(eteventVetaType.Deserialize(xr));
                    }
                    __o.VETA = __l;
                }

                // After the VETA run only the end tag is expected. Anything else is reported, and
                // the reader skips until its depth matches the start tag's depth again.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    xr.AddException(
                        new UnexpectedNodeException(xr){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 175});
                    while (xr.Read() && !(xr.Depth == __initialDepth)) ;
                }
            }
            else
            {
                // Called here too so every parsed object gets a matching Start and End call.
                xr.ObjectParsingStart(__o);
            }
            // Steps past the end tag or empty element, leaving the reader on the next node, which
            // loops such as the VETA loop rely on.
            xr.Read();
            xr.ObjectParsingEnd(__o);
            return __o;
        }

        /// <summary>
        /// Stops at no failure: leftover content after the root (reader not at EOF) and any thrown
        /// exception are both added to the reader. All are raised together by ThrowExceptionsIfAny.
        /// If parsing threw, res stays null.
        /// </summary>
        public static new etevent Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                etevent res = null;
                try
                {
                    res = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exc)
                {
                    xr.AddException(exc);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static new etevent Deserialize(string s)
        {
            return etevent.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }



        public static new etevent DeserializeFromFile(string path)
        {

            using (var sr = System.IO.File.OpenRead(path))
            {
                return etevent.Deserialize(sr, null);
            }

        }

        /// <summary>
        /// Copies the whole file into memory asynchronously, then parses synchronously. Position is
        /// reset to 0 because CopyToAsync leaves the stream at its end.
        /// </summary>
        public static new async System.Threading.Tasks.Task<etevent> DeserializeFromFileAsync(string path)
        {

            using (var ms = new System.IO.MemoryStream())
            using (var sr = System.IO.File.OpenRead(path))
            {
                await sr.CopyToAsync(ms);
                ms.Position = 0;
                return etevent.Deserialize(ms, null);
            }

        }

        /// <summary>
        /// Matches only a start element with both the given local name and namespace.
        /// </summary>
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object that is not an etevent.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Object newVersion)
        {
            return GetActions(ctx, (etevent)newVersion);
        }

        public List<https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, etevent newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        [DataMember(Name = "__Parent")]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "etevent:__Parent")]
        [NotMapped]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        public object __Parent { get => parent; set => parent = value; }
        /// <summary>
        /// If dest is already in DestInstances, it was reached earlier in this copy and is returned
        /// as is, which stops cycles and repeated copying. VETA is replaced only when the source
        /// has records. Otherwise dest keeps its existing VETA.
        /// </summary>
        public etevent CopyTo(etevent dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
            {
                return dest;
            }

            this.CopyToAtomic(dest);

            if (this.VETA != null && this.VETA.Any()) dest.VETA = (from o in this.VETA select o.CopyTo(ctx.GetInstance<eteventVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);

            return dest;
        }
        public object Clone()
        {
		    // A fresh MappingContext makes each clone independent of earlier copies.
		    return this.CopyTo(new etevent(), new MappingContext());
        }
        /// <summary>
        /// Assigns the nine attribute values directly and leaves VETA untouched.
        /// </summary>
        public etevent CopyToAtomic(etevent dest)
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
		 /// Supplies a default context and an "etevent" node when none is given. If the context
		 /// already has a node for this instance, that node's children are added to _n instead of
		 /// mapping the object again.
		 /// </summary>
		 public override Node ToNode(Node _n = null, INodeMap ctx = null)
		 {
		 if (ctx == null)
		 {
		    ctx = new MappingContextBase();
		 }  
		 if (_n == null)
            {
                _n = new Node { Name = "etevent" };
        }
		Node n2;
		if(ctx.TryGetNode(this, out n2))
		{
		   _n.AddChildrenFromTypeNode(n2);  
		   return _n;
		}
		 return base.ToNode(_n, ctx);
        }
    }
}
