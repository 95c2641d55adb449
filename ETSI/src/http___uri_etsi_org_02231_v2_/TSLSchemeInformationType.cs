/*
 * Holds one scheme-information record of the ETSI 02231 v2 list schema as a mutable object with
 * seventeen fields, and converts it to and from XML, checks it and builds a generic Node tree from
 * it. Serialize writes the fields as child elements in a fixed order, and Deserialize reads them
 * back by testing for each child in that same order, so the two must change together. Every
 * property setter raises PropertyChanged and notifies a listener, and the setters for
 * object-valued children also link the child back through __Parent. Validate walks the fields in
 * order and records Required and MinLength violations in a shared ValidationContext. ToNode uses a
 * shared map so that each object's node is built only once.
 */
namespace ETSI.http___uri_etsi_org_02231_v2_ {
    using System.ComponentModel.DataAnnotations.Schema;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;

    /// <summary>
    /// The class-level FieldAttribute names the schema node for the type. All state lives in the
    /// protected backing fields below, and only changes made through the properties raise
    /// notifications and set parent links.
    /// </summary>
    [FieldAttribute(
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
    public class TSLSchemeInformationType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Deserialize builds objects through this constructor, so a parsed object starts from the
        /// defaults and only the children found in the input overwrite them.
        /// </summary>
        public TSLSchemeInformationType() {
            // InitDefaults is virtual, so a derived override runs here before the derived
            // constructor's own body, while that type's fields still hold their initial values.
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every object and string field null, the three BigInteger fields at
        /// zero and ListIssueDateTime at DateTime.MinValue. Validate on such an object reports each
        /// required child object and each required string as missing.
        /// </summary>
        public TSLSchemeInformationType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        /// Creates the five required child objects and sets the issue time, but leaves TSLType and
        /// StatusDeterminationApproach null, so even a default object gets Required violations for
        /// those two strings until they are set. Each assignment goes through its property setter,
        /// so each new child is parented to this object and a change notification fires for it.
        /// </summary>
        public virtual void InitDefaults() {
            SchemeOperatorName = new SchemeOperatorName();
            SchemeOperatorAddress = new AddressType();
            // The address needs its own defaults filled in, unlike the other children, which are
            // created empty.
            this.SchemeOperatorAddress.InitDefaults();
            SchemeName = new SchemeName();
            SchemeInformationURI = new SchemeInformationURI();
            // Uses local time at construction, so an object that is never parsed serializes the
            // creation time as the issue time.
            ListIssueDateTime = System.DateTime.Now;
            NextUpdate = new NextUpdate();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A handler that throws is traced and ignored, so one faulty subscriber cannot stop the
        /// change or skip the listener notification below.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                // The null-conditional call reads the handler once, so a subscriber removed during
                // the call cannot cause a null reference here.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            } catch (System.Exception ex) {
                Trace.WriteLine(ex.ToString());
            }

            // The listener is notified even when no PropertyChanged handler is attached.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes the children in schema order without an enclosing element; the caller or
        /// SerializeAsElement supplies the wrapper.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // Each element is written through XmlUtil with the same namespace string. BigInteger
            // fields become text through XmlConvertAtomic.ToString, strings are passed unchanged,
            // and object children go through WriteSerializableElement along with the element name
            // they should appear under.
            XmlUtil.WriteElement(xw, XmlConvertAtomic.ToString(this.TSLVersionIdentifier), "TSLVersionIdentifier", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteElement(xw, XmlConvertAtomic.ToString(this.TSLSequenceNumber), "TSLSequenceNumber", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteElement(xw, this.TSLType, "TSLType", "http://uri.etsi.org/02231/v2#");
            // These calls run in the order Deserialize tests for. An element written out of that
            // order is not matched when read back and is skipped by the trailing loop, so its
            // value is lost on a round trip.
            XmlUtil.WriteSerializableElement(xw, this.SchemeOperatorName, "SchemeOperatorName", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, this.SchemeOperatorAddress, "SchemeOperatorAddress", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, this.SchemeName, "SchemeName", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, this.SchemeInformationURI, "SchemeInformationURI", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteElement(xw, this.StatusDeterminationApproach, "StatusDeterminationApproach", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, this.SchemeTypeCommunityRules, "SchemeTypeCommunityRules", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteElement(xw, this.SchemeTerritory, "SchemeTerritory", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, this.PolicyOrLegalNotice, "PolicyOrLegalNotice", "http://uri.etsi.org/02231/v2#");
            // As a BigInteger the period always has text to write, which is "0" when it was never
            // set.
            XmlUtil.WriteElement(xw, XmlConvertAtomic.ToString(this.HistoricalInformationPeriod), "HistoricalInformationPeriod", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, this.PointersToOtherTSL, "PointersToOtherTSL", "http://uri.etsi.org/02231/v2#");
            // XmlConvert.ToString on a DateTime without a mode argument formats with the value's
            // own Kind, so local and UTC values produce different offsets.
            XmlUtil.WriteElement(xw, System.Xml.XmlConvert.ToString(this.ListIssueDateTime), "ListIssueDateTime", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, this.NextUpdate, "NextUpdate", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, this.DistributionPoints, "DistributionPoints", "http://uri.etsi.org/02231/v2#");
            XmlUtil.WriteSerializableElement(xw, this.SchemeExtensions, "SchemeExtensions", "http://uri.etsi.org/02231/v2#");
        }

        /// <summary>
        /// Wraps the children in an element named after the type rather than after a field.
        /// Deserialize does not check the wrapper's name, so output from this method and from a
        /// parent's named element read back the same way.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            // The namespace is passed with the name, so the writer picks or declares the prefix
            // itself.
            xw.WriteStartElement("TSLSchemeInformationType", "http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start tag, or on an empty element, and returns with
        /// the reader past the matching end tag so the caller can test its next sibling. Children
        /// are matched one after another by name and namespace, and a child that does not match
        /// leaves its field at the default.
        /// </summary>
        public static TSLSchemeInformationType Deserialize(XmlReaderEx xr) {
            // The parameterless constructor runs InitDefaults, so a required child missing from
            // the input keeps its default object rather than being null.
            var o = new TSLSchemeInformationType();
            // An empty element has no children and no end tag, so parsing only registers the
            // object; the shared Read below then moves past the single tag.
            if (!xr.IsEmptyElement) {
                // d is the depth of this object's start tag. Children sit at d + 1, and this
                // object's end tag is the first later node back at depth d.
                int d = xr.Depth;
                // ObjectParsingStart is called in both branches before the reader moves, and it
                // pairs with ObjectParsingEnd after the final Read.
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child; each check below then expects the
                // cursor to sit on the next child in schema order.
                xr.Read();
                // Children are matched strictly in the order written by Serialize; an element that
                // arrives out of order fails its check and is skipped later instead of being read.
                if (xr.IsElement("TSLVersionIdentifier", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => o.TSLVersionIdentifier = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 194);
                // ReadElementContentAsString returns the text and moves the reader past the
                // element's end tag, which leaves it on the next child for the following check.
                // BigInteger has no fixed size limit. When SkipNill returns true the assignment is
                // not made, and the field keeps its current value, which is zero for a new object.
                if (xr.IsElement("TSLSequenceNumber", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => o.TSLSequenceNumber = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 196);
                // An empty TSLType element yields an empty string here. Parsing accepts it, and
                // ValidateTSLType later reports it as a MinLength violation.
                if (xr.IsElement("TSLType", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => o.TSLType = xr.ReadElementContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 230);
                // A child object is read only when its CanDeserialize accepts the current node.
                // Otherwise the object created by InitDefaults stays in place and the reader does
                // not move.
                if (ETSI.http___uri_etsi_org_02231_v2_.SchemeOperatorName.CanDeserialize(xr, "SchemeOperatorName", "http://uri.etsi.org/02231/v2#"))
                    o.SchemeOperatorName = ETSI.http___uri_etsi_org_02231_v2_.SchemeOperatorName.Deserialize(xr);
                // The element name passed in differs from the type name, so the same AddressType
                // reader serves this element. A parsed address replaces the default one, along
                // with the defaults InitDefaults filled into it.
                if (AddressType.CanDeserialize(xr, "SchemeOperatorAddress", "http://uri.etsi.org/02231/v2#"))
                    o.SchemeOperatorAddress = AddressType.Deserialize(xr);
                if (ETSI.http___uri_etsi_org_02231_v2_.SchemeName.CanDeserialize(xr, "SchemeName", "http://uri.etsi.org/02231/v2#"))
                    o.SchemeName = ETSI.http___uri_etsi_org_02231_v2_.SchemeName.Deserialize(xr);
                if (ETSI.http___uri_etsi_org_02231_v2_.SchemeInformationURI.CanDeserialize(xr, "SchemeInformationURI", "http://uri.etsi.org/02231/v2#"))
                    o.SchemeInformationURI = ETSI.http___uri_etsi_org_02231_v2_.SchemeInformationURI.Deserialize(xr);
                if (xr.IsElement("StatusDeterminationApproach", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => o.StatusDeterminationApproach = xr.ReadElementContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 208);
                // InitDefaults does not create optional children, so they stay null when their
                // element is absent, and the later checks accept null.
                if (ETSI.http___uri_etsi_org_02231_v2_.SchemeTypeCommunityRules.CanDeserialize(xr, "SchemeTypeCommunityRules", "http://uri.etsi.org/02231/v2#"))
                    o.SchemeTypeCommunityRules = ETSI.http___uri_etsi_org_02231_v2_.SchemeTypeCommunityRules.Deserialize(xr);
                // SchemeTerritory stays null when its element is absent, and ToNode then leaves it
                // out.
                if (xr.IsElement("SchemeTerritory", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => o.SchemeTerritory = xr.ReadElementContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 246);
                if (ETSI.http___uri_etsi_org_02231_v2_.PolicyOrLegalNotice.CanDeserialize(xr, "PolicyOrLegalNotice", "http://uri.etsi.org/02231/v2#"))
                    o.PolicyOrLegalNotice = ETSI.http___uri_etsi_org_02231_v2_.PolicyOrLegalNotice.Deserialize(xr);
                // When this element is missing or nil the period stays at zero, and nothing later
                // tells that apart from an explicit 0.
                if (xr.IsElement("HistoricalInformationPeriod", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => o.HistoricalInformationPeriod = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 216);
                if (ETSI.http___uri_etsi_org_02231_v2_.PointersToOtherTSL.CanDeserialize(xr, "PointersToOtherTSL", "http://uri.etsi.org/02231/v2#"))
                    o.PointersToOtherTSL = ETSI.http___uri_etsi_org_02231_v2_.PointersToOtherTSL.Deserialize(xr);
                // When this element is missing, the field keeps the DateTime.Now value that
                // InitDefaults assigned, so an input without an issue time reads back with the
                // time of parsing.
                if (xr.IsElement("ListIssueDateTime", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(() => o.ListIssueDateTime = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 220);
                if (ETSI.http___uri_etsi_org_02231_v2_.NextUpdate.CanDeserialize(xr, "NextUpdate", "http://uri.etsi.org/02231/v2#"))
                    o.NextUpdate = ETSI.http___uri_etsi_org_02231_v2_.NextUpdate.Deserialize(xr);
                if (ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints.CanDeserialize(xr, "DistributionPoints", "http://uri.etsi.org/02231/v2#"))
                    o.DistributionPoints = ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints.Deserialize(xr);
                // The element is named SchemeExtensions but is parsed as ExtensionsListType.
                if (ExtensionsListType.CanDeserialize(xr, "SchemeExtensions", "http://uri.etsi.org/02231/v2#"))
                    o.SchemeExtensions = ExtensionsListType.Deserialize(xr);
                // If every child matched in order, the reader is already on this element's end tag
                // and nothing is skipped. Otherwise the loop reads forward through unmatched or
                // out-of-order children.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    // Skips any trailing children this reader does not recognise, so the reader
                    // ends on this element's end tag (depth d) before the final Read moves past
                    // it.
                    while (xr.Read() && xr.Depth != d) { }
                }
            } else {
                // For an empty element no child is read, so every field keeps the value
                // InitDefaults gave it.
                xr.ObjectParsingStart(o);
            }

            // Consumes the end tag (or the empty element) so the caller's reader sits on the next
            // sibling.
            xr.Read();
            // ObjectParsingEnd runs with the reader already past this element.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Top-level entry point for one document. The path goes to XmlReaderEx.Create along with
        /// the stream, and the reader is disposed when parsing ends, whether or not it failed.
        /// </summary>
        public static TSLSchemeInformationType Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                TSLSchemeInformationType res = null;
                try {
                    res = Deserialize(xr);
                    // Any content left after the root element is recorded as an error rather than
                    // silently ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (System.Exception ex) {
                    // Exceptions from parsing are added to the reader's list instead of
                    // propagating, so they are reported through the same ThrowExceptionsIfAny call
                    // as the errors recorded during parsing.
                    xr.AddException(ex);
                }

                // Throws if any errors were collected; otherwise returns the parsed object, which
                // may be partly filled only when no error was recorded.
                xr.ThrowExceptionsIfAny();
                // res is null here only when Deserialize threw, because that method itself always
                // returns an object.
                return res;
            }
        }

        /// <summary>
        /// Builds a MemoryStream over the bytes and passes no path.
        /// </summary>
        public static TSLSchemeInformationType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing, so an encoding declared in the
            // XML should match UTF-8.
            return TSLSchemeInformationType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Opens the file for reading and closes it when parsing returns or throws. The path is not
        /// passed on to the Stream overload, which therefore gets null.
        /// </summary>
        public static TSLSchemeInformationType DeserializeFromFile(string path) {
            using (var sr = File.OpenRead(path)) {
                return TSLSchemeInformationType.Deserialize(sr);
            }
        }

        /// <summary>
        /// The whole file is held in memory before parsing starts, so memory use grows with file
        /// size. The file handle is closed before parsing begins.
        /// </summary>
        public static async Task<TSLSchemeInformationType> DeserializeFromFileAsync(string path) {
            // Reads the whole file into memory asynchronously, then parses synchronously; the
            // buffer is rewound to 0 so parsing starts at the first byte.
            using (var sr = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(sr);
                }

                sr.Position = 0;
                // Parsing runs synchronously after the await, so the continuation does all of the
                // parsing work.
                return TSLSchemeInformationType.Deserialize(sr);
            }
        }

        /// <summary>
        /// Only reads node properties and never moves the reader, so callers can test several
        /// candidate names at the same node.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // True only when the reader sits on a start element with the given local name and
            // namespace; attributes or text at that spot do not match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Collects violations into ctx instead of throwing. The index argument matters only in the
        /// anonymous branch, where the context's counter replaces it, so the position in the path
        /// always comes from ctx.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // Derived types call this with calledFromDerived true, so the before and after hooks
            // run only once, from the outermost call.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                // Anonymous instances are numbered per element name so sibling paths stay
                // distinct, e.g. index 0 gives "SchemeInformation[1]" and the next one "[2]".
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}SchemeInformation");
                // The checked addition throws on overflow instead of wrapping to a negative
                // position.
                path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}SchemeInformation" + (index.HasValue ? "[" + checked(index + 1) + "]" : "");
            }

            ValidateTSLVersionIdentifier(ctx, path);
            ValidateTSLSequenceNumber(ctx, path);
            ValidateTSLType(ctx, path);
            ValidateSchemeOperatorName(ctx, path);
            ValidateSchemeOperatorAddress(ctx, path);
            ValidateSchemeName(ctx, path);
            ValidateSchemeInformationURI(ctx, path);
            ValidateStatusDeterminationApproach(ctx, path);
            ValidateSchemeTypeCommunityRules(ctx, path);
            ValidateSchemeTerritory(ctx, path);
            ValidatePolicyOrLegalNotice(ctx, path);
            ValidateHistoricalInformationPeriod(ctx, path);
            ValidatePointersToOtherTSL(ctx, path);
            ValidateListIssueDateTime(ctx, path);
            ValidateNextUpdate(ctx, path);
            ValidateDistributionPoints(ctx, path);
            ValidateSchemeExtensions(ctx, path);
            // Runs after every field check so context-level validation sees all recorded
            // violations for this object.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// BigInteger and DateTime fields cannot be null, so presence is never checked here.
        /// </summary>
        public void ValidateTSLVersionIdentifier(ValidationContext ctx, string path = null) {
        }


        /// <summary>
        /// Has no rule, so any sequence number passes, including zero and negative values.
        /// </summary>
        public void ValidateTSLSequenceNumber(ValidationContext ctx, string path = null) {
        }


        public void ValidateTSLType(ValidationContext ctx, string path = null) {
            // A null value is reported as Required; an empty string is present but fails the
            // MinLength 1 rule, so the two cases give different violations.
            if (this.TSLType != null) {
                // The violation carries the rule name, the limit "1", the actual length and the
                // value, so an empty string is reported with length 0 and value "".
                if (this.TSLType.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}TSLType", "MinLength", "1", this.TSLType.Length, this.TSLType) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 230 });
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}TSLType", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 230 });
        }


        /// <summary>
        /// A required child. A null value gives a Required violation at the path plus the child
        /// name, while a present child validates itself and adds its own violations under the
        /// extended path.
        /// </summary>
        public void ValidateSchemeOperatorName(ValidationContext ctx, string path = null) {
            if (this.SchemeOperatorName != null) {
                // Child paths are built from this path with a "/" separator, or start at the child
                // name when path is null, and anonymous is false so the child is not renumbered.
                this.SchemeOperatorName.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}SchemeOperatorName", false);
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}SchemeOperatorName", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 232 });
        }


        /// <summary>
        /// Follows the same required-child pattern. A default address created by InitDefaults is
        /// validated in the same way as a parsed one.
        /// </summary>
        public void ValidateSchemeOperatorAddress(ValidationContext ctx, string path = null) {
            if (this.SchemeOperatorAddress != null) {
                this.SchemeOperatorAddress.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}SchemeOperatorAddress", false);
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}SchemeOperatorAddress", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 202 });
        }


        public void ValidateSchemeName(ValidationContext ctx, string path = null) {
            if (this.SchemeName != null) {
                this.SchemeName.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}SchemeName", false);
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}SchemeName", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 234 });
        }


        public void ValidateSchemeInformationURI(ValidationContext ctx, string path = null) {
            if (this.SchemeInformationURI != null) {
                this.SchemeInformationURI.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}SchemeInformationURI", false);
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}SchemeInformationURI", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 236 });
        }


        public void ValidateStatusDeterminationApproach(ValidationContext ctx, string path = null) {
            // Same rule as TSLType: null is Required, an empty string breaks MinLength 1.
            if (this.StatusDeterminationApproach != null) {
                if (this.StatusDeterminationApproach.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}StatusDeterminationApproach", "MinLength", "1", this.StatusDeterminationApproach.Length, this.StatusDeterminationApproach) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 208 });
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}StatusDeterminationApproach", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 208 });
        }


        public void ValidateSchemeTypeCommunityRules(ValidationContext ctx, string path = null) {
            // Optional field: null is allowed and yields no violation.
            if (this.SchemeTypeCommunityRules != null) {
                this.SchemeTypeCommunityRules.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}SchemeTypeCommunityRules", false);
            }
        }


        /// <summary>
        /// The branch is empty, so no rule applies: null, the empty string and any other string all
        /// pass.
        /// </summary>
        public void ValidateSchemeTerritory(ValidationContext ctx, string path = null) {
            if (this.SchemeTerritory != null) {
            }
        }


        /// <summary>
        /// An optional child: it is checked only when present, and null gives no violation.
        /// </summary>
        public void ValidatePolicyOrLegalNotice(ValidationContext ctx, string path = null) {
            if (this.PolicyOrLegalNotice != null) {
                this.PolicyOrLegalNotice.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}PolicyOrLegalNotice", false);
            }
        }


        /// <summary>
        /// Has no rule, so a period left at zero by a missing element passes.
        /// </summary>
        public void ValidateHistoricalInformationPeriod(ValidationContext ctx, string path = null) {
        }


        public void ValidatePointersToOtherTSL(ValidationContext ctx, string path = null) {
            if (this.PointersToOtherTSL != null) {
                this.PointersToOtherTSL.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}PointersToOtherTSL", false);
            }
        }


        /// <summary>
        /// Has no rule, so DateTime.MinValue from an object built with initDefaults false passes
        /// too.
        /// </summary>
        public void ValidateListIssueDateTime(ValidationContext ctx, string path = null) {
        }


        public void ValidateNextUpdate(ValidationContext ctx, string path = null) {
            // NextUpdate is required, so a null value is reported even though the child itself is
            // only validated when present.
            if (this.NextUpdate != null) {
                this.NextUpdate.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}NextUpdate", false);
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}NextUpdate", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 257 });
        }


        public void ValidateDistributionPoints(ValidationContext ctx, string path = null) {
            if (this.DistributionPoints != null) {
                this.DistributionPoints.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}DistributionPoints", false);
            }
        }


