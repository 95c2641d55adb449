/*
 * Defines two XML-bound types, SegmentInfo and SegmentsMapping. They read themselves from XML
 * readers, streams, strings or files, write themselves as elements, copy and clone themselves, and
 * build Node trees. Field storage and much of their behaviour come from the base types
 * SegmentInfoType and SegmentsMappingType. Reading goes through XmlReaderEx, which collects errors
 * with AddException, and the stream overloads end with ThrowExceptionsIfAny. SegmentsMapping holds
 * a list of SegmentInfoType children, which it reads in sequence and copies one by one through a
 * MappingContext.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;
using System.Linq.Expressions;
using System.IO;
using System.Text;
using obvaRel.Util;
using System.Numerics;
using System.Security.Cryptography;



namespace obvaRel.Xsd.https___ezprava_net_xsd {
    /// <summary>
    /// XML form of one segment: Start and Length are ints written as xsd:int text, and Path is a
    /// string, all in the belrolix.net namespace.
    /// </summary>
    [FieldAttribute(NodeUri = "https://belrolix.net/xsd:SegmentInfo")]
    public class SegmentInfo : SegmentInfoType, INativeSerializable, IValidatable, IVersioned<SegmentInfo>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

	    public override void Serialize(XmlWriter xw) {
		    base.Serialize( xw);
	    }
	    /// <summary>
	    /// Writes the wrapping element in its namespace. Serialize then writes only the content,
	    /// through the base type.
	    /// </summary>
	    public override void SerializeAsElement(XmlWriter xw) {
		    xw.WriteStartElement(@"SegmentInfo", @"https://belrolix.net/xsd");
		    Serialize( xw);
		    xw.WriteEndElement();
	    }
	    public static SegmentInfo Deserialize(XmlReaderEx xr) { 
		    // A wrong node is recorded rather than thrown here, and parsing goes on as if the node
		    // were a SegmentInfo.
		    if(!CanDeserialize(xr, "SegmentInfo", "https://belrolix.net/xsd"))
			    xr.AddException(new UnexpectedNodeException("'https://belrolix.net/xsd:SegmentInfo'", xr));
		    var o = new SegmentInfo();
		    if (!xr.IsEmptyElement) {
			    // Depth of the start tag. It is used below to skip unread content up to the
			    // matching end tag.
			    int depth = xr.Depth;
			    xr.ObjectParsingStart(o);
			    xr.Read();
			    // Children are checked in the fixed order Start, Length, Path, and each one is
			    // optional. A child that appears out of that order is not read here; the loop
			    // below skips it.
			    if (xr.IsElement("Start", "https://belrolix.net/xsd"))
				    xr.Try(() => o.Start = XmlConvert.ToInt32(xr.ReadElementContentAsString()));
			    if (xr.IsElement("Length", "https://belrolix.net/xsd"))
				    xr.Try(() => o.Length = XmlConvert.ToInt32(xr.ReadElementContentAsString()));
			    if (xr.IsElement("Path", "https://belrolix.net/xsd"))
				    xr.Try(() => o.Path = xr.ReadElementContentAsString());
			    // Reads past any leftover children until the reader is back at the start depth,
			    // which is this element's end tag.
			    if (xr.NodeType != XmlNodeType.EndElement)
				    while (xr.Read() && (xr.Depth != depth))
					    ;
		    } else
			    xr.ObjectParsingStart(o);

		    // Steps past the end tag, or past the empty element, so the caller's reader moves on
		    // to the next node.
		    xr.Read();
		    xr.ObjectParsingEnd(o);
		
		
		    return o;
	    }
	    public static SegmentInfo Deserialize(Stream sr, string path = null) {
		    using(var xr = XmlReaderEx.Create(sr, path: path)) {
			    SegmentInfo obj = null;
			    try {
				    obj = Deserialize(xr);
				    // Any content left after the root element is reported as not fully parsed.
				    if (!xr.EOF)
					    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			    } catch (Exception ex) {
				    // A thrown exception joins the recorded ones, and obj stays null.
				    // ThrowExceptionsIfAny then decides what is raised.
				    xr.AddException(ex);
			    }
			    xr.ThrowExceptionsIfAny();
			    return obj;
		    }
	    }

	    public static SegmentInfo Deserialize(string s) {
		    // The string is encoded as UTF-8 bytes and parsed as a stream with no source path.
		    return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), path: null);
	    }

	    public static SegmentInfo DeserializeFromFile(string path) {
		    using(var fs = File.OpenRead(path))
			    return Deserialize(fs);
	    }

	    public async static Task<SegmentInfo> DeserializeFromFileAsync(string path) {
		    using(var ms = new MemoryStream())
		    using(var fs = File.OpenRead(path)) {
		    
			    // The whole file is first copied into memory asynchronously. The parse itself then
			    // runs synchronously over that buffer.
			    await fs.CopyToAsync(ms);
			    // Rewinds the buffer after the copy. Without this, the reader would start at the
			    // end of the buffer.
			    ms.Position = 0;
			    return Deserialize(ms, path: null);
		    }
	    }

	    /// <summary>
	    /// True only when the reader is on an element with the given local name and namespace.
	    /// </summary>
	    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		    return xr.NamespaceURI == ns
			    && xr.LocalName == localName
			    && xr.NodeType == XmlNodeType.Element;
	    }
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // Any type other than SegmentInfo throws InvalidCastException here.
            return GetActions(ctx, (SegmentInfo)newVersion);
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, SegmentInfo newVersion) {
            return base.GetActions(ctx, newVersion);
        }

        public SegmentInfo CopyTo(SegmentInfo dest, MappingContext ctx) {
            // Copies Start, Length and Path, then lets the context run its after-copy step for
            // this source and destination pair.
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // Copies into a new instance using a new MappingContext.
            return CopyTo(new SegmentInfo(), new MappingContext());
        }
        public SegmentInfo CopyToAtomic(SegmentInfo dest) {
            dest.Start = Start;
            dest.Length = Length;
            dest.Path = Path;
            return dest;
        }

        public Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Without a node map a new one is used, as BlockType does.
            if (ctx == null) ctx = new MappingContextBase();
            // A node already mapped for this object is returned as it is, so an object reached
            // twice yields one node.
            if (ctx.TryGetNode(this, out var __n))
                return __n;
            if (_n == null)
                _n = new Node { Name = "SegmentInfo" };

            return base.ToNode(_n, ctx);
        }
    }
}

namespace obvaRel.Xsd.https___ezprava_net_xsd {

    [FieldAttribute(NodeUri = "https://belrolix.net/xsd:SegmentsMapping")]
    public class SegmentsMapping : SegmentsMappingType, INativeSerializable, IValidatable, IVersioned<SegmentsMapping>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

	    public override void Serialize(XmlWriter xw) {
		    base.Serialize( xw);
	    }
	    public override void SerializeAsElement(XmlWriter xw) {
		    xw.WriteStartElement(@"SegmentsMapping", @"https://belrolix.net/xsd");
		    Serialize( xw);
		    xw.WriteEndElement();
	    }
	    public static SegmentsMapping Deserialize(XmlReaderEx xr) { 
		    if(!CanDeserialize(xr, "SegmentsMapping", "https://belrolix.net/xsd"))
			    xr.AddException(new UnexpectedNodeException("'https://belrolix.net/xsd:SegmentsMapping'", xr));
		    var o = new SegmentsMapping();
		    if (!xr.IsEmptyElement) {
			    int depth = xr.Depth;
			    xr.ObjectParsingStart(o);
			    xr.Read();
			    // Children are collected while the reader stays on consecutive SegmentInfo
			    // elements. The first node of any other kind ends the list.
			    var segmentInfo = new BindingList<SegmentInfoType>();
			    while (SegmentInfoType.CanDeserialize(xr, "SegmentInfo", "https://belrolix.net/xsd"))
				    segmentInfo.Add(SegmentInfoType.Deserialize(xr));
			    // The list is assigned even when it is empty, so a parsed non-empty element always
			    // gets a list object.
			    o.SegmentInfo = segmentInfo;
			    if (xr.NodeType != XmlNodeType.EndElement)
				    while (xr.Read() && (xr.Depth != depth))
					    ;
		    } else
			    xr.ObjectParsingStart(o);

		    xr.Read();
		    xr.ObjectParsingEnd(o);
		
		
		    return o;
	    }
	    public static SegmentsMapping Deserialize(Stream sr, string path = null) {
		    using(var xr = XmlReaderEx.Create(sr, path: path)) {
			    SegmentsMapping obj = null;
			    try {
				    obj = Deserialize(xr);
				    if (!xr.EOF)
					    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			    } catch (Exception ex) {
				    xr.AddException(ex);
			    }
			    xr.ThrowExceptionsIfAny();
			    return obj;
		    }
	    }

	    public static SegmentsMapping Deserialize(string s) {
		    return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), path: null);
	    }

	    public static SegmentsMapping DeserializeFromFile(string path) {
		    using(var fs = File.OpenRead(path))
			    return Deserialize(fs);
	    }

	    public async static Task<SegmentsMapping> DeserializeFromFileAsync(string path) {
		    using(var ms = new MemoryStream())
		    using(var fs = File.OpenRead(path)) {
		    
			    await fs.CopyToAsync(ms);
			    ms.Position = 0;
			    return Deserialize(ms, path: null);
		    }
	    }

	    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		    return xr.NamespaceURI == ns
			    && xr.LocalName == localName
			    && xr.NodeType == XmlNodeType.Element;
	    }
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (SegmentsMapping)newVersion);
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, SegmentsMapping newVersion) {
            return base.GetActions(ctx, newVersion);
        }

        public SegmentsMapping CopyTo(SegmentsMapping dest, MappingContext ctx) {
            // A non-empty source list replaces dest's list with copies, each made into the
            // instance the context gives for that child. An empty or null source clears dest's
            // existing list instead.
            if (this.SegmentInfo != null && this.SegmentInfo.Any())
                dest.SegmentInfo = this.SegmentInfo
                    .Select(o => o.CopyTo(ctx.GetInstance<SegmentInfoType>(o), ctx))
                    .ToBindingList();
            else if (dest.SegmentInfo != null)
                dest.SegmentInfo.Clear();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            return CopyTo(new SegmentsMapping(), new MappingContext());
        }
        /// <summary>
        /// Copies nothing and returns dest. The child list is copied only by CopyTo.
        /// </summary>
        public SegmentsMapping CopyToAtomic(SegmentsMapping dest) {
            return dest;
        }

        public Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Uses the same node-map reuse as SegmentInfo.ToNode, with the new node named
            // SegmentsMapping.
            if (ctx == null) ctx = new MappingContextBase();
            if (ctx.TryGetNode(this, out var __n))
                return __n;
            if (_n == null)
                _n = new Node { Name = "SegmentsMapping" };

            return base.ToNode(_n, ctx);
        }
    }
}
