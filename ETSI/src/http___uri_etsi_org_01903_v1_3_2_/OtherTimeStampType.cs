/*
 * Maps one XML element of a time-stamp type in the XAdES schema to an object: an optional Id
 * attribute, one or more ReferenceInfo children, an optional CanonicalizationMethod and a required
 * choice between an EncapsulatedTimeStamp and an XMLTimeStamp. Serialize and Deserialize handle
 * these parts in the same fixed order, and Deserialize expects the reader on the element's start
 * tag. Validate walks the same members, builds a path for each child and records schema violations
 * in the shared ValidationContext. Every property setter links the child back through __Parent and
 * raises change notifications. ToNode turns the object graph into a Node tree.
 */
using obvaRel.Util;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    [FieldAttribute(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:OtherTimeStampType")]
    public class OtherTimeStampType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The property name comes from CallerMemberName. A subscriber that throws is only traced,
        /// so a setter is never aborted by a handler. NotifyListener runs after the event in every
        /// case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            try
            { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
            catch (Exception e)
            { Trace.WriteLine(e.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// ReferenceInfo is assigned through its setter so the list-change hook is attached. A new
        /// object therefore has an empty list and an empty choice, not nulls. It still fails
        /// validation: the empty list reports ReferenceInfo Required and the empty choice reports
        /// NonEmptyChoiceRequired.
        /// </summary>
        public OtherTimeStampType()
        {
            ReferenceInfo = new BindingList<ReferenceInfo>();

            InitDefaults();
        }

        /// <summary>
        /// ReferenceInfo stays null here. With initDefaults false the choice is null too, and
        /// Validate then reports _choice_0 as Required.
        /// </summary>
        public OtherTimeStampType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Assigned through the property, so the new choice gets its __Parent set and a
        /// notification is raised.
        /// </summary>
        public virtual void InitDefaults()
        {
            _choice_0 = new __choiceType_0();
        }

        protected string _Id;
        protected BindingList<global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ReferenceInfo> _ReferenceInfo;
        protected global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod _CanonicalizationMethod;
        /// <summary>
        /// Backing field of the _choice_0 property; the extra underscore keeps it apart from the
        /// property name.
        /// </summary>
        protected __choiceType_0 __choice_0;
        /// <summary>
        /// Back-reference to the owning object, exposed through __Parent.
        /// </summary>
        private object _parent;

        /// <summary>
        /// Writes only the element's content, so the caller must already have opened the element.
        /// The attribute goes first because XmlWriter accepts attributes only before child content.
        /// The child order matches the sequence Deserialize reads.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(Id, @"Id", @"");
            if (ReferenceInfo != null) foreach (INativeSerializable s_ in ReferenceInfo) xw.WriteSerializableElement(s_, @"ReferenceInfo", "http://uri.etsi.org/01903/v1.3.2#");
            xw.WriteSerializableElement(CanonicalizationMethod, @"CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#");
            // Deserialize reads the chosen branch element directly at this position, with no
            // wrapper element, so the choice is written without its own element name.
            xw.WriteOpaqueSerializableElement(_choice_0);
        }

        /// <summary>
        /// Wraps the content in an element named OtherTimeStampType in the ETSI namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("OtherTimeStampType", "http://uri.etsi.org/01903/v1.3.2#");

            Serialize(xw);

            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads children in schema order: any number of ReferenceInfo, then an optional
        /// CanonicalizationMethod, then an optional choice branch. The first element that does not
        /// fit the current step ends that step. The final Read moves past the end tag, or past the
        /// element itself when it is empty, so the caller continues at the next sibling.
        /// </summary>
        public static OtherTimeStampType Deserialize(XmlReaderEx xr)
        {
            var o_ = new OtherTimeStampType();

            // Id is read only when the attribute exists; otherwise it stays null.
            if (xr.MoveToAttribute(@"Id", @"")) xr.Try(() => o_.Id = xr.ReadContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 116);
            // Returns from the attribute to the element node, because IsEmptyElement and Depth
            // must describe the element and not the attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The start tag's depth is recorded so the skip loop below can find this element's
                // own end tag.
                var depth_ = xr.Depth;
                xr.ObjectParsingStart(o_);

                // Steps from the start tag to the first child node.
                xr.Read();

                {
                    // Items are gathered in a new list and assigned once, so the setter links all
                    // parents in one pass. With no ReferenceInfo children the result is an empty
                    // list, not null.
                    var u_ = new BindingList<ReferenceInfo>();
                    while (global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ReferenceInfo.CanDeserialize(xr, @"ReferenceInfo", "http://uri.etsi.org/01903/v1.3.2#")) u_.Add(global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ReferenceInfo.Deserialize(xr));
                    o_.ReferenceInfo = u_;
                }
                if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.CanDeserialize(xr, @"CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#")) o_.CanonicalizationMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod.Deserialize(xr);
                // Names are passed as null because the choice checks its two branch names itself.
                if (__choiceType_0.CanDeserialize(xr, null, null)) o_._choice_0 = __choiceType_0.Deserialize(xr);

                // Whatever was not consumed is read past until the reader is back at the start
                // depth, i.e. on the end tag. Example: a second CanonicalizationMethod after the
                // first is not matched and is skipped here.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != depth_) ;
            }
            else xr.ObjectParsingStart(o_);
            xr.Read();
            xr.ObjectParsingEnd(o_);

            return o_;
        }

        /// <summary>
        /// Errors are collected in the reader rather than thrown at once. That includes content
        /// left after the root, reported as not fully parsed. ThrowExceptionsIfAny raises them
        /// together, so the object is returned only when none were recorded.
        /// </summary>
        public static OtherTimeStampType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                OtherTimeStampType po_ = null;
                try
                {
                    po_ = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                { xr.AddException(e); }

                xr.ThrowExceptionsIfAny();

                return po_;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 before parsing.
        /// </summary>
        public static OtherTimeStampType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static OtherTimeStampType DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        /// <summary>
        /// The whole file is copied into memory asynchronously and then parsed synchronously from
        /// there. Position is reset to 0 because CopyToAsync leaves the stream at its end.
        /// </summary>
        public static async Task<OtherTimeStampType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            using (var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// True only on a start tag whose local name and namespace both match exactly.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// When anonymous, the path is built here from a per-context counter for OtherTimeStamp
        /// elements, shown 1-based. Example: path "a" and a counter value of 0 give
        /// "a/Q{…}OtherTimeStamp[1]". When calledFromDerived, the before and after hooks are
        /// skipped so a derived type can run them once itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement(@"Q{http://uri.etsi.org/01903/v1.3.2#}OtherTimeStamp");
                path = (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/01903/v1.3.2#}OtherTimeStamp" + (index == null ? "" : "[" + (index + 1) + "]");
            }

            ValidateId(ctx, path);
            ValidateReferenceInfo(ctx, path);
            ValidateCanonicalizationMethod(ctx, path);
            Validate_choice_0(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Id carries no checked constraint, so any value, including null, passes.
        /// </summary>
        public void ValidateId(ValidationContext ctx, string path = null)
        {
            if (Id != null)
            {
            }
        }

        /// <summary>
        /// Each item is validated at its 1-based position. Example: three items give paths ending
        /// [1], [2], [3] and indexes 0, 1, 2. A null or empty list breaks minOccurs 1 and is
        /// reported as Required.
        /// </summary>
        public void ValidateReferenceInfo(ValidationContext ctx, string path = null)
        {
            if (ReferenceInfo != null && ReferenceInfo.Count() > 0)
            {
                var c = 0;
                foreach (var a in ReferenceInfo)
                {
                    a.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/01903/v1.3.2#}ReferenceInfo" + "[" + (c + 1) + "]", false, false, c);
                    c++;
                }
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + @"Q{http://uri.etsi.org/01903/v1.3.2#}ReferenceInfo", "Required")
            {
                XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",
                XsdLineNr = 61
            });
        }

        /// <summary>
        /// The element is optional, so a null value adds no violation.
        /// </summary>
        public void ValidateCanonicalizationMethod(ValidationContext ctx, string path = null)
        {
            if (CanonicalizationMethod != null)
                CanonicalizationMethod.Validate(
                        ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2000/09/xmldsig#}CanonicalizationMethod"
                        , false, false, 0);
        }

        /// <summary>
        /// The choice is validated with this element's own path and anonymous set to true. The
        /// branch element therefore appears directly under this element in the path.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {
            if (_choice_0 != null)
            {
                _choice_0.Validate(ctx, path, true, false, 0);
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + @"Q{http://uri.etsi.org/01903/v1.3.2#}_choice_0", "Required")
            {
                XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",
                XsdLineNr = 111
            });
        }

        /// <summary>
        /// String != compares by value, so setting the same text again raises no notification.
        /// </summary>
        [FieldAttribute(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", Label = "Id", Optional = true, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:OtherTimeStampType:Id")]
        public string Id
        {
            set
            {
                if (value != _Id)
                {
                    _Id = value;
                    NotifyPropertyChanged();
                }
            }
            get
            {
                return _Id;
            }
        }

        /// <summary>
        /// The comparison is by reference. The setter links the items already in the list to this
        /// object. It then subscribes to ListChanged so items added later are linked too, and each
        /// list change is forwarded to NotifyListener as "ReferenceInfo".
        /// </summary>
        [FieldAttribute(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", Label = "ReferenceInfo", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:OtherTimeStampType:ReferenceInfo")]
        public BindingList<global::ETSI.http___uri_etsi_org_01903_v1_3_2_.ReferenceInfo> ReferenceInfo
        {
            set
            {
                if (value != _ReferenceInfo)
                {
                    _ReferenceInfo = value;
                    if (value != null)
                    {
                        foreach (var b_ in value)
                            b_.__Parent = this;
                        ReferenceInfo.ListChanged += (sender, e) =>
                        {
                            // Only ItemAdded assigns a parent; other change kinds just forward the
                            // notification. A null item that is added is left as it is.
                            if (e.ListChangedType == ListChangedType.ItemAdded)
                                if (ReferenceInfo[e.NewIndex] != null) ReferenceInfo[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("ReferenceInfo"));
                        };
                    }
                    NotifyPropertyChanged();
                }
            }
            get
            {
                return _ReferenceInfo;
            }
        }

        /// <summary>
        /// The parent link is set only for a non-null value; the old value keeps its __Parent.
        /// </summary>
        [FieldAttribute(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd", Label = "ds:CanonicalizationMethod", Optional = true, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:OtherTimeStampType:CanonicalizationMethod")]
        public global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.CanonicalizationMethod CanonicalizationMethod
        {
            set
            {
                if (value != _CanonicalizationMethod)
                {
                    _CanonicalizationMethod = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
            get
            {
                return _CanonicalizationMethod;
            }
        }

        /// <summary>
        /// Marked Required, which Validate_choice_0 enforces with a violation when the value is
        /// null.
        /// </summary>
        [FieldAttribute(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", Label = "_choice_0", Required=true, Optional = false, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:OtherTimeStampType:_choice_0")]
        public __choiceType_0 _choice_0
        {
            set
            {
                if (value != __choice_0)
                {
                    __choice_0 = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
            get
            {
                return __choice_0;
            }
        }

        /// <summary>
        /// A plain back-reference with no notification, kept out of XML serialization and data
        /// mapping by its attributes. Setters in this class fill it for child objects.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:OtherTimeStampType:__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Parts that render as empty are dropped, and Id is not included. Example: ReferenceInfo
        /// items "a" and "b", no CanonicalizationMethod and a choice shown as "t" give "a, b, t".
        /// </summary>
        public override String ToString()
        {
            string[] s_ =
            {
                ReferenceInfo == null ? "" : ReferenceInfo.Select(o => "" + o).Join(@", "),
                "" + CanonicalizationMethod,
                "" + _choice_0,
            };
            return s_.Where(o => o != "").Join(@", ");
        }

        /// <summary>
        /// The context remembers objects already converted. On a repeat, the existing node's
        /// children are copied into _n instead of being rebuilt. Registering this object before
        /// visiting its children is what stops shared or cyclic references from recursing without
        /// end.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = @"OtherTimeStampType" };
            Node tn_;
            if (ctx.TryGetNode(this, out tn_))
            {
                _n.AddChildrenFromTypeNode(tn_);
                return _n;
            }
            ctx.AddNode(this, _n);

            if (Id != null)
                _n.Add(new Node() { Name = @"Id", Label = @"Id", Value = Id ?? "", ValueObj = Id, MinOccurs = 0, MaxOccurs = 1 });
            if (ReferenceInfo != null)
            {
                var i_ = 0;
                // OfType skips null entries, and i_ counts only the entries kept, so Index values
                // stay consecutive.
                foreach (var c_ in ReferenceInfo.OfType<ITree>())
                {
                    _n.Add(c_.ToNode(new Node() { Name = @"ReferenceInfo", Label = @"ReferenceInfo", ValueObj = c_, Index = i_, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                    i_++;
                }
            }
            if (CanonicalizationMethod != null)
                _n.Add(CanonicalizationMethod.ToNode(new Node() { Name = @"CanonicalizationMethod", Label = @"ds:CanonicalizationMethod", ValueObj = CanonicalizationMethod, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (_choice_0 != null)
                _n.Add(_choice_0.ToNode(new Node() { Name = @"_choice_0", Label = @"_choice_0", ValueObj = _choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));

            _n.ValueObj = this;
            return _n;
        }
        /// <summary>
        /// Holds one of two alternatives. Both members can be set in memory, but Deserialize,
        /// Validate, GetValue, ToString and ToNode all prefer EncapsulatedTimeStamp when it is set.
        /// </summary>
        [FieldAttribute(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:OtherTimeStampType:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IChoice
        {
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Same pattern as the outer class: handler exceptions are traced, and NotifyListener
            /// always runs.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
            {
                try
                { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
                catch (Exception e)
                { Trace.WriteLine(e.ToString()); }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }

            protected EncapsulatedPKIDataType _EncapsulatedTimeStamp;
            protected global::ETSI.http___uri_etsi_org_01903_v1_3_2_.AnyType _XMLTimeStamp;
            private object _parent;

            /// <summary>
            /// Serialize passes both members to the writer in turn; it does no check that only one
            /// is set.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                xw.WriteSerializableElement(EncapsulatedTimeStamp, @"EncapsulatedTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
                xw.WriteSerializableElement(XMLTimeStamp, @"XMLTimeStamp", "http://uri.etsi.org/01903/v1.3.2#");
            }

            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "http://uri.etsi.org/01903/v1.3.2#");

                Serialize(xw);

                xw.WriteEndElement();
            }

            /// <summary>
            /// Reads no wrapper element. It tries EncapsulatedTimeStamp first and looks for
            /// XMLTimeStamp only when the first is absent, so at most one branch is read. If
            /// neither matches, an empty choice comes back and the reader does not move.
            /// </summary>
            public static OtherTimeStampType.__choiceType_0 Deserialize(XmlReaderEx xr)
            {
                var o_ = new __choiceType_0();

                xr.ObjectParsingStart(o_);

                if (EncapsulatedPKIDataType.CanDeserialize(xr, @"EncapsulatedTimeStamp", "http://uri.etsi.org/01903/v1.3.2#")) o_.EncapsulatedTimeStamp = EncapsulatedPKIDataType.Deserialize(xr);


                if (o_.EncapsulatedTimeStamp == null)
                {
                    if (global::ETSI.http___uri_etsi_org_01903_v1_3_2_.AnyType.CanDeserialize(xr, @"XMLTimeStamp", "http://uri.etsi.org/01903/v1.3.2#")) o_.XMLTimeStamp = global::ETSI.http___uri_etsi_org_01903_v1_3_2_.AnyType.Deserialize(xr);
                }

                xr.ObjectParsingEnd(o_);

                return o_;
            }

            /// <summary>
            /// The name and namespace arguments are ignored; the method answers true whenever the
            /// reader is on either branch element.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                if (EncapsulatedPKIDataType.CanDeserialize(xr, "EncapsulatedTimeStamp", "http://uri.etsi.org/01903/v1.3.2#")) return true;
                if (global::ETSI.http___uri_etsi_org_01903_v1_3_2_.AnyType.CanDeserialize(xr, "XMLTimeStamp", "http://uri.etsi.org/01903/v1.3.2#")) return true;

                return false;
            }

            /// <summary>
            /// Only the first non-null branch is validated, with a 1-based index suffix. Example:
            /// path P and index 0 give "P/Q{…}EncapsulatedTimeStamp[1]". With no branch set,
            /// NonEmptyChoiceRequired is recorded at the choice's path.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

                if (EncapsulatedTimeStamp != null)
                {
                    EncapsulatedTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedTimeStamp" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (XMLTimeStamp != null)
                {
                    XMLTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/01903/v1.3.2#}XMLTimeStamp" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired")
                    {
                        XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",
                        XsdLineNr = 113
                    });

                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Validates this branch without an index suffix; Validate above does not call it.
            /// </summary>
            public void ValidateEncapsulatedTimeStamp(ValidationContext ctx, string path = null)
            {
                if (EncapsulatedTimeStamp != null)
                {
                    EncapsulatedTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/01903/v1.3.2#}EncapsulatedTimeStamp", false, false, 0);
                }
            }

            /// <summary>
            /// Validates this branch without an index suffix; Validate above does not call it.
            /// </summary>
            public void ValidateXMLTimeStamp(ValidationContext ctx, string path = null)
            {
                if (XMLTimeStamp != null)
                {
                    XMLTimeStamp.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://uri.etsi.org/01903/v1.3.2#}XMLTimeStamp", false, false, 0);
                }
            }

            /// <summary>
            /// Setting this does not clear XMLTimeStamp; the preference for this branch decides
            /// which one counts.
            /// </summary>
            [FieldAttribute(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", Label = "EncapsulatedTimeStamp", Optional = false, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:OtherTimeStampType:_choice_0:EncapsulatedTimeStamp")]
            public EncapsulatedPKIDataType EncapsulatedTimeStamp
            {
                set
                {
                    if (value != _EncapsulatedTimeStamp)
                    {
                        _EncapsulatedTimeStamp = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
                get
                {
                    return _EncapsulatedTimeStamp;
                }
            }

            /// <summary>
            /// Counts only while EncapsulatedTimeStamp is null.
            /// </summary>
            [FieldAttribute(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", Label = "XMLTimeStamp", Optional = false, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:OtherTimeStampType:_choice_0:XMLTimeStamp")]
            public global::ETSI.http___uri_etsi_org_01903_v1_3_2_.AnyType XMLTimeStamp
            {
                set
                {
                    if (value != _XMLTimeStamp)
                    {
                        _XMLTimeStamp = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
                get
                {
                    return _XMLTimeStamp;
                }
            }

            [NotMapped]
            [XmlIgnore]
            [FieldAttribute(Optional = false, NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:OtherTimeStampType:_choice_0:__Parent")]
            public object __Parent
            {
                get { return _parent; }
                set { _parent = value; }
            }

            /// <summary>
            /// Returns the active branch, preferring EncapsulatedTimeStamp, or null when neither is
            /// set.
            /// </summary>
            public object GetValue()
            {
                if (EncapsulatedTimeStamp != null) return EncapsulatedTimeStamp;
                if (XMLTimeStamp != null) return XMLTimeStamp;
                return null;
            }

            /// <summary>
            /// Returns null when empty; the outer ToString turns that into "" and drops it.
            /// </summary>
            public override String ToString()
            {
                if (EncapsulatedTimeStamp != null) return EncapsulatedTimeStamp.ToString();
                if (XMLTimeStamp != null) return XMLTimeStamp.ToString();
                return null;
            }

            /// <summary>
            /// When a branch is set, the branch's own node is returned in place of _n, so the tree
            /// shows the branch directly under the parent. _n is returned only when the choice is
            /// empty.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node() { Name = @"_choice_0" };
                Node tn_;
                if (ctx.TryGetNode(this, out tn_))
                {
                    _n.AddChildrenFromTypeNode(tn_);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;


                if (EncapsulatedTimeStamp != null)
                {
                    return EncapsulatedTimeStamp.ToNode(new Node() { Name = @"EncapsulatedTimeStamp", Label = @"EncapsulatedTimeStamp", ValueObj = EncapsulatedTimeStamp, MinOccurs = 1, MaxOccurs = 1 }, ctx); ;
                }
                else if (XMLTimeStamp != null)
                {
                    return XMLTimeStamp.ToNode(new Node() { Name = @"XMLTimeStamp", Label = @"XMLTimeStamp", ValueObj = XMLTimeStamp, MinOccurs = 1, MaxOccurs = 1 }, ctx); ;
                }
                
                return _n;
            }
        }
    }
}