        public void ValidateSchemeExtensions(ValidationContext ctx, string path = null) {
            if (this.SchemeExtensions != null) {
                this.SchemeExtensions.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}SchemeExtensions", false);
            }
        }
        [FieldAttribute(
        Label = "TSLVersionIdentifier",
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:TSLVersionIdentifier",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public System.Numerics.BigInteger TSLVersionIdentifier {
            get { return this._TSLVersionIdentifier; }
            set {
                // The event fires only when the value actually changes; assigning the same value
                // raises nothing.
                if (value != this._TSLVersionIdentifier) {
                    // The field is written before NotifyPropertyChanged is called, so handlers
                    // that read the property see the new value.
                    this._TSLVersionIdentifier = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "TSLSequenceNumber",
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:TSLSequenceNumber",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public System.Numerics.BigInteger TSLSequenceNumber {
            get { return this._TSLSequenceNumber; }
            set {
                // BigInteger compares by value, so setting an equal number obtained elsewhere
                // raises nothing.
                if (value != this._TSLSequenceNumber) {
                    this._TSLSequenceNumber = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "tsl:TSLType",
        MinLength = 1,
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:TSLType",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public System.String TSLType {
            get { return this._TSLType; }
            set {
                // String inequality compares characters, so assigning equal text held in a
                // different string object raises nothing, unlike the object-valued properties.
                if (value != this._TSLType) {
                    this._TSLType = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "tsl:SchemeOperatorName",
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:SchemeOperatorName",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public ETSI.http___uri_etsi_org_02231_v2_.SchemeOperatorName SchemeOperatorName {
            get { return this._SchemeOperatorName; }
            set {
                // Compared by reference, so assigning an equal but distinct object still counts as
                // a change and reparents it.
                if (value != _SchemeOperatorName) {
                    this._SchemeOperatorName = value;
                    // Each assigned child gets this object as its parent; a child that is replaced
                    // keeps its old parent link.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "SchemeOperatorAddress",
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:SchemeOperatorAddress",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public ETSI.http___uri_etsi_org_02231_v2_.AddressType SchemeOperatorAddress {
            get { return this._SchemeOperatorAddress; }
            set {
                if (value != _SchemeOperatorAddress) {
                    this._SchemeOperatorAddress = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "tsl:SchemeName",
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:SchemeName",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public SchemeName SchemeName {
            get { return this._SchemeName; }
            set {
                if (value != _SchemeName) {
                    this._SchemeName = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "tsl:SchemeInformationURI",
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:SchemeInformationURI",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public SchemeInformationURI SchemeInformationURI {
            get { return this._SchemeInformationURI; }
            set {
                if (value != _SchemeInformationURI) {
                    this._SchemeInformationURI = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "StatusDeterminationApproach",
        MinLength = 1,
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:StatusDeterminationApproach",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public System.String StatusDeterminationApproach {
            get { return this._StatusDeterminationApproach; }
            set {
                if (value != this._StatusDeterminationApproach) {
                    this._StatusDeterminationApproach = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The attribute marks this child Optional with no Required flag, which matches the
        /// null-tolerant ValidateSchemeTypeCommunityRules and the MinOccurs 0 used in ToNode.
        /// </summary>
        [FieldAttribute(
        Label = "tsl:SchemeTypeCommunityRules",
        Optional = true,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:SchemeTypeCommunityRules",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public SchemeTypeCommunityRules SchemeTypeCommunityRules {
            get { return this._SchemeTypeCommunityRules; }
            set {
                if (value != _SchemeTypeCommunityRules) {
                    this._SchemeTypeCommunityRules = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "tsl:SchemeTerritory",
        Optional = true,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:SchemeTerritory",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public System.String SchemeTerritory {
            get { return this._SchemeTerritory; }
            set {
                if (value != this._SchemeTerritory) {
                    this._SchemeTerritory = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "tsl:PolicyOrLegalNotice",
        Optional = true,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:PolicyOrLegalNotice",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public PolicyOrLegalNotice PolicyOrLegalNotice {
            get { return this._PolicyOrLegalNotice; }
            set {
                if (value != _PolicyOrLegalNotice) {
                    this._PolicyOrLegalNotice = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "HistoricalInformationPeriod",
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:HistoricalInformationPeriod",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public System.Numerics.BigInteger HistoricalInformationPeriod {
            get { return this._HistoricalInformationPeriod; }
            set {
                if (value != this._HistoricalInformationPeriod) {
                    this._HistoricalInformationPeriod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "tsl:PointersToOtherTSL",
        Optional = true,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:PointersToOtherTSL",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public ETSI.http___uri_etsi_org_02231_v2_.PointersToOtherTSL PointersToOtherTSL {
            get { return this._PointersToOtherTSL; }
            set {
                if (value != _PointersToOtherTSL) {
                    this._PointersToOtherTSL = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "ListIssueDateTime",
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:ListIssueDateTime",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public System.DateTime ListIssueDateTime {
            get { return this._ListIssueDateTime; }
            set {
                // DateTime inequality compares ticks and ignores Kind. Assigning the same tick
                // count with a different Kind is therefore ignored, and the old Kind stays, which
                // is the Kind Serialize formats the offset from.
                if (value != this._ListIssueDateTime) {
                    this._ListIssueDateTime = value;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "tsl:NextUpdate",
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:NextUpdate",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public ETSI.http___uri_etsi_org_02231_v2_.NextUpdate NextUpdate {
            get { return this._NextUpdate; }
            set {
                if (value != _NextUpdate) {
                    this._NextUpdate = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "tsl:DistributionPoints",
        Optional = true,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:DistributionPoints",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints DistributionPoints {
            get { return this._DistributionPoints; }
            set {
                if (value != _DistributionPoints) {
                    this._DistributionPoints = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(
        Label = "SchemeExtensions",
        Optional = true,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:SchemeExtensions",
        XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd"
    )]
        public ExtensionsListType SchemeExtensions {
            get { return this._SchemeExtensions; }
            set {
                if (value != _SchemeExtensions) {
                    this._SchemeExtensions = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        #region Fields

        /// <summary>
        /// Holds the owning object set by a parent's property setter; ignored for XML and mapping.
        /// </summary>
        private object _parent;


        /// <summary>
        /// The backing fields are protected, so a derived type that writes them directly skips
        /// change notification and parent linking.
        /// </summary>
        protected System.Numerics.BigInteger _TSLVersionIdentifier;

        protected System.Numerics.BigInteger _TSLSequenceNumber;

        protected System.String _TSLType;

        /// <summary>
        /// The object-valued fields start null and are filled only by InitDefaults, by Deserialize
        /// or through a setter.
        /// </summary>
        protected ETSI.http___uri_etsi_org_02231_v2_.SchemeOperatorName _SchemeOperatorName;

        protected ETSI.http___uri_etsi_org_02231_v2_.AddressType _SchemeOperatorAddress;

        protected SchemeName _SchemeName;

        protected SchemeInformationURI _SchemeInformationURI;

        protected System.String _StatusDeterminationApproach;

        protected SchemeTypeCommunityRules _SchemeTypeCommunityRules;

        protected System.String _SchemeTerritory;

        protected PolicyOrLegalNotice _PolicyOrLegalNotice;

        protected System.Numerics.BigInteger _HistoricalInformationPeriod;

        protected ETSI.http___uri_etsi_org_02231_v2_.PointersToOtherTSL _PointersToOtherTSL;

        /// <summary>
        /// Keeps the Kind of whatever value was assigned; InitDefaults stores local time.
        /// </summary>
        protected System.DateTime _ListIssueDateTime;

        protected ETSI.http___uri_etsi_org_02231_v2_.NextUpdate _NextUpdate;

        protected ETSI.http___uri_etsi_org_02231_v2_.DistributionPoints _DistributionPoints;

        protected ExtensionsListType _SchemeExtensions;

        #endregion

        [FieldAttribute(
        Required = true,
        Optional = false,
        NodeUri = "http://uri.etsi.org/02231/v2#:TSLSchemeInformationType:__Parent"
        )]
        [XmlIgnore]
        [NotMapped]
        public object __Parent {
            // A plain get and set with no notification or checks. Each child-valued setter of a
            // parent writes it.
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Joins the field texts in schema order. Value-typed fields always produce text, so a
        /// fresh default object's string begins "0, 0" and contains another "0" for the period.
        /// ListIssueDateTime is formatted with the current culture, unlike the XML form written by
        /// Serialize.
        /// </summary>
        public override string ToString() {
            var vl = new string[] {
                this.TSLVersionIdentifier.ToString(),
                this.TSLSequenceNumber.ToString(),
                this.TSLType == null ? "" : this.TSLType.ToString(),
                this.SchemeOperatorName == null ? "" : this.SchemeOperatorName.ToString(),
                this.SchemeOperatorAddress == null ? "" : this.SchemeOperatorAddress.ToString(),
                this.SchemeName == null ? "" : this.SchemeName.ToString(),
                this.SchemeInformationURI == null ? "" : this.SchemeInformationURI.ToString(),
                this.StatusDeterminationApproach == null ? "" : this.StatusDeterminationApproach.ToString(),
                this.SchemeTypeCommunityRules == null ? "" : this.SchemeTypeCommunityRules.ToString(),
                this.SchemeTerritory == null ? "" : this.SchemeTerritory.ToString(),
                this.PolicyOrLegalNotice == null ? "" : this.PolicyOrLegalNotice.ToString(),
                this.HistoricalInformationPeriod.ToString(),
                this.PointersToOtherTSL == null ? "" : this.PointersToOtherTSL.ToString(),
                this.ListIssueDateTime.ToString(),
                this.NextUpdate == null ? "" : this.NextUpdate.ToString(),
                this.DistributionPoints == null ? "" : this.DistributionPoints.ToString(),
                this.SchemeExtensions == null ? "" : this.SchemeExtensions.ToString()
            };
            // Empty entries are dropped, so null fields leave no blank gaps between separators,
            // e.g. "1, 5, type".
            return LinqUtil.Join(vl.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Builds the Node for this object into _n, creating one named after the type when none is
        /// given; a node passed in by the caller keeps its own name, label and occurrence limits.
        /// ctx is passed to every child call, so one map covers the whole traversal.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Each top-level call gets a new context, so shared objects are detected only within
            // one traversal.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "TSLSchemeInformationType" };
            Node n2;
            // An object already in the map is not walked again; its existing node's children are
            // copied in, which stops cycles and repeated sharing from recursing forever.
            if (ctx.TryGetNode(this, out n2)) {
                // The copied children go under _n, which keeps the name and label chosen by the
                // caller, so the same object can appear under different field names.
                _n.AddChildrenFromTypeNode(n2);
                return _n;
            }
            // Registered before the children are added, so a reference back to this object inside
            // a child finds the node instead of recursing.
            ctx.AddNode(this, _n);
            // Value-typed and string fields always get a node; a null string shows as an empty
            // Value.
            _n.Add(new Node() { Name = "TSLVersionIdentifier", Label = "TSLVersionIdentifier", Value = this.TSLVersionIdentifier.ToString(), ValueObj = this.TSLVersionIdentifier, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "TSLSequenceNumber", Label = "TSLSequenceNumber", Value = this.TSLSequenceNumber.ToString(), ValueObj = this.TSLSequenceNumber, MinOccurs = 1, MaxOccurs = 1 });
            // A null TSLType still gets a node, with Value "" and ValueObj null, because strings
            // here are handled like value fields.
            _n.Add(new Node() { Name = "TSLType", Label = "tsl:TSLType", Value = this.TSLType == null ? "" : this.TSLType.ToString(), ValueObj = this.TSLType, MinOccurs = 1, MaxOccurs = 1 });
            // Null object-valued children get no node, so a required child can be absent from the
            // tree even though its MinOccurs is 1.
            if (this.SchemeOperatorName != null) _n.Add(((ITree)this.SchemeOperatorName).ToNode(new Node() { Name = "SchemeOperatorName", Label = "tsl:SchemeOperatorName", ValueObj = this.SchemeOperatorName, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (this.SchemeOperatorAddress != null) _n.Add(((ITree)this.SchemeOperatorAddress).ToNode(new Node() { Name = "SchemeOperatorAddress", Label = "SchemeOperatorAddress", ValueObj = this.SchemeOperatorAddress, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (this.SchemeName != null) _n.Add(((ITree)this.SchemeName).ToNode(new Node() { Name = "SchemeName", Label = "tsl:SchemeName", ValueObj = this.SchemeName, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (this.SchemeInformationURI != null) _n.Add(((ITree)this.SchemeInformationURI).ToNode(new Node() { Name = "SchemeInformationURI", Label = "tsl:SchemeInformationURI", ValueObj = this.SchemeInformationURI, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            _n.Add(new Node() { Name = "StatusDeterminationApproach", Label = "StatusDeterminationApproach", Value = this.StatusDeterminationApproach == null ? "" : this.StatusDeterminationApproach.ToString(), ValueObj = this.StatusDeterminationApproach, MinOccurs = 1, MaxOccurs = 1 });
            if (this.SchemeTypeCommunityRules != null) _n.Add(((ITree)this.SchemeTypeCommunityRules).ToNode(new Node() { Name = "SchemeTypeCommunityRules", Label = "tsl:SchemeTypeCommunityRules", ValueObj = this.SchemeTypeCommunityRules, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Unlike the two required strings, SchemeTerritory gets a node only when it is
            // non-null, so an absent territory leaves no entry and the empty-Value fallback is
            // never reached.
            if (this.SchemeTerritory != null) _n.Add(new Node() { Name = "SchemeTerritory", Label = "tsl:SchemeTerritory", Value = this.SchemeTerritory == null ? "" : this.SchemeTerritory.ToString(), ValueObj = this.SchemeTerritory, MinOccurs = 0, MaxOccurs = 1 });
            if (this.PolicyOrLegalNotice != null) _n.Add(((ITree)this.PolicyOrLegalNotice).ToNode(new Node() { Name = "PolicyOrLegalNotice", Label = "tsl:PolicyOrLegalNotice", ValueObj = this.PolicyOrLegalNotice, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Zero shows as "0", so the node cannot tell a missing period from an explicit 0.
            _n.Add(new Node() { Name = "HistoricalInformationPeriod", Label = "HistoricalInformationPeriod", Value = this.HistoricalInformationPeriod.ToString(), ValueObj = this.HistoricalInformationPeriod, MinOccurs = 1, MaxOccurs = 1 });
            if (this.PointersToOtherTSL != null) _n.Add(((ITree)this.PointersToOtherTSL).ToNode(new Node() { Name = "PointersToOtherTSL", Label = "tsl:PointersToOtherTSL", ValueObj = this.PointersToOtherTSL, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Value comes from DateTime.ToString in the current culture, not from the XmlConvert
            // format that Serialize writes, so the two texts can differ for the same value.
            _n.Add(new Node() { Name = "ListIssueDateTime", Label = "ListIssueDateTime", Value = this.ListIssueDateTime.ToString(), ValueObj = this.ListIssueDateTime, MinOccurs = 1, MaxOccurs = 1 });
            if (this.NextUpdate != null) _n.Add(((ITree)this.NextUpdate).ToNode(new Node() { Name = "NextUpdate", Label = "tsl:NextUpdate", ValueObj = this.NextUpdate, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (this.DistributionPoints != null) _n.Add(((ITree)this.DistributionPoints).ToNode(new Node() { Name = "DistributionPoints", Label = "tsl:DistributionPoints", ValueObj = this.DistributionPoints, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.SchemeExtensions != null) _n.Add(((ITree)this.SchemeExtensions).ToNode(new Node() { Name = "SchemeExtensions", Label = "SchemeExtensions", ValueObj = this.SchemeExtensions, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // The node keeps a reference to this object, not a copy, so later edits show through
            // ValueObj.
            _n.ValueObj = this;
            return _n;
        }
    }
}
