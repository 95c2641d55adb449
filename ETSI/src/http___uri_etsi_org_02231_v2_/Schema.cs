namespace ETSI.http___uri_etsi_org_02231_v2_
{
[obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:ServiceSupplyPoints", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
public class ServiceSupplyPoints : global::ETSI.http___uri_etsi_org_02231_v2_.ServiceSupplyPointsType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
{
    #region Fields
    #endregion
    #region Serialization and Deserialization

    public override void Serialize(System.Xml.XmlWriter xw)
    {
        base.Serialize(xw);
    }

    /// <summary>
    /// Wrapper around Serialize. It first adds an element tag, then calls Serialize then closes the element tag.
    /// </summary>
    /// <param name="xw">XmlWriter used as input stream.</param>
    public override void SerializeAsElement(System.Xml.XmlWriter xw)
    {
        xw.WriteStartElement("ServiceSupplyPoints", @"http://uri.etsi.org/02231/v2#");
        this.Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Static method converting an XML element into an instance of this class.
    /// </summary>
    /// <param name="xr">XmlReader starting with an opening tag of type ServiceSupplyPoints and ending with a corresponding closing tag.</param>
    /// <returns>Returns an instance of this class if the deserialization was successful.</returns>
    public static ServiceSupplyPoints Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
        // A wrong node is recorded as an error and parsing carries on, so one pass can report
        // every problem. An object is still built and returned from whatever the reader is
        // positioned on.
        if (!CanDeserialize(xr, "ServiceSupplyPoints", @"http://uri.etsi.org/02231/v2#")) xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:ServiceSupplyPoints'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 389 });

        global::ETSI.http___uri_etsi_org_02231_v2_.ServiceSupplyPoints o = new global::ETSI.http___uri_etsi_org_02231_v2_.ServiceSupplyPoints();
        if (!xr.IsEmptyElement)
        {
            // Depth of the start tag, recorded before any read. The skip loop below uses it to
            // find this element's own end tag and not the end tag of a nested child.
            int d = xr.Depth;
            xr.ObjectParsingStart(o);
                // Steps from the start tag onto the first child. The children must then appear in
                // schema order, because each check below looks only at the current node.
                xr.Read();
                global::System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_02231_v2_.AttributedNonEmptyURIType> v1_ServiceSupplyPoint = new global::System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_02231_v2_.AttributedNonEmptyURIType>();
                while (ETSI.http___uri_etsi_org_02231_v2_.AttributedNonEmptyURIType.CanDeserialize(xr, "ServiceSupplyPoint", @"http://uri.etsi.org/02231/v2#")) v1_ServiceSupplyPoint.Add(ETSI.http___uri_etsi_org_02231_v2_.AttributedNonEmptyURIType.Deserialize(xr));
                // The property is assigned a new list in every case, so a non-empty element always
                // replaces any earlier value.
                o.ServiceSupplyPoint = v1_ServiceSupplyPoint;
            // Skips whatever is left of this element, such as unknown or out-of-order children, by
            // reading until the reader returns to the depth recorded at the start tag. The loop
            // stops either on this element's end tag or at end of input, so a truncated document
            // does not cause an endless loop.
            if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d);
        }
        else xr.ObjectParsingStart(o); // We know it's an empty element and the node type is already EndElement => we might treat this as a start of a new element and that wouldn't be very nice of us

        // Moves past the end tag, or past the self-closing tag, so the caller's next check sees
        // the following sibling. If this read were dropped, callers looping over repeated children
        // would keep seeing the same end node.
        xr.Read();
        xr.ObjectParsingEnd(o);

        return o;
    }

    /// <summary>
    /// Static method converting an XML document (within an input stream) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    /// <param name="sr">Input Stream containing the XML document to deserialize.</param>
    /// <param name="path">Path from where the XML document has been loaded. Used to specify the source of validation errors.</param>
    /// <returns>Returns an instance of this class if the deserialization was successful.</returns>
    public static ServiceSupplyPoints Deserialize(System.IO.Stream sr, string path = null)
    {
        using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
        {
            ServiceSupplyPoints o = null;
            try
            {
                o = Deserialize(xr);
                // If reading stopped before end of input, there is trailing content, for example a
                // second root element. This is recorded as an error rather than ignored.
                if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (System.Exception ex) { xr.AddException(ex); }
            // Throws when at least one error was collected. As a result the returned object is
            // never a partial result that comes with errors.
            xr.ThrowExceptionsIfAny();
            return o;
        }
    }

    /// <summary>
    /// Static method converting an XML document (within a string) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    public static ServiceSupplyPoints Deserialize(string s)
    {
        // The string is encoded as UTF-8 bytes. If the XML declaration names a different encoding,
        // the reader may see a mismatch with these bytes.
        return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    /// <summary>
    /// Static method converting an XML document (within a file) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    public static ServiceSupplyPoints DeserializeFromFile(string path)
    {
        // The file path is not passed on, so errors from this overload carry no source path.
        using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) return Deserialize(sr);
    }

    /// <summary>
    /// Static method asynchronously converting an XML document (within a file) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    /// <param name="path">Path to the XML document to deserialize</param>
    public static async System.Threading.Tasks.Task<ServiceSupplyPoints> DeserializeFromFileAsync(string path)
    {
        using (System.IO.MemoryStream m = new System.IO.MemoryStream())
        using (System.IO.FileStream f = System.IO.File.OpenRead(path))
        {
            // The whole file is buffered in memory first, and only then parsed synchronously. Only
            // the file read itself is asynchronous, and memory use grows with the file size.
            await f.CopyToAsync(m);
            // The position is rewound after the copy, or the reader would start at the end of the
            // stream and see no content.
            m.Position = 0;
            return Deserialize(m);
        }
    }

    /// <summary>
    /// Returns whether it's possible to deserialize current node/XML element.
    /// </summary>
    /// <param name="xr">XmlReader positioned on tested node.</param>
    /// <param name="localName">Expected local name of the node.</param>
    /// <param name="ns">Expected namespace URI.</param>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
        // The check also requires an Element node, so an end tag or text node carrying the same
        // name is not accepted.
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    #endregion
    #region XSD Restrictions

    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [global::System.Xml.Serialization.XmlIgnore]
    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceSupplyPoints:__Parent")]
    public object __Parent
    {
        get;
        set;
    }

    #endregion
    #region Children query

    /// <summary>
    /// XmlNode representation of the instance.
    /// </summary>
    /// <param name="_n">XmlNode into which the element should be appended. If null, new node is created.</param>
    /// <param name="ctx">Context object, which ensures that the structure isn't cyclic.</param>
    /// <returns>XmlNode representation of the instance.</returns>
    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
        // A new context is created for each top-level call. Nested calls receive the caller's
        // context, and that is what lets repeated objects be detected.
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
        if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "ServiceSupplyPoints" };
        obvaRel.Xsd.Node localNode;
        // If this object is already mapped in the context, the existing node's children are copied
        // instead of recursing again. This stops endless recursion when the object graph contains
        // a cycle.
        if (ctx.TryGetNode(this, out localNode))
        {
            _n.AddChildrenFromTypeNode(localNode);
            return _n;
        }
        else return base.ToNode(_n, ctx);
    }
    #endregion
}
[obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistory", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
public class ServiceHistory : global::ETSI.http___uri_etsi_org_02231_v2_.ServiceHistoryType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
{
    #region Fields
    #endregion
    #region Serialization and Deserialization

    public override void Serialize(System.Xml.XmlWriter xw)
    {
        base.Serialize(xw);
    }

    /// <summary>
    /// Wrapper around Serialize. It first adds an element tag, then calls Serialize then closes the element tag.
    /// </summary>
    /// <param name="xw">XmlWriter used as input stream.</param>
    public override void SerializeAsElement(System.Xml.XmlWriter xw)
    {
        xw.WriteStartElement("ServiceHistory", @"http://uri.etsi.org/02231/v2#");
        this.Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Static method converting an XML element into an instance of this class.
    /// </summary>
    /// <param name="xr">XmlReader starting with an opening tag of type ServiceHistory and ending with a corresponding closing tag.</param>
    /// <returns>Returns an instance of this class if the deserialization was successful.</returns>
    public static ServiceHistory Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
        if (!CanDeserialize(xr, "ServiceHistory", @"http://uri.etsi.org/02231/v2#")) xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:ServiceHistory'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 417 });

        global::ETSI.http___uri_etsi_org_02231_v2_.ServiceHistory o = new global::ETSI.http___uri_etsi_org_02231_v2_.ServiceHistory();
        // A self-closing element has no children and no end tag, so only the start and end
        // bookkeeping is done for it.
        if (!xr.IsEmptyElement)
        {
            int d = xr.Depth;
            xr.ObjectParsingStart(o);
                xr.Read();
                global::System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_02231_v2_.ServiceHistoryInstance> v1_ServiceHistoryInstance = new global::System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_02231_v2_.ServiceHistoryInstance>();
                while (ETSI.http___uri_etsi_org_02231_v2_.ServiceHistoryInstance.CanDeserialize(xr, "ServiceHistoryInstance", @"http://uri.etsi.org/02231/v2#")) v1_ServiceHistoryInstance.Add(ETSI.http___uri_etsi_org_02231_v2_.ServiceHistoryInstance.Deserialize(xr));
                o.ServiceHistoryInstance = v1_ServiceHistoryInstance;
            // Skips any unconsumed children until the reader returns to the recorded depth or
            // reaches end of input.
            if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d);
        }
        else xr.ObjectParsingStart(o); // We know it's an empty element and the node type is already EndElement => we might treat this as a start of a new element and that wouldn't be very nice of us

        xr.Read();
        xr.ObjectParsingEnd(o);

        return o;
    }

    /// <summary>
    /// Static method converting an XML document (within an input stream) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    /// <param name="sr">Input Stream containing the XML document to deserialize.</param>
    /// <param name="path">Path from where the XML document has been loaded. Used to specify the source of validation errors.</param>
    /// <returns>Returns an instance of this class if the deserialization was successful.</returns>
    public static ServiceHistory Deserialize(System.IO.Stream sr, string path = null)
    {
        using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
        {
            ServiceHistory o = null;
            try
            {
                o = Deserialize(xr);
                if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (System.Exception ex) { xr.AddException(ex); }
            xr.ThrowExceptionsIfAny();
            return o;
        }
    }

    /// <summary>
    /// Static method converting an XML document (within a string) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    public static ServiceHistory Deserialize(string s)
    {
        return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    /// <summary>
    /// Static method converting an XML document (within a file) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    public static ServiceHistory DeserializeFromFile(string path)
    {
        using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) return Deserialize(sr);
    }

    /// <summary>
    /// Static method asynchronously converting an XML document (within a file) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    /// <param name="path">Path to the XML document to deserialize</param>
    public static async System.Threading.Tasks.Task<ServiceHistory> DeserializeFromFileAsync(string path)
    {
        using (System.IO.MemoryStream m = new System.IO.MemoryStream())
        using (System.IO.FileStream f = System.IO.File.OpenRead(path))
        {
            await f.CopyToAsync(m);
            // Rewinds the buffered copy before parsing.
            m.Position = 0;
            return Deserialize(m);
        }
    }

    /// <summary>
    /// Returns whether it's possible to deserialize current node/XML element.
    /// </summary>
    /// <param name="xr">XmlReader positioned on tested node.</param>
    /// <param name="localName">Expected local name of the node.</param>
    /// <param name="ns">Expected namespace URI.</param>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    #endregion
    #region XSD Restrictions

    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistory:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [global::System.Xml.Serialization.XmlIgnore]
    public object __Parent
    {
        get;
        set;
    }

    #endregion
    #region Children query

    /// <summary>
    /// XmlNode representation of the instance.
    /// </summary>
    /// <param name="_n">XmlNode into which the element should be appended. If null, new node is created.</param>
    /// <param name="ctx">Context object, which ensures that the structure isn't cyclic.</param>
    /// <returns>XmlNode representation of the instance.</returns>
    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
        if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "ServiceHistory" };
        obvaRel.Xsd.Node localNode;
        if (ctx.TryGetNode(this, out localNode))
        {
            _n.AddChildrenFromTypeNode(localNode);
            return _n;
        }
        else return base.ToNode(_n, ctx);
    }
    #endregion
}
[obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryInstance", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
public class ServiceHistoryInstance : global::ETSI.http___uri_etsi_org_02231_v2_.ServiceHistoryInstanceType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
{
    #region Fields
    #endregion
    #region Serialization and Deserialization

    public override void Serialize(System.Xml.XmlWriter xw)
    {
        base.Serialize(xw);
    }

    /// <summary>
    /// Wrapper around Serialize. It first adds an element tag, then calls Serialize then closes the element tag.
    /// </summary>
    /// <param name="xw">XmlWriter used as input stream.</param>
    public override void SerializeAsElement(System.Xml.XmlWriter xw)
    {
        xw.WriteStartElement("ServiceHistoryInstance", @"http://uri.etsi.org/02231/v2#");
        this.Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Static method converting an XML element into an instance of this class.
    /// </summary>
    /// <param name="xr">XmlReader starting with an opening tag of type ServiceHistoryInstance and ending with a corresponding closing tag.</param>
    /// <returns>Returns an instance of this class if the deserialization was successful.</returns>
    public static ServiceHistoryInstance Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
        if (!CanDeserialize(xr, "ServiceHistoryInstance", @"http://uri.etsi.org/02231/v2#")) xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:ServiceHistoryInstance'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 425 });

        global::ETSI.http___uri_etsi_org_02231_v2_.ServiceHistoryInstance o = new global::ETSI.http___uri_etsi_org_02231_v2_.ServiceHistoryInstance();
        if (!xr.IsEmptyElement)
        {
            int d = xr.Depth;
            xr.ObjectParsingStart(o);
                xr.Read();
            // Optional child elements are tested one by one, in schema order. A child that is
            // missing is skipped, and its property keeps its default value. A nil child is
            // consumed without setting the property.
            if (xr.IsElement("ServiceTypeIdentifier", @"http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
            {
                // A conversion failure is recorded together with the schema line number, and
                // parsing goes on with the following children.
                xr.Try(delegate { o.ServiceTypeIdentifier = xr.ReadElementContentAsString(); },  "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", 397);
            }

            // Complex children are handed to their own Deserialize methods, which leave the reader
            // on the next sibling.
            if (ETSI.http___uri_etsi_org_02231_v2_.InternationalNamesType.CanDeserialize(xr, "ServiceName", @"http://uri.etsi.org/02231/v2#")) o.ServiceName = ETSI.http___uri_etsi_org_02231_v2_.InternationalNamesType.Deserialize(xr);
            if (ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity.CanDeserialize(xr, "ServiceDigitalIdentity", @"http://uri.etsi.org/02231/v2#")) o.ServiceDigitalIdentity = ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity.Deserialize(xr);
            if (xr.IsElement("ServiceStatus", @"http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
            {
                xr.Try(delegate { o.ServiceStatus = xr.ReadElementContentAsString(); },  "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", 379);
            }

            if (xr.IsElement("StatusStartingTime", @"http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
            {
                // The text is read in full first and then parsed as a date. A bad value is
                // recorded as an error, and StatusStartingTime keeps its default.
                xr.Try(delegate { o.StatusStartingTime = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadElementContentAsString()); },  "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", 437);
            }

            if (ETSI.http___uri_etsi_org_02231_v2_.ExtensionsListType.CanDeserialize(xr, "ServiceInformationExtensions", @"http://uri.etsi.org/02231/v2#")) o.ServiceInformationExtensions = ETSI.http___uri_etsi_org_02231_v2_.ExtensionsListType.Deserialize(xr);
            // Children that are unknown or appear out of order end the sequence above. They are
            // skipped here without any error being reported.
            if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d);
        }
        else xr.ObjectParsingStart(o); // We know it's an empty element and the node type is already EndElement => we might treat this as a start of a new element and that wouldn't be very nice of us

        // Reads past this element's end tag so that the caller continues with the next sibling.
        xr.Read();
        // Called after the final read, so the object's parsing span ends after its end tag.
        xr.ObjectParsingEnd(o);

        return o;
    }

    /// <summary>
    /// Static method converting an XML document (within an input stream) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    /// <param name="sr">Input Stream containing the XML document to deserialize.</param>
    /// <param name="path">Path from where the XML document has been loaded. Used to specify the source of validation errors.</param>
    /// <returns>Returns an instance of this class if the deserialization was successful.</returns>
    public static ServiceHistoryInstance Deserialize(System.IO.Stream sr, string path = null)
    {
        using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
        {
            ServiceHistoryInstance o = null;
            try
            {
                o = Deserialize(xr);
                // Content left after the root element is reported as incomplete parsing.
                if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (System.Exception ex) { xr.AddException(ex); }
            xr.ThrowExceptionsIfAny();
            return o;
        }
    }

    /// <summary>
    /// Static method converting an XML document (within a string) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    public static ServiceHistoryInstance Deserialize(string s)
    {
        return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    /// <summary>
    /// Static method converting an XML document (within a file) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    public static ServiceHistoryInstance DeserializeFromFile(string path)
    {
        using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) return Deserialize(sr);
    }

    /// <summary>
    /// Static method asynchronously converting an XML document (within a file) into an instance of this class. This method completely aggregates all MVV and data parsing exceptions.
    /// </summary>
    /// <param name="path">Path to the XML document to deserialize</param>
    public static async System.Threading.Tasks.Task<ServiceHistoryInstance> DeserializeFromFileAsync(string path)
    {
        using (System.IO.MemoryStream m = new System.IO.MemoryStream())
        using (System.IO.FileStream f = System.IO.File.OpenRead(path))
        {
            await f.CopyToAsync(m);
            // Rewinds the buffered copy before parsing.
            m.Position = 0;
            return Deserialize(m);
        }
    }

    /// <summary>
    /// Returns whether it's possible to deserialize current node/XML element.
    /// </summary>
    /// <param name="xr">XmlReader positioned on tested node.</param>
    /// <param name="localName">Expected local name of the node.</param>
    /// <param name="ns">Expected namespace URI.</param>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    #endregion
    #region XSD Restrictions

    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceHistoryInstance:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [global::System.Xml.Serialization.XmlIgnore]
    public object __Parent
    {
        get;
        set;
    }

    #endregion
    #region Children query

    /// <summary>
    /// XmlNode representation of the instance.
    /// </summary>
    /// <param name="_n">XmlNode into which the element should be appended. If null, new node is created.</param>
    /// <param name="ctx">Context object, which ensures that the structure isn't cyclic.</param>
    /// <returns>XmlNode representation of the instance.</returns>
    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
        if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "ServiceHistoryInstance" };
        obvaRel.Xsd.Node localNode;
        if (ctx.TryGetNode(this, out localNode))
        {
            _n.AddChildrenFromTypeNode(localNode);
            return _n;
        }
        else return base.ToNode(_n, ctx);
    }
    #endregion
}
}
