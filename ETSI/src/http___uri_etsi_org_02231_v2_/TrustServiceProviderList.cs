/*
 * Three element classes for the ETSI trust-list XML namespace: the list of providers, one
 * provider, and one provider's information block. Each one extends its matching schema type, keeps
 * an untyped parent reference, and writes itself as a named element around the base type's
 * content. Each one reads itself from an XmlReaderEx by taking known child elements in a fixed
 * order and skipping anything else up to its own end tag. The reading is nested: the list reads
 * repeated TrustServiceProvider elements, each provider reads TSPInformation and TSPServices, and
 * TSPInformation reads its five children. The Stream, string and file overloads collect problems
 * on the reader and raise them together after parsing.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
[obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/02231/v2#:TrustServiceProviderList", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
public class TrustServiceProviderList : TrustServiceProviderListType, INativeSerializable
{



    /// <summary>
    /// Holds the value behind __Parent. XmlIgnore and NotMapped keep the property out of
    /// XmlSerializer output and out of Entity Framework mapping.
    /// </summary>
    private Object _parent;

    [XmlIgnore]
    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TrustServiceProviderList:__Parent")]
    [NotMapped]
    public Object __Parent
    {
        get { return (this._parent); }
        set
        {

            this._parent = value;
        }
    }

    /// <summary>
    /// Writes only the element's content through the base type, so the caller must already have
    /// opened the element; SerializeAsElement does that.
    /// </summary>
    public override void Serialize(XmlWriter xw)
    {
        base.Serialize(xw);

    }

    public override void SerializeAsElement(XmlWriter xw)
    {
        // The name and namespace written here are the ones CanDeserialize tests for, so the output
        // can be read back by Deserialize.
        xw.WriteStartElement("TrustServiceProviderList", @"http://uri.etsi.org/02231/v2#");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader to be on this element's start tag. On a mismatch it adds an
    /// UnexpectedNodeException to the reader instead of throwing, and still builds and returns an
    /// instance.
    /// </summary>
    public static TrustServiceProviderList Deserialize(XmlReaderEx xr)
    {
        if (!CanDeserialize(xr, "TrustServiceProviderList", @"http://uri.etsi.org/02231/v2#"))
        {
            xr.AddException(new UnexpectedNodeException(@"'http://uri.etsi.org/02231/v2#:TrustServiceProviderList'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 181 });
        }
        var instance = new TrustServiceProviderList();
        // A self-closing element has no children and no end tag, so the else branch only registers
        // the instance and then reads past it.
        if (!xr.IsEmptyElement)
        {
            // Records the start tag's depth so the skip loop below can find the matching end tag.
            var depth = xr.Depth;
            xr.ObjectParsingStart(instance);
            // Moves from the start tag to the first child node.
            xr.Read();{ 
                // Collects consecutive TrustServiceProvider siblings until the first node that is
                // not one. Each child Deserialize leaves the reader just past that child. With
                // zero matches, an empty list is still assigned.
                var tmp = new BindingList<TrustServiceProvider>();
                while (ETSI.http___uri_etsi_org_02231_v2_.TrustServiceProvider.CanDeserialize(xr, "TrustServiceProvider", @"http://uri.etsi.org/02231/v2#"))
                {
        tmp.Add(ETSI.http___uri_etsi_org_02231_v2_.TrustServiceProvider.Deserialize(xr)); 
                }
                instance.TrustServiceProvider = tmp;
            }


            // Skips unrecognised trailing content. For example, if the start tag is at depth 1 and
            // an unknown child is at depth 2, the loop reads until it reaches the depth-1 end tag.
            if (xr.NodeType != XmlNodeType.EndElement)
            {

                while (xr.Read() && xr.Depth != depth)
                {
          
                }
            }
        }
        else
            xr.ObjectParsingStart(instance);
        // Moves past the end tag, or past the empty element, so the caller's reader is on the next
        // sibling. The parent's while loop relies on this.
        xr.Read();
        xr.ObjectParsingEnd(instance);
        return instance;
    }


    /// <summary>
    /// Entry point for whole documents. After the root, anything left before EOF counts as not
    /// fully parsed, and thrown exceptions are added to the same list. ThrowExceptionsIfAny then
    /// handles all of them together.
    /// </summary>
    public static TrustServiceProviderList Deserialize(Stream sr, string path = null)
    {
        using (var xr = XmlReaderEx.Create(sr, null, path))
        {
            TrustServiceProviderList instance = null;
            try
            {
                instance = Deserialize(xr);
                if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex)
            {
                xr.AddException(ex);
            }
            xr.ThrowExceptionsIfAny();
            return instance;
        }
    }
    public static TrustServiceProviderList Deserialize(String s)
    {
        // The string is encoded as UTF-8 bytes before parsing.
        return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    public static TrustServiceProviderList DeserializeFromFile(string path)
    {
        using (var sr = System.IO.File.OpenRead(path))
        {
            return Deserialize(sr);
        }
    }

    /// <summary>
    /// Only the file copy is asynchronous. The whole file is buffered in memory, rewound to
    /// position 0, and then parsed synchronously.
    /// </summary>
    public static async Task<TrustServiceProviderList> DeserializeFromFileAsync(string path)
    {
        using (var ms = new System.IO.MemoryStream())
        using (var sr = System.IO.File.OpenRead(path))
        {
            await sr.CopyToAsync(ms);
            ms.Position = 0;
            return Deserialize(ms);
        }
    }


    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        // All three checks must pass. The node-type test keeps an end tag with the same name from
        // matching.
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }




    /// <summary>
    /// If ctx already holds a node for this object, that node's children are copied instead of
    /// mapping again through the base type. When ctx is null, a new MappingContextBase is created,
    /// so nothing is shared across separate calls.
    /// </summary>
    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
        if (ctx == null)
            ctx = new MappingContextBase();
        if (_n == null)
            _n = new Node { Name = "TrustServiceProviderList" };
        Node _n2;
        if (ctx.TryGetNode(this, out _n2))
        {
            _n.AddChildrenFromTypeNode(_n2);
            return _n;
        }

        return base.ToNode(_n, ctx);
    }

}
/// <summary>
/// A single provider entry; its members mirror those of TrustServiceProviderList.
/// </summary>
[obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/02231/v2#:TrustServiceProvider", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
public class TrustServiceProvider : TSPType, INativeSerializable
{



    private Object _parent;

    [NotMapped]
    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TrustServiceProvider:__Parent")]
    [XmlIgnore]
    public Object __Parent
    {
        get { return (this._parent); }
        set
        {

            this._parent = value;
        }
    }

    public override void Serialize(XmlWriter xw)
    {
        base.Serialize(xw);

    }

    public override void SerializeAsElement(XmlWriter xw)
    {
        xw.WriteStartElement("TrustServiceProvider", @"http://uri.etsi.org/02231/v2#");
        Serialize(xw);
        xw.WriteEndElement();
    }

    public static TrustServiceProvider Deserialize(XmlReaderEx xr)
    {
        if (!CanDeserialize(xr, "TrustServiceProvider", @"http://uri.etsi.org/02231/v2#"))
        {
            // Recorded on the reader rather than thrown, as in the list class.
            xr.AddException(new UnexpectedNodeException(@"'http://uri.etsi.org/02231/v2#:TrustServiceProvider'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 306 });
        }
        var instance = new TrustServiceProvider();
        if (!xr.IsEmptyElement)
        {
            var depth = xr.Depth;
            xr.ObjectParsingStart(instance);
            // Children are matched only in schema order. If TSPServices comes first, it is read,
            // and the TSPInformation after it is then passed over by the skip loop, so
            // TSPInformation stays unset.
            xr.Read();
            if (ETSI.http___uri_etsi_org_02231_v2_.TSPInformation.CanDeserialize(xr, "TSPInformation", @"http://uri.etsi.org/02231/v2#")) instance.TSPInformation = ETSI.http___uri_etsi_org_02231_v2_.TSPInformation.Deserialize(xr);
            if (ETSI.http___uri_etsi_org_02231_v2_.TSPServices.CanDeserialize(xr, "TSPServices", @"http://uri.etsi.org/02231/v2#")) instance.TSPServices = ETSI.http___uri_etsi_org_02231_v2_.TSPServices.Deserialize(xr);
            // After the optional children, any other content up to the end tag at the recorded
            // depth is skipped.
            if (xr.NodeType != XmlNodeType.EndElement)
            {

                while (xr.Read() && xr.Depth != depth)
                {
          
                }
            }
        }
        else
            xr.ObjectParsingStart(instance);
        // Leaves the reader on the next sibling, which the list's loop then tests.
        xr.Read();
        xr.ObjectParsingEnd(instance);
        return instance;
    }


    public static TrustServiceProvider Deserialize(Stream sr, string path = null)
    {
        using (var xr = XmlReaderEx.Create(sr, null, path))
        {
            TrustServiceProvider instance = null;
            try
            {
                instance = Deserialize(xr);
                if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex)
            {
                xr.AddException(ex);
            }
            xr.ThrowExceptionsIfAny();
            return instance;
        }
    }
    public static TrustServiceProvider Deserialize(String s)
    {
        return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    /// <summary>
    /// The stream is opened without a path argument, so path stays null for the reader here.
    /// </summary>
    public static TrustServiceProvider DeserializeFromFile(string path)
    {
        using (var sr = System.IO.File.OpenRead(path))
        {
            return Deserialize(sr);
        }
    }

    public static async Task<TrustServiceProvider> DeserializeFromFileAsync(string path)
    {
        using (var ms = new System.IO.MemoryStream())
        using (var sr = System.IO.File.OpenRead(path))
        {
            await sr.CopyToAsync(ms);
            ms.Position = 0;
            return Deserialize(ms);
        }
    }


    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }




    /// <summary>
    /// Same mapping reuse as the list class, with a default node name of TrustServiceProvider.
    /// </summary>
    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
        if (ctx == null)
            ctx = new MappingContextBase();
        if (_n == null)
            _n = new Node { Name = "TrustServiceProvider" };
        Node _n2;
        if (ctx.TryGetNode(this, out _n2))
        {
            _n.AddChildrenFromTypeNode(_n2);
            return _n;
        }

        return base.ToNode(_n, ctx);
    }

}
/// <summary>
/// The provider's information block. It is read as the first optional child of
/// TrustServiceProvider.
/// </summary>
[obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/02231/v2#:TSPInformation", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
public class TSPInformation : TSPInformationType, INativeSerializable
{



    private Object _parent;

    [NotMapped]
    [XmlIgnore]
    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TSPInformation:__Parent")]
    public Object __Parent
    {
        get { return (this._parent); }
        set
        {

            this._parent = value;
        }
    }

    public override void Serialize(XmlWriter xw)
    {
        base.Serialize(xw);

    }

    public override void SerializeAsElement(XmlWriter xw)
    {
        xw.WriteStartElement("TSPInformation", @"http://uri.etsi.org/02231/v2#");
        Serialize(xw);
        xw.WriteEndElement();
    }

    public static TSPInformation Deserialize(XmlReaderEx xr)
    {
        if (!CanDeserialize(xr, "TSPInformation", @"http://uri.etsi.org/02231/v2#"))
        {
            // As in the other classes, the mismatch is recorded on the reader and parsing
            // continues.
            xr.AddException(new UnexpectedNodeException(@"'http://uri.etsi.org/02231/v2#:TSPInformation'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 317 });
        }
        var instance = new TSPInformation();
        if (!xr.IsEmptyElement)
        {
            var depth = xr.Depth;
            xr.ObjectParsingStart(instance);
            xr.Read();
            // TSPName and TSPTradeName share InternationalNamesType and are told apart only by
            // local name. Each of the five children is optional and read in this order; a missing
            // one leaves its property at its default.
            if (InternationalNamesType.CanDeserialize(xr, "TSPName", @"http://uri.etsi.org/02231/v2#")) instance.TSPName = InternationalNamesType.Deserialize(xr);
            if (InternationalNamesType.CanDeserialize(xr, "TSPTradeName", @"http://uri.etsi.org/02231/v2#")) instance.TSPTradeName = InternationalNamesType.Deserialize(xr);
            if (AddressType.CanDeserialize(xr, "TSPAddress", @"http://uri.etsi.org/02231/v2#")) instance.TSPAddress = AddressType.Deserialize(xr);
            if (NonEmptyMultiLangURIListType.CanDeserialize(xr, "TSPInformationURI", @"http://uri.etsi.org/02231/v2#")) instance.TSPInformationURI = NonEmptyMultiLangURIListType.Deserialize(xr);
            if (ExtensionsListType.CanDeserialize(xr, "TSPInformationExtensions", @"http://uri.etsi.org/02231/v2#")) instance.TSPInformationExtensions = ExtensionsListType.Deserialize(xr);
            // Content after the last recognised child, or children out of order, is skipped up to
            // the end tag.
            if (xr.NodeType != XmlNodeType.EndElement)
            {

                while (xr.Read() && xr.Depth != depth)
                {
          
                }
            }
        }
        else
            xr.ObjectParsingStart(instance);
        // Moves past this element so TrustServiceProvider can go on to test for TSPServices.
        xr.Read();
        xr.ObjectParsingEnd(instance);
        return instance;
    }


    public static TSPInformation Deserialize(Stream sr, string path = null)
    {
        using (var xr = XmlReaderEx.Create(sr, null, path))
        {
            TSPInformation instance = null;
            try
            {
                instance = Deserialize(xr);
                if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex)
            {
                xr.AddException(ex);
            }
            xr.ThrowExceptionsIfAny();
            return instance;
        }
    }
    public static TSPInformation Deserialize(String s)
    {
        return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    public static TSPInformation DeserializeFromFile(string path)
    {
        using (var sr = System.IO.File.OpenRead(path))
        {
            return Deserialize(sr);
        }
    }

    /// <summary>
    /// Buffers the file fully in memory and then parses synchronously, like the other async
    /// loaders.
    /// </summary>
    public static async Task<TSPInformation> DeserializeFromFileAsync(string path)
    {
        using (var ms = new System.IO.MemoryStream())
        using (var sr = System.IO.File.OpenRead(path))
        {
            await sr.CopyToAsync(ms);
            ms.Position = 0;
            return Deserialize(ms);
        }
    }


    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }




    /// <summary>
    /// Reuses an existing mapping from ctx when there is one; otherwise the base type fills a node
    /// named TSPInformation.
    /// </summary>
    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
        if (ctx == null)
            ctx = new MappingContextBase();
        if (_n == null)
            _n = new Node { Name = "TSPInformation" };
        Node _n2;
        if (ctx.TryGetNode(this, out _n2))
        {
            _n.AddChildrenFromTypeNode(_n2);
            return _n;
        }

        return base.ToNode(_n, ctx);
    }

}
}
