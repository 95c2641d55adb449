/*
 * Reads and writes two XML document types, ncmpag and ncmpagtk, each a root element of that name
 * in the empty namespace with six optional header attributes and a list of VETA records. Reading
 * runs from the string, file and async file entry points through the Stream overload. That
 * overload wraps the data in an XmlReaderEx, calls the reader-level Deserialize, then raises the
 * errors the reader collected. Writing, change-action lookup and node mapping are passed on to the
 * base types. The two classes differ only in element name, record type and schema line reference.
 */
using System.Collections.Generic;
using System.Text;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Linq.Expressions;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.IO;
using Util = obvaRel.Util;

namespace Dasta4.Nclp {
/// <summary>
/// Dědí z _ncmpagType
/// </summary>
[DataContract(Name = "ncmpag", Namespace = "")]
[Field(NodeUri = @"ncmpag", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
public class ncmpag : _ncmpagType, obvaRel.Xsd.IVersioned<ncmpag> {
    /// <summary>
    /// Backing field for __Parent; nothing in this class assigns it.
    /// </summary>
    object __Parent_;
    public ncmpag()
        : base()
    {}
    public override void Serialize(XmlWriter xw) {
        base.Serialize(xw);
    }
    public override void SerializeAsElement(XmlWriter xw) {
        // Serialize writes only the content, so the element wrapper with empty namespace is added
        // here.
        xw.WriteStartElement("ncmpag", "");
        Serialize(xw);
        xw.WriteEndElement();
    }
    public static ncmpag Deserialize(XmlReaderEx xr) {
        // A wrong current node is recorded on the reader, not thrown, so parsing still goes on;
        // the error comes out later when the Stream overload calls ThrowExceptionsIfAny.
        if (!CanDeserialize(xr,"ncmpag","")) xr.AddException(new UnexpectedNodeException("':ncmpag'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 346});
        var o = new ncmpag();
        // Each attribute is optional and is set only when present; every parse runs inside xr.Try
        // together with the schema line number of that attribute.
        if (xr.MoveToAttribute("dat_gen","")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
        if (xr.MoveToAttribute("cas_gen","")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
        if (xr.MoveToAttribute("ver_nclp","")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
        if (xr.MoveToAttribute("ver_ds","")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
        if (xr.MoveToAttribute("uzivatel","")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
        if (xr.MoveToAttribute("cis_klic","")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
        // Moves back from the attributes to the element, so IsEmptyElement and Depth describe the
        // element itself.
        xr.MoveToElement();
        if (!xr.IsEmptyElement) {
            // Depth of the opening tag, used below to find the matching end tag.
            int d = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            var inner_o0 = new System.ComponentModel.BindingList<ncmpagVetaType>();
            // Collects consecutive VETA children and stops at the first node that is not a VETA
            // element. For an empty element this list is never built and VETA keeps the value the
            // base constructor gave it.
            while(ncmpagVetaType.CanDeserialize(xr, "VETA", "")) {
                inner_o0.Add(ncmpagVetaType.Deserialize(xr));
            }
            o.VETA = inner_o0;
            // Anything other than the end tag after the records is skipped by reading until the
            // depth is back to d. Example: with d = 0 and an unknown child at depth 1, reads go on
            // until the end tag at depth 0.
            if (xr.NodeType != XmlNodeType.EndElement)
                while (xr.Read() && xr.Depth != d)
                    ;
        } else xr.ObjectParsingStart(o);
        // Steps past the end tag or the self-closing element, so a caller's reader sits on the
        // next node after this object.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }
    public static ncmpag Deserialize(Stream sr, string path = null) {
        using (var xr = XmlReaderEx.Create(sr, null, path)) {
            ncmpag obj = null;
            try {
                obj = Deserialize(xr);
                // The root was read but input remains, which is recorded as incomplete parsing.
                if (!xr.EOF)
                    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex) {
                // Any thrown exception joins the recorded ones, so they are reported together by
                // the next call.
                xr.AddException(ex);
            };
            // Throws if anything was recorded; obj is returned only when the reader holds no
            // errors.
            xr.ThrowExceptionsIfAny();
            return obj;
        }
    }
    /// <summary>
    /// The string is encoded as UTF-8 bytes before parsing.
    /// </summary>
    public static ncmpag Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    public static ncmpag DeserializeFromFile(string path) {
        using (var fs = File.OpenRead(path)) return Deserialize(fs);
    }
    public static async Task<ncmpag> DeserializeFromFileAsync(string path)
    {
        MemoryStream ms = null;
        try
        {
            ms = new MemoryStream();
            using (var fs = File.OpenRead(path))
            {
                // Only the file read is asynchronous; parsing of the buffered copy afterwards runs
                // synchronously.
                await fs.CopyToAsync(ms);
            }
            // Rewinds the buffer after copying, otherwise the reader would start at its end.
            ms.Position = 0;
            return Deserialize(ms);
		}
		finally
		{
			// The buffer is disposed on both success and failure.
			if (ms != null) ms.Dispose();
		}
    }
    /// <summary>
    /// True only on an element start tag with this exact local name and namespace; attributes, text
    /// and end tags give false.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>
    /// Casts the argument; an object of another type throws InvalidCastException, while null passes
    /// through.
    /// </summary>
    public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) => GetActions(ctx, (ncmpag)newVersion);
    public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ncmpag newVersion)
    {
        return base.GetActions(ctx, newVersion);
    }
    [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
    [DataMember(Name="__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    [Field(Required = true, Optional = false, NodeUri="ncmpag:__Parent")]
    public object __Parent { get => __Parent_; set => __Parent_ = value; }
    /// <summary>
    /// Maps this object into a Node tree, creating the context and the named root node when none is
    /// given.
    /// </summary>
    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
        if (_n == null) _n = new obvaRel.Xsd.Node { Name = "ncmpag" };
        obvaRel.Xsd.Node typeNode;
        // When the context already yields a node for this instance, its children are copied into
        // _n and base.ToNode is not run again for it.
        if (ctx.TryGetNode(this, out typeNode)) {
            _n.AddChildrenFromTypeNode(typeNode);
            return _n;
        }
        return base.ToNode(_n, ctx);
    }
}

/// <summary>
/// Dědí z _ncmpagtkType
/// </summary>
[DataContract(Name = "ncmpagtk", Namespace = "")]
[Field(NodeUri = @"ncmpagtk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
public class ncmpagtk : _ncmpagtkType, obvaRel.Xsd.IVersioned<ncmpagtk> {
    /// <summary>
    /// Backing field for __Parent, the same as in ncmpag.
    /// </summary>
    object __Parent_;
    public ncmpagtk()
        : base()
    {}
    public override void Serialize(XmlWriter xw) {
        base.Serialize(xw);
    }
    public override void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("ncmpagtk", "");
        Serialize(xw);
        xw.WriteEndElement();
    }
    public static ncmpagtk Deserialize(XmlReaderEx xr) {
        // As in ncmpag, a mismatch is only recorded; the schema line reference differs.
        if (!CanDeserialize(xr,"ncmpagtk","")) xr.AddException(new UnexpectedNodeException("':ncmpagtk'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 355});
        var o = new ncmpagtk();
        if (xr.MoveToAttribute("dat_gen","")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
        if (xr.MoveToAttribute("cas_gen","")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
        if (xr.MoveToAttribute("ver_nclp","")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
        if (xr.MoveToAttribute("ver_ds","")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
        if (xr.MoveToAttribute("uzivatel","")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
        if (xr.MoveToAttribute("cis_klic","")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
        xr.MoveToElement();
        if (!xr.IsEmptyElement) {
            // Depth of the opening tag; the records, skipping and final Read follow the same order
            // as in ncmpag.
            int d = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            var inner_o0 = new System.ComponentModel.BindingList<ncmpagtkVetaType>();
            // Stops at the first node that is not a VETA element; an empty element leaves VETA as
            // the constructor set it.
            while(ncmpagtkVetaType.CanDeserialize(xr, "VETA", "")) {
                inner_o0.Add(ncmpagtkVetaType.Deserialize(xr));
            }
            o.VETA = inner_o0;
            // Skips leftover content up to the matching end tag at depth d.
            if (xr.NodeType != XmlNodeType.EndElement)
                while (xr.Read() && xr.Depth != d)
                    ;
        } else xr.ObjectParsingStart(o);
        // Leaves the reader after this element for the caller.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }
    public static ncmpagtk Deserialize(Stream sr, string path = null) {
        using (var xr = XmlReaderEx.Create(sr, null, path)) {
            ncmpagtk obj = null;
            try {
                obj = Deserialize(xr);
                if (!xr.EOF)
                    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex) {
                xr.AddException(ex);
            };
            xr.ThrowExceptionsIfAny();
            return obj;
        }
    }
    public static ncmpagtk Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    public static ncmpagtk DeserializeFromFile(string path) {
        using (var fs = File.OpenRead(path)) return Deserialize(fs);
    }
    public static async Task<ncmpagtk> DeserializeFromFileAsync(string path)
    {
        MemoryStream ms = null;
        try
        {
            ms = new MemoryStream();
            using (var fs = File.OpenRead(path))
            {
                // Only the copy into memory is awaited; parsing follows synchronously.
                await fs.CopyToAsync(ms);
            }
            ms.Position = 0;
            return Deserialize(ms);
		}
		finally
		{
			if (ms != null) ms.Dispose();
		}
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>
    /// Cast to ncmpagtk; any other type throws InvalidCastException.
    /// </summary>
    public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) => GetActions(ctx, (ncmpagtk)newVersion);
    public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ncmpagtk newVersion)
    {
        return base.GetActions(ctx, newVersion);
    }
    [Field(Required = true, Optional = false, NodeUri="ncmpagtk:__Parent")]
    [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
    [DataMember(Name="__Parent")]
    public object __Parent { get => __Parent_; set => __Parent_ = value; }
    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
        if (_n == null) _n = new obvaRel.Xsd.Node { Name = "ncmpagtk" };
        obvaRel.Xsd.Node typeNode;
        // A node already in the context is reused by copying its children, and the base mapping is
        // skipped.
        if (ctx.TryGetNode(this, out typeNode)) {
            _n.AddChildrenFromTypeNode(typeNode);
            return _n;
        }
        return base.ToNode(_n, ctx);
    }
}
}
