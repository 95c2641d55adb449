/*
 * Two classes, dat_pl and dat_vv, each read and write one XML element that holds text content and
 * an optional unqualified "format" attribute. Their base types do the writing and the node
 * conversion. Every parse overload ends in the XmlReaderEx overload, which records problems on the
 * reader instead of stopping. The Stream overload then hands the collected errors to
 * ThrowExceptionsIfAny. Copying goes through a MappingContext whose DestInstances set keeps a
 * destination from being filled twice. The two classes differ only in the element name they handle
 * and the schema line numbers attached to errors.
 */
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.http___tempuri_org_ds032002
{
    #region element dat_pl http://tempuri.org/ds032002:dat_pl

    /// <summary>
    ///To create a new instance, use a construction 'new dat_pl()', 
    ///to parse instance from a stream, use a method <see cref="dat_pl.Deserialize(System.IO.Stream, string)"/>.
    /// </summary>
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:dat_pl", XsdFile= @"C:\hg\dasta4\ds032002.xsd")]
    public class dat_pl : _dat_plType, INativeSerializable, IValidatable, ICloneable
    {
        /// <summary>
        /// Declared with new, so code that sees the object through its base type reaches the
        /// inherited member, not this property; XmlIgnore and NotMapped keep it out of XML
        /// serialization and data mapping.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:dat_pl:__Parent")]
        [XmlIgnore,NotMapped]
        public new object __Parent { get; set; }

        /// <summary>
        /// Writes only what the base type writes, with no enclosing element; SerializeAsElement
        /// supplies the dat_pl start and end tags around it.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"dat_pl", @"http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must sit on the element's start tag. A wrong name or an unknown attribute is
        /// recorded and parsing goes on, so one call can report several problems.
        /// </summary>
        public static dat_pl Deserialize(XmlReaderEx xr)
        {
            if (!dat_pl.CanDeserialize(xr, @"dat_pl", @"http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException(@"'http://tempuri.org/ds032002:dat_pl'",xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=378});
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace URI, a colon, then local name, so ":format" matches a format
                // attribute in no namespace. Namespace declarations and schema-instance attributes
                // are let through without a check.
                var expected = new HashSet<string>() {":format"};
                do
                {
                    if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI+":"+xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd" , XsdLineNr=378 });
                } while (xr.MoveToNextAttribute());
            }

            var o = new dat_pl();
            // Leaves the reader on the attribute; Try records a failed read against the schema
            // line instead of throwing.
            if (xr.MoveToAttribute(@"format", ""))
                xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 382);

            // Needed because IsEmptyElement is false while the reader is on an attribute, which
            // would send <dat_pl format="x"/> down the non-empty branch.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's own depth, used below to skip forward to its matching end tag
                // after bad content.
                int depth0 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
            
            // Gathers text and CDATA and stops at the first child element or end tag. For
            // <dat_pl>12<b/></dat_pl>, Value becomes "12", the reader stops on <b/>, an error is
            // added, and the loop reads on until it is back at depth0, which is the dat_pl end
            // tag.
            o.Value=xr.ReadContentAsString();
            if (xr.NodeType != XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr) {  XsdPath=@"C:\hg\dasta4\ds032002.xsd" , XsdLineNr=378 });
                while(xr.Read() && xr.Depth != depth0);
            }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, so the caller's reader is left on
            // the next node.
            xr.Read();
            // Closes the ObjectParsingStart call made in either branch.
            xr.ObjectParsingEnd(o);
            return o;
        }


        /// <summary>
        /// The path is only handed to the reader. Exceptions thrown while parsing are caught and
        /// added to the ones already recorded, so ThrowExceptionsIfAny deals with all of them
        /// together.
        /// </summary>
        public static dat_pl Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                dat_pl r=null;
                try
                {
                    r = dat_pl.Deserialize(xr);
                    // After the root element is consumed the reader should be at end of input; any
                    // trailing content is recorded as not fully parsed.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }

        public static dat_pl Deserialize(string s)
        {
            // The text is encoded as UTF-8 before it goes to the stream parser.
            return dat_pl.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static dat_pl DeserializeFromFile(string path)
        {
            using (var s = File.OpenRead(path))
                return dat_pl.Deserialize(s);
        }
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<dat_pl> DeserializeFromFileAsync(string path)
        {
            using (var s = new MemoryStream())
            {

                using (FileStream SourceStream = File.OpenRead(path))
                {
                    await SourceStream.CopyToAsync(s);
                }
                // CopyToAsync leaves the position at the end; without this reset the parser would
                // see no data.
                s.Position = 0;
                return dat_pl.Deserialize(s);
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // The node type is checked too, so an attribute or text node with a matching name is
            // rejected.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }        
        
        public dat_pl CopyTo(dat_pl dest, MappingContext ctx) 
        {
            // If dest was already registered in this context, it is returned as is, which stops
            // repeated or cyclic copying into the same object.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // The context is told about the pair only after the fields have been copied.
            ctx.AfterCopy(this, dest);
            return dest; 
        }        
        
        /// <summary>
        /// A fresh context means nothing is shared with earlier copies; the result holds the same
        /// format and Value strings.
        /// </summary>
        public object Clone() 
        {
            return this.CopyTo(new dat_pl(), new MappingContext());
        }


        /// <summary>
        /// Copies only format and Value. It uses no context, and __Parent is not carried over.
        /// </summary>
        public dat_pl CopyToAtomic(dat_pl dest)
        {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }

        /// <summary>
        /// Without a context a new one is made. If the context already has a node for this object,
        /// that node's children are reused instead of building again; otherwise the base type
        /// builds the node. The name "dat_pl" is set only when no node is passed in.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            _n = _n ?? new Node() { Name = "dat_pl" };
            Node n2;
            if (ctx.TryGetNode(this, out n2))
            {
                _n.AddChildrenFromTypeNode(n2);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
    #endregion element dat_pl http://tempuri.org/ds032002:dat_pl



    #region element dat_vv http://tempuri.org/ds032002:dat_vv

    /// <summary>
    ///To create a new instance, use a construction 'new dat_vv()', 
    ///to parse instance from a stream, use a method <see cref="dat_vv.Deserialize(System.IO.Stream, string)"/>.
    /// </summary>
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:dat_vv", XsdFile= @"C:\hg\dasta4\ds032002.xsd")]
    public class dat_vv : _dat_vvType, INativeSerializable, IValidatable, ICloneable
    {
        [Field(Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:dat_vv:__Parent")]
        [XmlIgnore,NotMapped]
        public new object __Parent { get; set; }

        /// <summary>
        /// Like dat_pl, only base content is written; SerializeAsElement adds the dat_vv tags.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"dat_vv", @"http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Same parsing steps as dat_pl.Deserialize, but matched against the dat_vv element name
        /// and reporting its own schema lines.
        /// </summary>
        public static dat_vv Deserialize(XmlReaderEx xr)
        {
            if (!dat_vv.CanDeserialize(xr, @"dat_vv", @"http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException(@"'http://tempuri.org/ds032002:dat_vv'",xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=423});
            if (xr.MoveToFirstAttribute())
            {
                var expected = new HashSet<string>() {":format"};
                do
                {
                    if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI+":"+xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds032002.xsd" , XsdLineNr=423 });
                } while (xr.MoveToNextAttribute());
            }

            var o = new dat_vv();
            if (xr.MoveToAttribute(@"format", ""))
                xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 427);

            // Returning from the format attribute is required before IsEmptyElement gives a
            // meaningful answer.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int depth0 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
            
            // Child elements end the text early and are flagged below, and the reader skips to
            // this element's end tag.
            o.Value=xr.ReadContentAsString();
            if (xr.NodeType != XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr) {  XsdPath=@"C:\hg\dasta4\ds032002.xsd" , XsdLineNr=423 });
                while(xr.Read() && xr.Depth != depth0);
            }
            }
            else
                xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }


        /// <summary>
        /// Errors thrown here and errors recorded earlier are collected on the reader before
        /// ThrowExceptionsIfAny.
        /// </summary>
        public static dat_vv Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                dat_vv r=null;
                try
                {
                    r = dat_vv.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }

        public static dat_vv Deserialize(string s)
        {
            return dat_vv.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static dat_vv DeserializeFromFile(string path)
        {
            using (var s = File.OpenRead(path))
                return dat_vv.Deserialize(s);
        }
        public static async System.Threading.Tasks.Task<dat_vv> DeserializeFromFileAsync(string path)
        {
            using (var s = new MemoryStream())
            {

                using (FileStream SourceStream = File.OpenRead(path))
                {
                    await SourceStream.CopyToAsync(s);
                }
                // Resets the buffer to its start so the parser reads the copied file from the
                // beginning.
                s.Position = 0;
                return dat_vv.Deserialize(s);
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }        
        
        public dat_vv CopyTo(dat_vv dest, MappingContext ctx) 
        {
            // An already registered destination is returned without copying again.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest; 
        }        
        
        public object Clone() 
        {
            return this.CopyTo(new dat_vv(), new MappingContext());
        }


        public dat_vv CopyToAtomic(dat_vv dest)
        {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }

        /// <summary>
        /// A node already mapped in ctx is reused; otherwise the base type builds one, named
        /// "dat_vv" when none is passed.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            _n = _n ?? new Node() { Name = "dat_vv" };
            Node n2;
            if (ctx.TryGetNode(this, out n2))
            {
                _n.AddChildrenFromTypeNode(n2);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
    #endregion element dat_vv http://tempuri.org/ds032002:dat_vv
}
