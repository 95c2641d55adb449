/*
 * Reads and writes the root element "nrv" of the urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv namespace as
 * XML, copies it, and turns it into a Node tree. The string and file overloads of Deserialize
 * reach the stream overload, which calls the XmlReaderEx overload. Problems found while reading
 * are added to the reader with AddException instead of stopping the parse, and the stream overload
 * raises them at the end. CopyTo and Clone use a MappingContext that tracks destinations already
 * filled, so an object reached twice is copied only once.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Threading.Tasks;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv
{
    ///<summary>
    ///<para>Kořenový element dokumentu</para>
    ///</summary>
    [DataContract(Name = @"nrv", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv"), Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd")]
    public class nrv : nrvType, INativeSerializable, IVersioned<nrv>
    {
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw)
        {
            // Serialize on its own writes only what the base type writes, so this method adds the
            // element's start and end tags around that output.
            xw.WriteStartElement(@"nrv", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            Serialize(xw);
            xw.WriteEndElement();
        }
        ///<summary>
        ///<para>Kořenový element dokumentu</para>
        ///</summary>
        public static new nrv Deserialize(XmlReaderEx xr)
        {
            // A node with the wrong name is recorded rather than thrown, and parsing still goes on
            // to build an nrv.
            if (!CanDeserialize(xr, @"nrv", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) { 
                xr.AddException(new UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrv'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 5 });
            }
            // Keys are the namespace URI, a colon and the local name. These four attributes have
            // no namespace, so each key starts with the colon.
            var setAttributes = new HashSet<string>{@":vico", @":vpcz", @":vpcpd", @":vodd"};
            if (xr.MoveToFirstAttribute())
            {
                do
                {
                    // Namespace declarations and xsi attributes are skipped. Any other attribute
                    // not in the set is recorded as unexpected; for example, an attribute foo
                    // gives the key ":foo".
                    if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !setAttributes.Contains(xr.NamespaceURI + @":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 5 });
                }
                while (xr.MoveToNextAttribute());
            }
            var o = new nrv();
            // Each read runs through Try with its schema line, so a failure is recorded with that
            // location. An absent attribute leaves its property unset.
            if (xr.MoveToAttribute(@"vico", @"")) xr.Try(() => o.vico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 11);
            if (xr.MoveToAttribute(@"vpcz", @"")) xr.Try(() => o.vpcz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 16);
            if (xr.MoveToAttribute(@"vpcpd", @"")) xr.Try(() => o.vpcpd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 21);
            if (xr.MoveToAttribute(@"vodd", @"")) xr.Try(() => o.vodd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", 26);
            // Returns the reader from the attributes to the element itself, so that IsEmptyElement
            // and Depth describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth is saved so that, if leftover content is found, the reader can skip
                // forward to this element's end tag at the same depth.
                var curDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                {
                    // Consecutive nrvv children are read while the current node is an nrvv
                    // element. The property is set even when there are none, and then it holds an
                    // empty list.
                    var part = new BindingList<nrvvType>();
                    while (nrvvType.CanDeserialize(xr, @"nrvv", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv"))
                    {
                        part.Add(nrvvType.Deserialize(xr));
                    }
                    o.nrvv = part;
                }
                // After the children, anything other than this element's end tag is recorded and
                // skipped.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 5 });
                    while (xr.Read() && xr.Depth != curDepth);
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag or the empty element, so the caller continues at the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static new nrv Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                nrv result = null;
                try
                {
                    result = nrv.Deserialize(xr);
                    // Once the root has been read, the reader should be at the end of the input,
                    // so any trailing content is recorded.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception e)
                {
                    // Exceptions thrown during parsing join the ones already recorded, and
                    // ThrowExceptionsIfAny checks all of them before the result is returned.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }
        public static new nrv Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        public static new nrv DeserializeFromFile(string path)
        {
            using (var readStream = File.OpenRead(path))
                return Deserialize(readStream, null);
        }
        public static new async Task<nrv> DeserializeFromFileAsync(string path)
        {
            using (var memoryStream = new MemoryStream())
            using (var readStream = File.OpenRead(path))
            {
                // The file is copied into memory asynchronously and then parsed synchronously. The
                // position must be reset to 0 because the copy leaves it at the end of the stream.
                await readStream.CopyToAsync(memoryStream).ConfigureAwait(false);
                memoryStream.Position = 0;
                return Deserialize(memoryStream, null);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws if newVersion is not an nrv. A null value passes through the cast.
            return GetActions(ctx, (nrv)newVersion);
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, nrv newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrv:__Parent")]
        [DataMember(Name = @"__Parent")]
        [XmlElement(ElementName = @"__Parent")]
        [NotMapped]
        public object __Parent { get; set; }
        public new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrv CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrv dest, MappingContext ctx)
        {
            // HashSet.Add returns false when dest was already filled in this context, and
            // returning early here stops cycles and repeated copying.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            // Each child is copied into the instance that ctx supplies for it. A null or empty
            // nrvv leaves dest's list as it was.
            if (nrvv != null && nrvv.Any()) dest.nrvv = nrvv.Select(o => o.CopyTo(ctx.GetInstance<nrvvType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public new object Clone()
        {
            // A new context means the clone shares no tracked instances with any other copy.
            return CopyTo(new nrv(), new MappingContext());
        }
        public new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrv CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrv dest)
        {
            dest.vico = vico;
            dest.vpcz = vpcz;
            dest.vpcpd = vpcpd;
            dest.vodd = vodd;
            return dest;
        }
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = @"nrv" };
            // If ctx already holds a node for this object, that node's children are attached
            // instead of being built again.
            if (ctx.TryGetNode(this, out Node tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            else
            {
                return base.ToNode(_n, ctx);
            }
        }
    }
    #pragma warning restore 1591
}
