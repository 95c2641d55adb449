/*
 * XML binding classes for two elements of a trust-service status list namespace: the scheme
 * information block and its policy-or-legal-notice child. Each class reads its element from an
 * XmlReaderEx by checking that the reader sits on the expected start element, then trying each
 * schema child in a fixed order and filling the matching property. Parse problems are added to the
 * reader's exception list rather than thrown at once; the stream overloads raise them together at
 * the end. Writing to XML and building Node trees are mostly handed to the base types; `ToNode`
 * first checks the mapping context for a node already recorded for the same object.
 */
namespace ETSI {
    namespace http___uri_etsi_org_02231_v2_ {
        
        
        /// <summary>
        /// Element wrapper over TSLSchemeInformationType. It adds the element name and namespace
        /// for reading and writing, plus an untyped parent link.
        /// </summary>
        [obvaRel.Util.Field(NodeUri="http://uri.etsi.org/02231/v2#:SchemeInformation", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public class SchemeInformation : TSLSchemeInformationType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Backing store for `__Parent`. Nothing in this class assigns it; it holds whatever a
            /// caller sets.
            /// </summary>
            private object _parent;
            
            /// <summary>
            /// XmlIgnore keeps XmlSerializer from writing the parent link, and NotMapped keeps it
            /// out of Entity Framework mappings, so the back-reference is not persisted.
            /// </summary>
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:SchemeInformation:__Parent")]
            [System.Xml.Serialization.XmlIgnore()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public object __Parent {
                get {
                    return this._parent;
                }
                set {
                    this._parent = value;
                }
            }
            
            /// <summary>
            /// Content (attributes and children) comes entirely from the base type; this override
            /// adds nothing.
            /// </summary>
            public override void Serialize(System.Xml.XmlWriter xw) {
                base.Serialize(xw);
            }
            
            /// <summary>
            /// Wraps the base content in a SchemeInformation start and end tag in the namespace, so
            /// callers that need the full element use this instead of `Serialize`.
            /// </summary>
            public override void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("SchemeInformation", "http://uri.etsi.org/02231/v2#");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <remarks>
            /// path: /tsl:TrustServiceStatusList/tsl:SchemeInformation
            /// line: 190
            /// </remarks>
            public static SchemeInformation Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                // A wrong start node is only recorded on the reader; parsing still goes on and
                // returns an object. So a misplaced call yields a mostly empty result plus a
                // pending exception, not an immediate throw.
                if (!CanDeserialize(xr, "SchemeInformation", "http://uri.etsi.org/02231/v2#")) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://uri.etsi.org/02231/v2#:SchemeInformation\'", xr) {
                                XsdPath=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 
                                XsdLineNr=190});
                }
                // Properties left unset here keep their defaults when the matching child is
                // absent, nil or fails to parse.
                SchemeInformation o = new SchemeInformation();
                if ((xr.IsEmptyElement != true)) {
                    // The element's own depth is saved so the skip loop below can find its
                    // matching end tag.
                    int d = xr.Depth;
                    xr.ObjectParsingStart(o);
                    // Moves from the start tag to the first child node. Each child check below
                    // then sees the next sibling in schema order.
                    xr.Read();
                    // Each child is tested once and in sequence order. A child that appears
                    // earlier or later than expected is not matched, and is then discarded by the
                    // skip loop.
                    if (xr.IsElement("TSLVersionIdentifier", "http://uri.etsi.org/02231/v2#")) {
                        // The value is read only when SkipNill returns false. Otherwise the
                        // property stays unset.
                        if ((false == xr.SkipNill())) {
                            xr.Try(delegate {
                                        // ReadElementContentAsString consumes the whole simple
                                        // element and moves to the node after its end tag. `Try`
                                        // also receives the schema file and location for this
                                        // child. Version identifier, sequence number and history
                                        // period are parsed as big integers, so values beyond 64
                                        // bits are accepted.
                                        o.TSLVersionIdentifier = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadElementContentAsString());
                                    }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 194);
                        }
                    }
                    if (xr.IsElement("TSLSequenceNumber", "http://uri.etsi.org/02231/v2#")) {
                        if ((false == xr.SkipNill())) {
                            xr.Try(delegate {
                                        o.TSLSequenceNumber = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadElementContentAsString());
                                    }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 196);
                        }
                    }
                    if (xr.IsElement("TSLType", "http://uri.etsi.org/02231/v2#")) {
                        if ((false == xr.SkipNill())) {
                            xr.Try(delegate {
                                        o.TSLType = xr.ReadElementContentAsString();
                                    }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 230);
                        }
                    }
                    // Complex children delegate to their own class's `Deserialize`. That call
                    // consumes the child element through its end tag before the next check runs.
                    if (ETSI.http___uri_etsi_org_02231_v2_.SchemeOperatorName.CanDeserialize(xr, "SchemeOperatorName", "http://uri.etsi.org/02231/v2#")) {
                        o.SchemeOperatorName = ETSI.http___uri_etsi_org_02231_v2_.SchemeOperatorName.Deserialize(xr);
                    }
                    if (AddressType.CanDeserialize(xr, "SchemeOperatorAddress", "http://uri.etsi.org/02231/v2#")) {
                        o.SchemeOperatorAddress = AddressType.Deserialize(xr);
                    }
                    if (ETSI.http___uri_etsi_org_02231_v2_.SchemeName.CanDeserialize(xr, "SchemeName", "http://uri.etsi.org/02231/v2#")) {
                        o.SchemeName = ETSI.http___uri_etsi_org_02231_v2_.SchemeName.Deserialize(xr);
                    }
                    if (ETSI.http___uri_etsi_org_02231_v2_.SchemeInformationURI.CanDeserialize(xr, "SchemeInformationURI", "http://uri.etsi.org/02231/v2#")) {
                        o.SchemeInformationURI = ETSI.http___uri_etsi_org_02231_v2_.SchemeInformationURI.Deserialize(xr);
                    }
                    if (xr.IsElement("StatusDeterminationApproach", "http://uri.etsi.org/02231/v2#")) {
                        if ((false == xr.SkipNill())) {
                            xr.Try(delegate {
                                        o.StatusDeterminationApproach = xr.ReadElementContentAsString();
                                    }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 208);
                        }
                    }
                    if (ETSI.http___uri_etsi_org_02231_v2_.SchemeTypeCommunityRules.CanDeserialize(xr, "SchemeTypeCommunityRules", "http://uri.etsi.org/02231/v2#")) {
                        o.SchemeTypeCommunityRules = ETSI.http___uri_etsi_org_02231_v2_.SchemeTypeCommunityRules.Deserialize(xr);
                    }
                    if (xr.IsElement("SchemeTerritory", "http://uri.etsi.org/02231/v2#")) {
                        if ((false == xr.SkipNill())) {
                            xr.Try(delegate {
                                        o.SchemeTerritory = xr.ReadElementContentAsString();
                                    }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 246);
                        }
                    }
                    if (ETSI.http___uri_etsi_org_02231_v2_.PolicyOrLegalNotice.CanDeserialize(xr, "PolicyOrLegalNotice", "http://uri.etsi.org/02231/v2#")) {
                        o.PolicyOrLegalNotice = ETSI.http___uri_etsi_org_02231_v2_.PolicyOrLegalNotice.Deserialize(xr);
                    }
                    if (xr.IsElement("HistoricalInformationPeriod", "http://uri.etsi.org/02231/v2#")) {
                        if ((false == xr.SkipNill())) {
                            xr.Try(delegate {
                                        o.HistoricalInformationPeriod = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadElementContentAsString());
                                    }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 216);
                        }
                    }
                    if (ETSI.http___uri_etsi_org_02231_v2_.PointersToOtherTSL.CanDeserialize(xr, "PointersToOtherTSL", "http://uri.etsi.org/02231/v2#")) {
                        o.PointersToOtherTSL = ETSI.http___uri_etsi_org_02231_v2_.PointersToOtherTSL.Deserialize(xr);
                    }
                    // Issue date-time goes through TypeParser.ParseDateTime instead of XmlReader's
                    // typed readers.
                    if (xr.IsElement("ListIssueDateTime", "http://uri.etsi.org/02231/v2#")) {
                        if ((false == xr.SkipNill())) {
                            xr.Try(delegate {
                                        o.ListIssueDateTime = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadElementContentAsString());
                                    }, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 220);
                        }
                    }
                    if (ETSI.http___uri_etsi_org_02231_v2_.NextUpdate.CanDeserialize(xr, "NextUpdate", "http://uri.etsi.org/02231/v2#")) {
                        o.NextUpdate = ETSI.http___uri_etsi_org_02231_v2_.NextUpdate.Deserialize(xr);
                    }
                    if (ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints.CanDeserialize(xr, "DistributionPoints", "http://uri.etsi.org/02231/v2#")) {
                        o.DistributionPoints = ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints.Deserialize(xr);
                    }
                    if (ExtensionsListType.CanDeserialize(xr, "SchemeExtensions", "http://uri.etsi.org/02231/v2#")) {
                        o.SchemeExtensions = ExtensionsListType.Deserialize(xr);
                    }
                    // If an unmatched or out-of-order child remains, nodes are read until the
                    // depth returns to the saved value. That happens at this element's end tag.
                    // Example: with SchemeInformation at depth 1 and an unknown child at depth 2,
                    // the loop stops on the depth-1 end tag.
                    if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                        for (
                        ; (xr.Read() && (xr.Depth != d)); 
                        ) {
                        }
                    }
                }
                else {
                    // An empty element such as `<SchemeInformation/>` has no children or end tag.
                    // It is still registered with the reader, and every property keeps its
                    // default.
                    xr.ObjectParsingStart(o);
                }
                // Steps past the end tag, or past the empty element, so the caller's next check
                // sees the following sibling.
                xr.Read();
                // Paired with the `ObjectParsingStart` call on both branches, so each returned
                // object is opened and closed exactly once.
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            public static SchemeInformation Deserialize(System.IO.Stream sr, string path = null) {
                // The reader is disposed when parsing ends. `path` is handed to the reader only as
                // context.
                using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path??null)) {
                    SchemeInformation o = default(SchemeInformation);
                    try {
                        o = SchemeInformation.Deserialize(xr);
                        // Any content left after the root element, such as a second root, is
                        // recorded as not fully parsed rather than ignored.
                        if ((xr.EOF != true)) {
                            xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                        }
                    }
                    catch (System.Exception ex) {
                        // Any exception from the parse joins the reader's list, so all collected
                        // problems surface through one call below.
                        xr.AddException(ex);
                    }
                    xr.ThrowExceptionsIfAny();
                    // If the parse threw before assignment, `o` is still null here.
                    return o;
                }
            }
            
            public static SchemeInformation Deserialize(string s) {
                // The string is encoded as UTF-8 bytes, and the parser reads those bytes from a
                // memory stream.
                return SchemeInformation.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
            }
            
            public static SchemeInformation DeserializeFromFile(string path) {
                // The file is opened read-only and closed after the synchronous parse.
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    return SchemeInformation.Deserialize(fs, null);
                }
            }
            
            public static async System.Threading.Tasks.Task<SchemeInformation> DeserializeFromFileAsync(string path) {
                // Only the file copy is asynchronous. The whole file is buffered in memory and
                // then parsed synchronously.
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                    using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                        await fs.CopyToAsync(ms);
                    }
                    // The copy leaves the position at the end. Without rewinding, the reader would
                    // start at end of stream and find no element.
                    ms.Position = 0;
                    return SchemeInformation.Deserialize(ms, null);
                }
            }
            
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // All three must match: an exact, case-sensitive namespace and local name, on a
                // start-element node. End tags, text and attributes with the same name are
                // rejected.
                return ((((xr.NamespaceURI == ns) 
                            && (xr.LocalName == localName)) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
            }
            
            public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                // A fresh mapping context is made per top-level call. Nested calls receive the
                // caller's context, so lookups span the whole tree.
                if ((ctx == null)) {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                // A caller-supplied node keeps its own name. Only a newly created node is named
                // after this element.
                if ((_n == null)) {
                    _n = new obvaRel.Xsd.Node();
                    _n.Name = "SchemeInformation";
                }
                obvaRel.Xsd.Node tmp0;
                // If the context already has a node for this same object, its children are copied
                // into `_n`, and the base type's mapping is not run again.
                if (ctx.TryGetNode(this, out tmp0)) {
                    _n.AddChildrenFromTypeNode(tmp0);
                    return _n;
                }
                else {
                    return base.ToNode(_n, ctx);
                }
            }
        }
        
        /// <summary>
        /// Element wrapper over PolicyOrLegalnoticeType. Apart from its single choice child, it
        /// works the same way as SchemeInformation.
        /// </summary>
        [obvaRel.Util.Field(NodeUri="http://uri.etsi.org/02231/v2#:PolicyOrLegalNotice", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public class PolicyOrLegalNotice : PolicyOrLegalnoticeType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Backing store for `__Parent`. It holds whatever a caller sets; nothing here assigns
            /// it.
            /// </summary>
            private object _parent;
            
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:PolicyOrLegalNotice:__Parent")]
            [System.Xml.Serialization.XmlIgnore()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public object __Parent {
                get {
                    return this._parent;
                }
                set {
                    this._parent = value;
                }
            }
            
            public override void Serialize(System.Xml.XmlWriter xw) {
                base.Serialize(xw);
            }
            
            /// <summary>
            /// Puts the PolicyOrLegalNotice tags around the content written by the base type.
            /// </summary>
            public override void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("PolicyOrLegalNotice", "http://uri.etsi.org/02231/v2#");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <remarks>
            /// path: /tsl:TrustServiceStatusList/tsl:SchemeInformation/tsl:PolicyOrLegalNotice
            /// line: 249
            /// </remarks>
            public static PolicyOrLegalNotice Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                // A wrong start node is recorded, not thrown, and parsing goes on.
                if (!CanDeserialize(xr, "PolicyOrLegalNotice", "http://uri.etsi.org/02231/v2#")) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'http://uri.etsi.org/02231/v2#:PolicyOrLegalNotice\'", xr) {
                                XsdPath=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 
                                XsdLineNr=249});
                }
                PolicyOrLegalNotice o = new PolicyOrLegalNotice();
                if ((xr.IsEmptyElement != true)) {
                    int d = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    // The choice group has no element name of its own, so null name and namespace
                    // are passed. The choice type decides from the current node whether one of its
                    // alternatives is present. If none is, `_choice_0` stays unset.
                    if (PolicyOrLegalnoticeType.__choiceType_0.CanDeserialize(xr, null, null)) {
                        o._choice_0 = PolicyOrLegalnoticeType.__choiceType_0.Deserialize(xr);
                    }
                    // Anything the choice did not consume is skipped up to this element's end tag
                    // at the saved depth.
                    if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                        for (
                        ; (xr.Read() && (xr.Depth != d)); 
                        ) {
                        }
                    }
                }
                else {
                    xr.ObjectParsingStart(o);
                }
                // Moves past the end tag, or past the empty element, for the caller's next sibling
                // check.
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            /// <summary>
            /// Same flow as the SchemeInformation stream overload: collect errors, flag trailing
            /// content, then raise everything at once.
            /// </summary>
            public static PolicyOrLegalNotice Deserialize(System.IO.Stream sr, string path = null) {
                using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path??null)) {
                    PolicyOrLegalNotice o = default(PolicyOrLegalNotice);
                    try {
                        o = PolicyOrLegalNotice.Deserialize(xr);
                        if ((xr.EOF != true)) {
                            xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                        }
                    }
                    catch (System.Exception ex) {
                        xr.AddException(ex);
                    }
                    xr.ThrowExceptionsIfAny();
                    return o;
                }
            }
            
            public static PolicyOrLegalNotice Deserialize(string s) {
                // UTF-8 encoding of the string, parsed from memory.
                return PolicyOrLegalNotice.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
            }
            
            public static PolicyOrLegalNotice DeserializeFromFile(string path) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    return PolicyOrLegalNotice.Deserialize(fs, null);
                }
            }
            
            public static async System.Threading.Tasks.Task<PolicyOrLegalNotice> DeserializeFromFileAsync(string path) {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                    using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                        await fs.CopyToAsync(ms);
                    }
                    // Rewind after the copy, or the parser would see an empty stream.
                    ms.Position = 0;
                    return PolicyOrLegalNotice.Deserialize(ms, null);
                }
            }
            
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // The namespace, local name and start-element type must all match exactly.
                return ((((xr.NamespaceURI == ns) 
                            && (xr.LocalName == localName)) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
            }
            
            public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if ((ctx == null)) {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                if ((_n == null)) {
                    _n = new obvaRel.Xsd.Node();
                    _n.Name = "PolicyOrLegalNotice";
                }
                obvaRel.Xsd.Node tmp0;
                // Reuses the children of a node already recorded in the context for this object
                // instead of rebuilding them through the base type.
                if (ctx.TryGetNode(this, out tmp0)) {
                    _n.AddChildrenFromTypeNode(tmp0);
                    return _n;
                }
                else {
                    return base.ToNode(_n, ctx);
                }
            }
        }
    }
}
